using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects.DataStructures;

namespace CompanyName1.ProgramName1.Objects.Controls
{
    /// <summary>What every calendar control tells its form.</summary>
    public class CalanderBaseControl : UserControl
    {
        /// <summary>
        /// The day is passed boxed as a ValueType; OnTasksMustBeAutoAdded always sends a DateTime.
        /// </summary>
        public delegate void AutoAddTasksHandler(ValueType day);
        public delegate void EventChangedHandler(string Event);
        public delegate void CalendarDataChangedHandler(TaskList tasklist);

        public event AutoAddTasksHandler TasksMustBeAutoAdded;
        public event EventChangedHandler EventChanged;
        public event CalendarDataChangedHandler CalendarDataChanged;

        protected void OnTasksMustBeAutoAdded(DateTime day)
        {
            TasksMustBeAutoAdded?.Invoke(day);
        }
        /// <summary>Tells the status text and hands on the changed tasks.</summary>
        protected void OnCalendarChanged(string status, TaskList tasks)
        {
            // The status text goes out before the task list, and either event may have no
            // listener.
            EventChanged?.Invoke(status);
            CalendarDataChanged?.Invoke(tasks);
        }
    }

    /// <summary>A status strip painted with a blue gradient.</summary>
    public class GradientBlueToolStrip : StatusStrip
    {
        public GradientBlueToolStrip()
        {
            Renderer = new GradientRenderer();
        }
        private class GradientRenderer : ToolStripProfessionalRenderer
        {
            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
                // A LinearGradientBrush cannot be built from a rectangle with zero width or
                // height, so an empty strip is left unpainted.
                if (e.AffectedBounds.Width > 0 && e.AffectedBounds.Height > 0)
                {
                    // Vertical mode puts the light blue at the top edge and the darker blue at the
                    // bottom.
                    using (LinearGradientBrush brush = new LinearGradientBrush(e.AffectedBounds, Color.FromArgb(227, 239, 255), Color.FromArgb(101, 147, 207), LinearGradientMode.Vertical))
                    {
                        e.Graphics.FillRectangle(brush, e.AffectedBounds);
                    }
                }
            }
        }
    }
}
