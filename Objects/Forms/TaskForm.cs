using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;

namespace CompanyName1.ProgramName1.Objects.Forms
{
    /// <summary>
    /// Edits a task. Start and end are chosen within from..to, of which only the time of day counts;
    /// the task keeps its day. OK writes back into the task only what the task manager accepts.
    /// </summary>
    public class TaskForm : Form
    {
        private Task Task;
        private TaskManager TM;
        private TextBox TitleBox, DescriptionBox;
        private ComboBox ProjectBox, CategoryBox, StartBox, EndBox;
        private List<int> Minutes = new List<int>();

        public TaskForm(TimeNotation timeNotation, Task task, TaskManager tm, PrememberDateTime from, PrememberDateTime to)
        {
            Task = task;
            TM = tm;
            FormHelper.SetupDialog(this, "Task", 340, 255);
            TitleBox = FormHelper.AddRow(this, 10, 10, "Title", new TextBox { Text = task.Title });
            DescriptionBox = FormHelper.AddRow(this, 10, 40, "Description", new TextBox { Text = task.Description, Multiline = true, Height = 50 });
            ProjectBox = FormHelper.AddRow(this, 10, 100, "Project", new ComboBox());
            CategoryBox = FormHelper.AddRow(this, 10, 130, "Task category", new ComboBox());
            StartBox = FormHelper.AddRow(this, 10, 160, "Start", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            EndBox = FormHelper.AddRow(this, 10, 190, "End", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            FormHelper.LinkProjectAndCategory(ProjectBox, CategoryBox, tm.GetAllProjects(), tm, task.ProjectId, task.TaskCategoryId);

            // Every five minutes of from..to, and the task's own times where they lie within.
            SortedSet<int> minutes = new SortedSet<int>();
            for (int minute = from.MinuteOfDay; minute <= to.MinuteOfDay; minute += 5)
            {
                minutes.Add(minute);
            }
            foreach (int minute in new[] { task.StartDateTime.MinuteOfDay, task.EndDateTime.MinuteOfDay })
            {
                if (minute >= from.MinuteOfDay && minute <= to.MinuteOfDay)
                {
                    minutes.Add(minute);
                }
            }
            foreach (int minute in minutes)
            {
                Minutes.Add(minute);
                string text = new PrememberDateTime(task.StartDateTime.Date, minute).ToTimeString(timeNotation);
                StartBox.Items.Add(text);
                EndBox.Items.Add(text);
            }
            StartBox.SelectedIndex = Math.Max(0, Minutes.IndexOf(task.StartDateTime.MinuteOfDay));
            EndBox.SelectedIndex = Minutes.Contains(task.EndDateTime.MinuteOfDay) ? Minutes.IndexOf(task.EndDateTime.MinuteOfDay) : Minutes.Count - 1;
            FormHelper.AddOkCancel(this, 222, OkButton_Click);
        }

        /// <summary>
        /// A form for the task bounded by its neighbours on its day: the end of the task before it
        /// and the start of the task after it, else the calendar's MinHour and MaxHour.
        /// </summary>
        public static TaskForm Create(Configuration configuration, Task task, TaskManager tm)
        {
            Task earlier = tm.GetNearestEarlierTask(task.StartDateTime);
            Task later = tm.GetNearestLaterTask(task.id == 0 ? task.StartDateTime : task.EndDateTime);
            DateTime day = task.StartDateTime.Date;
            return new TaskForm(configuration.Timenotation, task, tm,
                earlier == null ? new PrememberDateTime(day, configuration.Calander.MinHour * 60) : earlier.EndDateTime,
                later == null ? new PrememberDateTime(day, configuration.Calander.MaxHour * 60) : later.StartDateTime);
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            Task candidate = Task.Clone();
            candidate.Title = TitleBox.Text;
            candidate.Description = DescriptionBox.Text;
            candidate.ProjectId = FormHelper.SelectedId(ProjectBox);
            candidate.TaskCategoryId = FormHelper.SelectedId(CategoryBox);
            if (StartBox.SelectedIndex >= 0 && EndBox.SelectedIndex >= 0)
            {
                candidate.StartDateTime = new PrememberDateTime(Task.StartDateTime.Date, Minutes[StartBox.SelectedIndex]);
                candidate.EndDateTime = new PrememberDateTime(Task.StartDateTime.Date, Minutes[EndBox.SelectedIndex]);
            }
            string error = TM.GetTaskError(candidate);
            if (error != null)
            {
                MessageBox.Show(error, "Task", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Storage.CopyFields(candidate, Task);
            DialogResult = DialogResult.OK;
        }
    }
}
