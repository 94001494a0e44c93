using System;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;

namespace CompanyName1.ProgramName1.Objects.Forms
{
    /// <summary>Every task in one list, the earliest first, and the total time.</summary>
    public class OverviewForm : Form
    {
        public OverviewForm(TaskManager tm)
        {
            Text = "Overview";
            Width = 760;
            Height = 450;
            ListView list = new ListView { View = View.Details, FullRowSelect = true, Dock = DockStyle.Fill };
            foreach (string column in new[] { "Date", "Start", "End", "Duration", "Client", "Project", "Task category", "Title" })
            {
                list.Columns.Add(column, 90);
            }
            TimeSpan total = TimeSpan.Zero;
            foreach (Task task in tm.GetAllTasks())
            {
                TimeSpan duration = task.EndDateTime.ToDateTime() - task.StartDateTime.ToDateTime();
                total += duration;
                Project project = tm.GetProject(task.ProjectId);
                Client client = project == null ? null : tm.GetClient(project.ClientId);
                list.Items.Add(new ListViewItem(new[] {
                    task.StartDateTime.ToDateString(DateNotation.EU), task.StartDateTime.ToTimeString(TimeNotation.Hours24),
                    task.EndDateTime.ToTimeString(TimeNotation.Hours24), FormatDuration(duration), client?.Name, project?.Name,
                    tm.GetTaskCategory(task.ProjectId, task.TaskCategoryId)?.Name, task.Title }));
            }
            Controls.Add(list);
            Controls.Add(new Label { Dock = DockStyle.Bottom, Text = "Total: " + FormatDuration(total) });
        }
        public static string FormatDuration(TimeSpan duration)
        {
            return (int)duration.TotalHours + ":" + duration.Minutes.ToString("00");
        }
    }
}
