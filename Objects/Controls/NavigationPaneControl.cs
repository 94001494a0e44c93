using System;
using System.Windows.Forms;

namespace CompanyName1.ProgramName1.Objects.Controls
{
    /// <summary>
    /// Options 0 Calendar (control 0: a month calendar that picks the week), 1 Clients and
    /// projects, 2 Screenshot filters.
    /// </summary>
    public class NavigationPaneControl : UserControl
    {
        public delegate void OptionControlChangedHandler(int option, int control, ValueType value);
        public event OptionControlChangedHandler OptionControlChanged;

        private Configuration Configuration;
        private MonthCalendar Calendar;
        private bool Setting;

        public NavigationPaneControl()
        {
            // With one selectable day, e.Start is the picked day.
            Calendar = new MonthCalendar { MaxSelectionCount = 1 };
            Calendar.DateSelected += delegate (object sender, DateRangeEventArgs e)
            {
                // Setting mutes the event while SetControl moves the calendar, so a date set from
                // outside is not echoed back as a user choice.
                if (!Setting)
                {
                    OptionControlChanged?.Invoke(0, 0, e.Start);
                }
            };
            Controls.Add(Calendar);
            string[] options = { "Calendar", "Clients and projects", "Screenshot filters" };
            for (int i = 0; i < options.Length; i++)
            {
                // A for loop shares one variable across all closures; without this copy every
                // button would report options.Length.
                int option = i;
                Button button = new Button { Text = options[i], Dock = DockStyle.Bottom, Height = 28 };
                button.Click += delegate
                {
                    Calendar.Visible = option == 0;
                    // Control -1 means the option itself was chosen, with no value.
                    OptionControlChanged?.Invoke(option, -1, null);
                };
                Controls.Add(button);
            }
        }
        public void Set(Configuration configuration)
        {
            Configuration = configuration;
        }
        /// <summary>Sets a control of an option without raising OptionControlChanged: (0, 0, day) shows the day in the month calendar.</summary>
        public void SetControl(int option, int control, ValueType value)
        {
            if (option == 0 && control == 0)
            {
                Setting = true;
                // value must be a boxed DateTime, or the cast throws.
                Calendar.SetDate((DateTime)value);
                Setting = false;
            }
        }
    }
}
