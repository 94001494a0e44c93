using System;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;
using CompanyName1.ProgramName1.Objects.Text;

namespace CompanyName1.ProgramName1.Objects.Forms
{
    /// <summary>Edits copies of the configuration and the service configuration; OK hands them back.</summary>
    public class ConfigurationForm : Form
    {
        public Configuration Configuration;
        private ServiceConfiguration ServiceConfiguration;
        private ComboBox DateNotationBox, TimeNotationBox, UpdateBox;
        private NumericUpDown MinHourBox, MaxHourBox, DaysBox, IntervalBox;
        private CheckBox ScreenshotsBox;
        private CheckBox[] TrayUsedBoxes = new CheckBox[3];
        private ComboBox[] TrayProjectBoxes = new ComboBox[3], TrayCategoryBoxes = new ComboBox[3];

        public ConfigurationForm(RunTypeManager runTypeManager, Configuration configuration, ServiceConfiguration serviceConfiguration, RemindMeScreenShotDisplayFilterList filters, TaskManager tm, RemindMeManager remindMeManager, TextManager text)
        {
            // The form edits these copies. Callers read Configuration and GetServiceConfiguration
            // after OK.
            Configuration = Storage.Clone(configuration);
            ServiceConfiguration = Storage.Clone(serviceConfiguration);
            FormHelper.SetupDialog(this, "Configuration", 560, 385);
            DateNotationBox = AddChoice(10, "Date notation", Configuration.DateNotation);
            TimeNotationBox = AddChoice(40, "Time notation", Configuration.Timenotation);
            MinHourBox = AddNumber(70, "Calendar from hour", 0, 23, Configuration.Calander.MinHour);
            // MinHour runs 0 to 23 and MaxHour 1 to 24. OK also requires MinHour < MaxHour.
            MaxHourBox = AddNumber(100, "Calendar to hour", 1, 24, Configuration.Calander.MaxHour);
            for (int i = 0; i < 3; i++)
            {
                // Reads fields such as Item1Used by name, so the casts need a bool field for Used
                // and int fields for Project and CatTask.
                TrayUsedBoxes[i] = FormHelper.Place(this, new CheckBox { Checked = (bool)TrayValue(i, "Used") }, 10, 130 + i * 30, 120, "Tray item " + (i + 1));
                TrayProjectBoxes[i] = FormHelper.Place(this, new ComboBox(), 135, 130 + i * 30, 200);
                TrayCategoryBoxes[i] = FormHelper.Place(this, new ComboBox(), 345, 130 + i * 30, 200);
                FormHelper.LinkProjectAndCategory(TrayProjectBoxes[i], TrayCategoryBoxes[i], tm.GetAllProjects(), tm, (int)TrayValue(i, "Project"), (int)TrayValue(i, "CatTask"));
            }
            // The light run type caps kept days at its limit; every other run type allows 365.
            int maxDays = runTypeManager.GetCurrentRunType() == RunTypes.Light ? runTypeManager.LightNroffMaxDaysScreenShotsSaved : 365;
            // Clamped because a NumericUpDown throws when Value exceeds Maximum.
            DaysBox = AddNumber(220, "Days screenshots kept", 1, maxDays, Math.Min(maxDays, Configuration.RemindMe.DaysScreenshotsSaved));
            ScreenshotsBox = FormHelper.Place(this, new CheckBox { Checked = ServiceConfiguration.TakeScreenshots }, 10, 250, 200, "Take screenshots");
            // The stored interval has to lie within 1 to 120 for the box to accept it.
            IntervalBox = AddNumber(280, "Minutes between", 1, 120, ServiceConfiguration.ScreenshotInterval);
            UpdateBox = AddChoice(310, "Updates", Configuration.Update.Preference);
            FormHelper.AddOkCancel(this, 350, OkButton_Click);
        }
        public ServiceConfiguration GetServiceConfiguration()
        {
            return ServiceConfiguration;
        }

        private ComboBox AddChoice(int y, string label, Enum value)
        {
            ComboBox box = FormHelper.AddRow(this, 10, y, label, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            foreach (object choice in Enum.GetValues(value.GetType()))
            {
                box.Items.Add(choice);
            }
            // SelectedItem finds the boxed enum value among the items by Equals.
            box.SelectedItem = value;
            return box;
        }
        private NumericUpDown AddNumber(int y, string label, int minimum, int maximum, int value)
        {
            return FormHelper.AddRow(this, 10, y, label, new NumericUpDown { Minimum = minimum, Maximum = maximum, Value = value }, 60);
        }
        /// <summary>The tray item's field ItemN + name.</summary>
        private object TrayValue(int item, string name, object value = null)
        {
            // For example, item 0 and "Project" give the field Item1Project of
            // TrayIconConfiguration.
            System.Reflection.FieldInfo field = typeof(TrayIconConfiguration).GetField("Item" + (item + 1) + name);
            // A null value only reads. A value is written first and then read back.
            if (value != null)
            {
                field.SetValue(Configuration.TrayIcon, value);
            }
            return field.GetValue(Configuration.TrayIcon);
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // Returning without a DialogResult keeps the form open.
            if (MinHourBox.Value >= MaxHourBox.Value)
            {
                MessageBox.Show("The calendar must end after it starts.", Text);
                return;
            }
            Configuration.DateNotation = (DateNotation)DateNotationBox.SelectedItem;
            Configuration.Timenotation = (TimeNotation)TimeNotationBox.SelectedItem;
            Configuration.Calander.MinHour = (int)MinHourBox.Value;
            Configuration.Calander.MaxHour = (int)MaxHourBox.Value;
            for (int i = 0; i < 3; i++)
            {
                // The boxed bool and int are never null, so every call here writes.
                TrayValue(i, "Used", TrayUsedBoxes[i].Checked);
                TrayValue(i, "Project", FormHelper.SelectedId(TrayProjectBoxes[i]));
                TrayValue(i, "CatTask", FormHelper.SelectedId(TrayCategoryBoxes[i]));
            }
            Configuration.RemindMe.DaysScreenshotsSaved = (int)DaysBox.Value;
            ServiceConfiguration.TakeScreenshots = ScreenshotsBox.Checked;
            ServiceConfiguration.ScreenshotInterval = (int)IntervalBox.Value;
            Configuration.Update.Preference = (UpdatePreferences)UpdateBox.SelectedItem;
            // Setting DialogResult closes a modal form with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
