using System;
using System.Collections.Generic;

namespace CompanyName1.ProgramName1.Objects.DataStructures
{
    /// <summary>What clients, projects, task categories and screenshot filters share.</summary>
    public class Item
    {
        public int id;
        public string Name;

        /// <summary>
        /// List boxes and combo boxes show items through ToString, so they display Name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
    public class Client : Item
    {
    }
    public class Project : Item
    {
        public int ClientId;
    }
    public class TaskCategory : Item
    {
        public int ProjectId;
    }
    public class RemindMeScreenShotDisplayFilter : Item
    {
        public string Text;
        public int ProjectId, TaskCategoryId;
    }
    public class Task
    {
        public int id;
        public string Title = "", Description = "";
        public int ProjectId, TaskCategoryId;
        public PrememberDateTime StartDateTime, EndDateTime;

        public Task Clone()
        {
            // A shallow copy shares StartDateTime and EndDateTime with the original, so changing
            // their fields changes both tasks.
            return (Task)MemberwiseClone();
        }
    }
    /// <summary>One screenshot of a day, with the title of the window that was active and the filter it matches.</summary>
    public class RemindMeScreenShot
    {
        public DateTime Time;
        public string Title, FileName;
        public RemindMeScreenShotDisplayFilter Filter;
    }

    public class ClientList : List<Client> { }
    public class ProjectList : List<Project> { }
    public class TaskCategoryList : List<TaskCategory> { }
    public class TaskList : List<Task> { }
    public class RemindMeScreenShotDisplayFilterList : List<RemindMeScreenShotDisplayFilter> { }
}

namespace CompanyName1.ProgramName1.Objects.DataStructures.Enums
{
    public enum RunTypes { FullVersion, Trial, Light }
    /// <summary>newVersion updates without asking.</summary>
    public enum UpdatePreferences { AskMe, newVersion, NoUpdate }
    public enum DateNotation { EU, US }
    public enum TimeNotation { Hours24, Hours12 }
}
