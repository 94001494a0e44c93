using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;
using CompanyName1.ProgramName1.Objects.Forms;

namespace CompanyName1.ProgramName1.Objects.Controls
{
    /// <summary>
    /// Seven days from Monday by the hours MinHour..MaxHour with the booked tasks. Each day's header
    /// has "Remind me" and "Auto add". Double-click a free hour to add a task, a task to edit it;
    /// Delete removes the selected task.
    /// </summary>
    public class WeekCalander : CalanderBaseControl
    {
        public delegate void RemindMeButtonClickedHandler(ValueType day);
        public delegate void WeekChangedHandler(ValueType Firstdayofweek);

        public event RemindMeButtonClickedHandler RemindMeButtonClicked;
        public event WeekChangedHandler WeekChanged;

        /// <summary>
        /// Pixel sizes. Header holds three 16 px lines (date, Remind me, Auto add) below the TopBar
        /// with the week buttons.
        /// </summary>
        private const int TopBar = 30, Header = 48, HourColumn = 60;
        private TaskManager TM;
        private Configuration Configuration;
        private DateTime FirstDayOfWeek;
        private Task SelectedTask;
        private Label WeekLabel;

        public WeekCalander()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            SetStyle(ControlStyles.Selectable, true);
            FormHelper.AddButton(this, 2, 3, "<", delegate { ChangeWeek(-7); }).Width = 30;
            FormHelper.AddButton(this, 36, 3, ">", delegate { ChangeWeek(7); }).Width = 30;
            WeekLabel = FormHelper.Place(this, new Label { ForeColor = Color.Black }, 75, 8, 300);
            ShowWeek(DateTime.Today);
        }
        public void Set(TaskManager tm, Configuration configuration)
        {
            TM = tm;
            SetConfiguration(configuration);
        }
        public void SetConfiguration(Configuration configuration)
        {
            Configuration = configuration;
            ShowWeek(FirstDayOfWeek);
        }
        public DateTime GetFirstDayOfWeek()
        {
            return FirstDayOfWeek;
        }
        /// <summary>Shows the week, from its Monday, that holds the day.</summary>
        public void ShowWeek(DateTime day)
        {
            // DayOfWeek counts from Sunday = 0, so (d + 6) % 7 is the number of days since Monday:
            // Sunday gives 6, Wednesday gives 2.
            FirstDayOfWeek = day.Date.AddDays(-(((int)day.DayOfWeek + 6) % 7));
            // Before a configuration is set, EU notation is used.
            WeekLabel.Text = "Week of " + new PrememberDateTime(FirstDayOfWeek).ToDateString(Configuration == null ? DateNotation.EU : Configuration.DateNotation);
            Invalidate();
        }
        private void ChangeWeek(int days)
        {
            ShowWeek(FirstDayOfWeek.AddDays(days));
            WeekChanged?.Invoke(FirstDayOfWeek);
        }

