using System;
using System.Collections.Generic;
using System.Linq;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;

namespace CompanyName1.ProgramName1.Objects
{
    /// <summary>
    /// Clients, their projects, the projects' task categories and the booked tasks. Every change
    /// is saved at once.
    /// </summary>
    public class TaskManager
    {
        private ClientList Clients;
        private ProjectList Projects;
        private TaskCategoryList TaskCategorys;
        private TaskList Tasks;

        private int RunningProjectId, RunningTaskCategoryId;
        private DateTime? RunningStart;

        public TaskManager()
        {
            Clients = Storage.Load<ClientList>("Clients.xml");
            Projects = Storage.Load<ProjectList>("Projects.xml");
            TaskCategorys = Storage.Load<TaskCategoryList>("TaskCategories.xml");
            Tasks = Storage.Load<TaskList>("Tasks.xml");
        }
        private void Save()
        {
            Storage.Save("Clients.xml", Clients);
            Storage.Save("Projects.xml", Projects);
            Storage.Save("TaskCategories.xml", TaskCategorys);
            Storage.Save("Tasks.xml", Tasks);
        }
        private static TList Copy<TList, T>(IEnumerable<T> items) where TList : List<T>, new()
        {
            TList list = new TList();
            list.AddRange(items);
            return list;
        }
        internal static int NextId(IEnumerable<int> ids)
        {
            return ids.DefaultIfEmpty(0).Max() + 1;
        }

        #region Clients, projects and task categories
        public ClientList GetAllClients()
        {
            return Copy<ClientList, Client>(Clients);
        }
        public ProjectList GetAllProjects()
        {
            return Copy<ProjectList, Project>(Projects);
        }
        public TaskCategoryList GetTaskCategorys(int projectId)
        {
            return Copy<TaskCategoryList, TaskCategory>(TaskCategorys.Where(c => c.ProjectId == projectId));
        }
        public Client GetClient(int id)
        {
            return Clients.Find(c => c.id == id);
        }
        public Project GetProject(int id)
        {
            return Projects.Find(p => p.id == id);
        }
        public TaskCategory GetTaskCategory(int projectId, int taskCategoryId)
        {
            return TaskCategorys.Find(c => c.ProjectId == projectId && c.id == taskCategoryId);
        }
        public bool DoesTaskCategoryExists(int projectId, int taskCategoryId)
        {
            return GetTaskCategory(projectId, taskCategoryId) != null;
        }
        public Client AddClient(string name)
        {
            Client client = new Client { id = NextId(Clients.Select(c => c.id)), Name = name };
            Clients.Add(client);
            Save();
            return client;
        }
        public Project AddProject(int clientId, string name)
        {
            Project project = new Project { id = NextId(Projects.Select(p => p.id)), Name = name, ClientId = clientId };
            Projects.Add(project);
            Save();
            return project;
        }
        public TaskCategory AddTaskCategory(int projectId, string name)
        {
            TaskCategory category = new TaskCategory { id = NextId(TaskCategorys.Select(c => c.id)), Name = name, ProjectId = projectId };
            TaskCategorys.Add(category);
            Save();
            return category;
        }
        /// <summary>Renames a client, project or task category that this manager handed out.</summary>
        public void Rename(Item item, string name)
        {
            item.Name = name;
            Save();
        }
        /// <summary>A client goes with its projects, a project with its categories and tasks.</summary>
        public void DeleteClient(int id)
        {
            foreach (Project project in Projects.FindAll(p => p.ClientId == id))
            {
                DeleteProject(project.id);
            }
            Clients.RemoveAll(c => c.id == id);
            Save();
        }
        public void DeleteProject(int id)
        {
            Tasks.RemoveAll(t => t.ProjectId == id);
            TaskCategorys.RemoveAll(c => c.ProjectId == id);
            Projects.RemoveAll(p => p.id == id);
            Save();
        }
        public void DeleteTaskCategory(int projectId, int taskCategoryId)
        {
            Tasks.RemoveAll(t => t.ProjectId == projectId && t.TaskCategoryId == taskCategoryId);
            TaskCategorys.RemoveAll(c => c.ProjectId == projectId && c.id == taskCategoryId);
            Save();
        }
        #endregion