        #region Geometry
        /// <summary>
        /// For example, Width 760 gives (760 - 60) / 7 = 100 px per day.
        /// </summary>
        private float ColumnWidth => (Width - HourColumn) / 7f;
        /// <summary>
        /// Max(1, …) avoids dividing by zero when MaxHour equals MinHour. For example, Height 600
        /// with hours 8 to 18 gives (600 - 78) / 10 = 52.2 px per hour.
        /// </summary>
        private float HourHeight => (Height - TopBar - Header) / (float)Math.Max(1, Configuration.Calander.MaxHour - Configuration.Calander.MinHour);
        private float Y(int minuteOfDay)
        {
            // For example, minute 570 (9:30) with MinHour 8 lies 90 minutes, which is 1.5 hours,
            // below the header.
            return TopBar + Header + (minuteOfDay - Configuration.Calander.MinHour * 60) * HourHeight / 60;
        }
        private RectangleF TaskRectangle(Task task)
        {
            // Only the end's minute of day is used, so the rectangle stays in the start day's
            // column.
            float x = HourColumn + (task.StartDateTime.Date - FirstDayOfWeek).Days * ColumnWidth;
            return RectangleF.FromLTRB(x + 2, Y(task.StartDateTime.MinuteOfDay), x + ColumnWidth - 2, Y(task.EndDateTime.MinuteOfDay));
        }
        private DateTime DayAt(int x)
        {
            // Clamped to 6 so a click on the right edge still falls on Sunday.
            return FirstDayOfWeek.AddDays(Math.Min(6, (int)((x - HourColumn) / ColumnWidth)));
        }
        private TaskList GetWeekTasks()
        {
            TaskList tasks = new TaskList();
            // Only tasks that start inside the seven days are drawn and hit-tested.
            tasks.AddRange(TM.GetAllTasks().Where(t => t.StartDateTime.Date >= FirstDayOfWeek && t.StartDateTime.Date < FirstDayOfWeek.AddDays(7)));
            return tasks;
        }
        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (TM == null)
            {
                return;
            }
            Graphics graphics = e.Graphics;
            for (int day = 0; day < 7; day++)
            {
                float x = HourColumn + day * ColumnWidth;
                PrememberDateTime date = new PrememberDateTime(FirstDayOfWeek.AddDays(day));
                // The header date follows the configured notation, like the week label.
                graphics.DrawString(date.Date.ToString(Configuration.DateNotation == DateNotation.EU ? "ddd dd.MM." : "ddd MM/dd"), Font, Brushes.Black, x + 2, TopBar);
                graphics.DrawString("Remind me", Font, Brushes.Blue, x + 2, TopBar + 16);
                graphics.DrawString("Auto add", Font, Brushes.Blue, x + 2, TopBar + 32);
                graphics.DrawLine(Pens.LightGray, x, TopBar, x, Height);
            }
            // The loop includes MaxHour so the bottom line and its time are drawn.
            for (int hour = Configuration.Calander.MinHour; hour <= Configuration.Calander.MaxHour; hour++)
            {
                float y = Y(hour * 60);
                graphics.DrawLine(Pens.LightGray, 0, y, Width, y);
                graphics.DrawString(new PrememberDateTime(FirstDayOfWeek, hour * 60).ToTimeString(Configuration.Timenotation), Font, Brushes.Black, 2, y + 1);
            }
            foreach (Task task in GetWeekTasks())
            {
                RectangleF rectangle = TaskRectangle(task);
                // The selected task is matched by id, not by reference.
                graphics.FillRectangle(SelectedTask != null && task.id == SelectedTask.id ? Brushes.Orange : Brushes.LightSteelBlue, rectangle);
                graphics.DrawRectangle(Pens.SteelBlue, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
                graphics.DrawString(task.StartDateTime.ToTimeString(Configuration.Timenotation) + " " + task.Title, Font, Brushes.Black, rectangle);
            }
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Taking focus lets the Delete key reach ProcessCmdKey.
            Focus();
            if (TM == null || e.X < HourColumn)
            {
                return;
            }
            DateTime day = DayAt(e.X);
            // Every click reselects, so a click beside all tasks clears the selection.
            SelectedTask = GetWeekTasks().Find(t => TaskRectangle(t).Contains(e.Location));
            Invalidate();
            // These bands match the "Remind me" text at TopBar + 16 and the "Auto add" text at
            // TopBar + 32.
            if (e.Y >= TopBar + 16 && e.Y < TopBar + 32)
            {
                RemindMeButtonClicked?.Invoke(day);
            }
            else if (e.Y >= TopBar + 32 && e.Y < TopBar + Header)
            {
                OnTasksMustBeAutoAdded(day);
            }
        }
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            // Double-clicks on the hour column or the headers do nothing.
            if (TM == null || e.X < HourColumn || e.Y < TopBar + Header)
            {
                return;
            }
            // SelectedTask was set by the mouse down of this same click, so a double-click on a
            // task edits it.
            if (SelectedTask != null)
            {
                if (TaskForm.Create(Configuration, SelectedTask, TM).ShowDialog() == DialogResult.OK)
                {
                    TM.UpdateTask(SelectedTask);
                    OnCalendarChanged("Task \"" + SelectedTask.Title + "\" changed", TM.GetAllTasks());
                }
                Invalidate();
                return;
            }
            // A new task fills the clicked hour as far as its neighbours leave it free.
            DateTime day = DayAt(e.X);
            // For example, a click 1.5 hours below the header with MinHour 8 gives minute 480 + 90
            // = 570.
            int minute = Configuration.Calander.MinHour * 60 + (int)((e.Y - TopBar - Header) / HourHeight * 60);
            PrememberDateTime clicked = new PrememberDateTime(day, minute);
            Task earlier = TM.GetNearestEarlierTask(clicked), later = TM.GetNearestLaterTask(clicked);
            Task task = new Task();
            // The start is the clicked full hour, moved later if the earlier neighbour ends inside
            // it. For example, a click at 9:40 with the earlier task ending at 9:15 starts at
            // 9:15.
            task.StartDateTime = new PrememberDateTime(day, Math.Max(minute / 60 * 60, earlier == null ? 0 : earlier.EndDateTime.MinuteOfDay));
            // The end is the next full hour, cut short by a later task. With no later task the cap
            // is 24:00.
            task.EndDateTime = new PrememberDateTime(day, Math.Min(minute / 60 * 60 + 60, later == null ? 24 * 60 : later.StartDateTime.MinuteOfDay));
            if (TaskForm.Create(Configuration, task, TM).ShowDialog() == DialogResult.OK)
            {
                TM.AddTask(task);
                OnCalendarChanged("Task \"" + task.Title + "\" added", TM.GetAllTasks());
            }
            Invalidate();
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Delete && SelectedTask != null)
            {
                TM.DeleteTask(SelectedTask.id);
                // The title is read before SelectedTask is cleared.
                OnCalendarChanged("Task \"" + SelectedTask.Title + "\" deleted", TM.GetAllTasks());
                SelectedTask = null;
                Invalidate();
                return true;
            }
            // Other keys, and Delete with nothing selected, go on to the base handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