        #region Tasks
        /// <summary>All tasks, the earliest first.</summary>
        public TaskList GetAllTasks()
        {
            return Copy<TaskList, Task>(Tasks.OrderBy(t => t.StartDateTime.ToDateTime()));
        }
        public Task AddTask(Task task)
        {
            task.id = NextId(Tasks.Select(t => t.id));
            Tasks.Add(task);
            Save();
            return task;
        }
        public void UpdateTask(Task task)
        {
            Tasks[Tasks.FindIndex(t => t.id == task.id)] = task;
            Save();
        }
        public void DeleteTask(int id)
        {
            Tasks.RemoveAll(t => t.id == id);
            Save();
        }
        /// <summary>The task that runs at the given time: its start at or before it, its end after it.</summary>
        public Task GetTaskAtTime(PrememberDateTime dateTime)
        {
            return Tasks.Find(t => t.StartDateTime.CompareTo(dateTime) <= 0 && dateTime.CompareTo(t.EndDateTime) < 0);
        }
        /// <summary>The first task of the same day that starts at or after the given time.</summary>
        public Task GetNearestLaterTask(PrememberDateTime dateTime)
        {
            return GetAllTasks().Find(t => t.StartDateTime.Date == dateTime.Date && t.StartDateTime.CompareTo(dateTime) >= 0);
        }
        /// <summary>The last task of the same day that ends at or before the given time.</summary>
        public Task GetNearestEarlierTask(PrememberDateTime dateTime)
        {
            return GetAllTasks().FindLast(t => t.StartDateTime.Date == dateTime.Date && t.EndDateTime.CompareTo(dateTime) <= 0);
        }
        /// <summary>Why the task cannot be booked, or null when it can.</summary>
        public string GetTaskError(Task task)
        {
            if (task.StartDateTime.Date != task.EndDateTime.Date)
            {
                return "A task must start and end on the same day.";
            }
            if (task.StartDateTime.CompareTo(task.EndDateTime) >= 0)
            {
                return "A task must start before it ends.";
            }
            if (!DoesTaskCategoryExists(task.ProjectId, task.TaskCategoryId))
            {
                return "Choose a project and one of its task categories.";
            }
            Task other = Tasks.Find(t => t.id != task.id && t.StartDateTime.CompareTo(task.EndDateTime) < 0 && task.StartDateTime.CompareTo(t.EndDateTime) < 0);
            if (other != null)
            {
                return "The task overlaps the task \"" + other.Title + "\" from " + other.StartDateTime.ToTimeString(TimeNotation.Hours24) + " to " + other.EndDateTime.ToTimeString(TimeNotation.Hours24) + ".";
            }
            return null;
        }
        public bool IsvalidTask(Task task)
        {
            return GetTaskError(task) == null;
        }
        #endregion

        #region Running task
        internal Func<DateTime> Clock = () => DateTime.Now;

        /// <summary>Stops a running task first, then remembers what runs from now on.</summary>
        public void StartTask(int projectId, int taskCategoryId)
        {
            StopCurrentRunningTask();
            RunningProjectId = projectId;
            RunningTaskCategoryId = taskCategoryId;
            RunningStart = Clock();
        }
        /// <summary>
        /// Books the running span, to the minute, as a task titled with its category's name; a span
        /// under a minute books nothing. A span that passes midnight ends at 24:00 of its first day.
        /// </summary>
        public void StopCurrentRunningTask()
        {
            if (RunningStart == null)
            {
                return;
            }
            PrememberDateTime start = new PrememberDateTime(RunningStart.Value);
            PrememberDateTime end = new PrememberDateTime(Clock());
            RunningStart = null;
            Task task = new Task { ProjectId = RunningProjectId, TaskCategoryId = RunningTaskCategoryId, StartDateTime = start };
            task.EndDateTime = end.Date == start.Date ? end : new PrememberDateTime(start.Date, 24 * 60);
            if (DoesTaskCategoryExists(task.ProjectId, task.TaskCategoryId))
            {
                task.Title = GetTaskCategory(task.ProjectId, task.TaskCategoryId).Name;
            }
            if (IsvalidTask(task))
            {
                AddTask(task);
            }
        }
        #endregion
    }
}
