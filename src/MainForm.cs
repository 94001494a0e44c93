/*
 * Runs the main window. The constructor builds the shared Main object for the current run type,
 * hands its task manager, configuration, reminder manager and text to the calendar, tree, filter
 * and navigation controls, and then fills the menus. Load may show the activation and version
 * dialogs and may start an update; an update nulls MainObject and sets UpdaterIsRunning, so Shown
 * closes the form and FormClosing skips saving the layout. Tray items start and stop configured
 * task categories through index pairs kept in fields, plugin menu items find their plugin from a
 * number stored in their Name, and control events are passed on to the week and month view forms
 * only while those are visible.
 */
using System;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects;
using CompanyName1.ProgramName1.Objects.Forms;
using Objects = CompanyName1.ProgramName1.Objects;
using DataStructures = CompanyName1.ProgramName1.Objects.DataStructures;

namespace ProgramName1GUI
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The order matters here. InitializeComponent creates the controls, and MainObject must
        /// exist before the controls' Set calls, SetTexts and the three menu builders, because all
        /// of them read it. Any exception in this block is shown as a message box, and then Close
        /// is called.
        /// </summary>
        public MainForm() : base()
        {
            try
            {
                InitializeComponent();
                UpdaterIsRunning = false;

                // The run type manager is kept as a field because Load and the activation menu
                // read and change the run type after construction.
                RunTypeManager = new Objects.RunTypeManager();

                MainObject = new Main(RunTypeManager.GetCurrentRunType());

                // The controls receive MainObject's members before any menu is built. The tree and
                // filter controls also get the run type manager, and the filter control gets the
                // reminder settings and the text source.
                weekCalander.Set(MainObject.TM, MainObject.Configuration);
                ClientProjectTaskCatTreeControl1.Set(MainObject.TM, RunTypeManager, MainObject.Configuration);
                FilterControl1.Set(MainObject.TM, MainObject.RemindMeManager, MainObject.Configuration.RemindMe, RunTypeManager,MainObject.Text);
                NavigationPaneControl1.Set(MainObject.Configuration);


                
                // SetTexts has to follow the creation of Main, because the labels come from
                // MainObject.Text. The tray menu is built from the tray icon settings, and the
                // plugin menus from the two plugin managers.
                SetTexts();
                InitializeTrayIconMenu();
                InitializeExportMenu();
                InitializeImportMenu();

                // A full version starts with the activation entry hidden. Other run types keep it,
                // and Load may change its visibility again.
                if (RunTypeManager.GetCurrentRunType() == Objects.DataStructures.Enums.RunTypes.FullVersion)
                {
                    activateFullVersionToolStripMenuItem.Visible = false;
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                Close();
            }
        }
        /// <summary>The name the tray icon shows and the run type, in Trial with the days left.</summary>
        private void SetTitle()
        {
            // The title starts with the tray icon's text, so changing that text also changes the
            // window title prefix.
            Text = TrayIcon.Text + " - ";
            switch (RunTypeManager.GetCurrentRunType())
            {
                case Objects.DataStructures.Enums.RunTypes.Trial:
                    // Math.Max clamps a negative count to zero. For example, -3 days left gives
                    // "Trial (0 days left)".
                    Text += "Trial (" + Math.Max(0, RunTypeManager.GetTrialDaysLeft()) + " days left)";
                    break;
                case Objects.DataStructures.Enums.RunTypes.Light:
                    Text += "Light Version";
                    break;
                // FullVersion and any run type not listed above fall through to this label.
                default:
                    Text += "Standard Version";
                    break;
            }
        }
        /// <summary>
        /// Lets callers outside the form ask whether an update was started. After that point
        /// MainObject is null.
        /// </summary>
        public bool IsUpdaterRunning()
        {
            return UpdaterIsRunning;
        }
        private void SetTexts()
        {
            SetTitle();
            ConfigurationMenuItem.Text = MainObject.Text.GetText(Objects.Text.FormsAndControls.Main.ConfigurationMenuItem);
            ExportMenuItem.Text = MainObject.Text.GetText(Objects.Text.FormsAndControls.Main.ExportMenuItem);
            FileMenuItem.Text = MainObject.Text.GetText(Objects.Text.FormsAndControls.Main.FileMenuItem);
            ImportMenuItem.Text = MainObject.Text.GetText(Objects.Text.FormsAndControls.Main.ImportMenuItem);
            // Exit takes its label from the General group through the GetText overload that
            // accepts a type. The other four labels come from the Main group.
            ExitMenuItem.Text = MainObject.Text.GetText(typeof(Objects.Text.FormsAndControls.General), Objects.Text.FormsAndControls.General.ClosingButton);
        }
        #region Events

        /// <summary>
        /// Runs in this order: restore the layout, optionally ask for a serial, optionally run the
        /// version decider, check for an update, then show the welcome screen. The update step may
        /// null MainObject, which is why the last step tests for null.
        /// </summary>
        private void MainForm_Load(object sender,EventArgs e)
        {
            // Drawing is suspended while the saved split and form layout are applied, and resumed
            // before any dialog opens.
            WindowsInteraction.SuspendDrawing(this);
            Objects.Forms.LayoutManager.LoadFormLayout("Premember", splitContainer1, this);
            WindowsInteraction.ResumeDrawing(this);
            bool showForm = true;
            ActivateFullForm activatefullform = null;

            VersionDecider versiondecider = null;

            // If the serial dialog ends with anything other than OK, the run mode falls back to
            // Trial. In every case the activation entry is shown and the title is recomputed for
            // the possibly new run type.
            if (RunTypeManager.ShowSerialInputForm)
            {
                activatefullform = new ActivateFullForm(RunTypeManager);
                if (activatefullform.ShowDialog() != DialogResult.OK)
                {
                    RunTypeManager.SetRunModus(Objects.DataStructures.Enums.RunTypes.Trial);
                }

                activateFullVersionToolStripMenuItem.Visible = true;
                SetTitle();
            }
            if (RunTypeManager.ShowVersionDeciderForm)
            {
                // The decider is modal and receives both the run type manager and MainObject, so
                // the title is recomputed after it closes.
                versiondecider = new VersionDecider(RunTypeManager,MainObject);
                versiondecider.ShowDialog();

                SetTitle();
                if (RunTypeManager.GetCurrentRunType() == Objects.DataStructures.Enums.RunTypes.FullVersion)
                {
                    activateFullVersionToolStripMenuItem.Visible = false;
                }
                else
                {
                    activateFullVersionToolStripMenuItem.Visible = false;
                }
            }

            
            // The check runs only when updates are not switched off. With AskMe, answering No
            // clears showForm and skips the update. Any other preference that is not NoUpdate
            // updates without asking.
            if ((MainObject.Configuration.Update.Preference != Objects.DataStructures.Enums.UpdatePreferences.NoUpdate) && MainObject.UpdateManager.IsUpdateAvailable())
            {
                if (MainObject.Configuration.Update.Preference == Objects.DataStructures.Enums.UpdatePreferences.AskMe)
                {
                    if (MessageBox.Show("There is a new version of this program available do you want to update the program ?", "Update", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        showForm = false;
                    }
                }
                
                if (showForm)
                {
                    // After Update starts, MainObject is dropped and UpdaterIsRunning is set.
                    // MainForm_Shown sees the flag and closes the form, and Dispose skips the null
                    // MainObject.
                    MainObject.UpdateManager.Update();
                    MainObject = null;
                    UpdaterIsRunning = true;
                }   
            }
            

            // Skipped when an update has begun. The configuration is saved right after the welcome
            // form returns.
            if (MainObject != null && MainObject.Configuration.CustomerInformer.WelcomeScreenMustBeShowed)
            {
                MainObject.CustomerInformerManager.ShowWelcomeForm();
                MainObject.SaveConfiguration();
            }

        }
        /// <summary>
        /// Minimizing hides the main window and any visible week or month form. The tray icon,
        /// which the designer makes visible, brings them back on a double-click.
        /// </summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                this.Hide();
                if (MonthForm != null && MonthForm.Visible)
                {
                    MonthForm.Hide();
                }
                if (WeekForm != null && WeekForm.Visible)
                {
                    WeekForm.Hide();
                }
            }
        }
        /// <summary>
        /// View forms that were never opened are null, and disposed ones are skipped. WindowState
        /// is set after Show so that the form leaves the minimized state once it is visible again.
        /// </summary>
        private void TrayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Show();
            if (MonthForm != null && MonthForm.IsDisposed == false)
            {
                MonthForm.Show();
            }
            if (WeekForm != null && WeekForm.IsDisposed == false)
            {
                WeekForm.Show();
            }
            WindowState = FormWindowState.Normal;
        }
        /// <summary>
        /// Each of the three tray items has its own start handler, tied to Item1, Item2 or Item3 of
        /// the tray settings. All stop items share StopTask.
        /// </summary>
        private void StartTask1_OnClick(object sender, EventArgs e)
        {
            StartTask1();
        }
        private void StartTask2_OnClick(object sender, EventArgs e)
        {
            StartTask2();
        }
        private void StartTask3_OnClick(object sender, EventArgs e)
        {
            StartTask3();
        }
        private void StopTask_OnClick(object sender, EventArgs e)
        {
            StopTask();
        }
        #endregion
        #region TrayIconMenuMethods

        /// <summary>
        /// Rebuilds the tray menu from scratch, adding a Start/Stop pair for each enabled item
        /// whose task category still exists in the task manager. Here i is the index the next
        /// pair's Stop item will get, and its Start sits at i-1. For example, if item 1 is skipped
        /// and item 2 is used, Start2 lands at 0 and Stop2 at 1, and item 3 then takes 2 and 3.
        /// </summary>
        private void InitializeTrayIconMenu()
        {
            int i = 1;
            DataStructures.TaskCategory cattask3 = null, cattask2 = null, cattask1 = null;
            // Every pair is added Start first, so Start items sit at even indexes and Stop items
            // at odd ones. The Start and Stop methods below depend on this layout.
            TrayIconMenu.Items.Clear();
            if (MainObject.Configuration.TrayIcon.Item1Used && MainObject.TM.DoesTaskCategoryExists(MainObject.Configuration.TrayIcon.Item1Project, MainObject.Configuration.TrayIcon.Item1CatTask))
            {
                cattask1 = MainObject.TM.GetTaskCategory(MainObject.Configuration.TrayIcon.Item1Project,MainObject.Configuration.TrayIcon.Item1CatTask);
                TrayIconMenu.Items.Add("Start : " + cattask1.Name, null, StartTask1_OnClick);
                TrayIconMenu.Items.Add("Stop  : " + cattask1.Name, null, StopTask_OnClick);
                // The Stop item just added is hidden, so after a rebuild only the Start items
                // show.
                TrayIconMenu.Items[i].Visible = false;
                TrayIconStartItem1MenuItem = i - 1;
                TrayIconStopItem1MenuItem = i;
                i = i + 2;
            }
            if (MainObject.Configuration.TrayIcon.Item2Used && MainObject.TM.DoesTaskCategoryExists(MainObject.Configuration.TrayIcon.Item2Project, MainObject.Configuration.TrayIcon.Item2CatTask))
            {
                cattask2 = MainObject.TM.GetTaskCategory(MainObject.Configuration.TrayIcon.Item2Project, MainObject.Configuration.TrayIcon.Item2CatTask);
                TrayIconMenu.Items.Add("Start : " + cattask2.Name, null, StartTask2_OnClick);
                TrayIconMenu.Items.Add("Stop  : " + cattask2.Name, null, StopTask_OnClick);
                TrayIconMenu.Items[i].Visible = false;
                TrayIconStartItem2MenuItem = i - 1;
                TrayIconStopItem2MenuItem = i;
                i = i + 2;
            }
            if (MainObject.Configuration.TrayIcon.Item3Used && MainObject.TM.DoesTaskCategoryExists(MainObject.Configuration.TrayIcon.Item3Project, MainObject.Configuration.TrayIcon.Item3CatTask))
            {
                cattask3 = MainObject.TM.GetTaskCategory(MainObject.Configuration.TrayIcon.Item3Project,MainObject.Configuration.TrayIcon.Item3CatTask);
                TrayIconMenu.Items.Add("Start : " + cattask3.Name, null, StartTask3_OnClick);
                TrayIconMenu.Items.Add("Stop  : " + cattask3.Name, null, StopTask_OnClick);
                TrayIconStartItem3MenuItem = i - 1;
                TrayIconStopItem3MenuItem = i;
                // Item 3 is the last pair, so i is not advanced after it.
                TrayIconMenu.Items[i].Visible = false;

            }

        }
        /// <summary>
        /// Starts the item 1 category in the task manager. It then uses the even/odd layout to show
        /// every Start and hide every Stop, and finally swaps this pair so that only its Stop
        /// shows.
        /// </summary>
        private void StartTask1()
        {
            MainObject.TM.StartTask(MainObject.Configuration.TrayIcon.Item1Project,MainObject.Configuration.TrayIcon.Item1CatTask);
            for (int i = 0; i < TrayIconMenu.Items.Count; i++)
            {
                if (i % 2 == 0)
                {
                    TrayIconMenu.Items[i].Visible = true;
                }
                else
                {
                    TrayIconMenu.Items[i].Visible = false;
                }
            }
            TrayIconMenu.Items[TrayIconStartItem1MenuItem].Visible = false;
            TrayIconMenu.Items[TrayIconStopItem1MenuItem].Visible = true;
        }
        /// <summary>
        /// Works like StartTask1, but uses the item 2 settings and the item 2 menu indexes.
        /// </summary>
        private void StartTask2()
        {
            MainObject.TM.StartTask(MainObject.Configuration.TrayIcon.Item2Project, MainObject.Configuration.TrayIcon.Item2CatTask);
            for (int i = 0; i < TrayIconMenu.Items.Count; i++)
            {
                if (i % 2 == 0)
                {
                    TrayIconMenu.Items[i].Visible = true;
                }
                else
                {
                    TrayIconMenu.Items[i].Visible = false;
                }
            }
            TrayIconMenu.Items[TrayIconStartItem2MenuItem].Visible = false;
            TrayIconMenu.Items[TrayIconStopItem2MenuItem].Visible = true;

        }
        /// <summary>
        /// Works like StartTask1, but uses the item 3 settings and the item 3 menu indexes.
        /// </summary>
        private void StartTask3()
        {
            MainObject.TM.StartTask(MainObject.Configuration.TrayIcon.Item3Project, MainObject.Configuration.TrayIcon.Item3CatTask);
            for (int i = 0; i < TrayIconMenu.Items.Count; i++)
            {
                if (i % 2 == 0)
                {
                    TrayIconMenu.Items[i].Visible = true;
                }
                else
                {
                    TrayIconMenu.Items[i].Visible = false;
                }
            }
            TrayIconMenu.Items[TrayIconStartItem3MenuItem].Visible = false;
            TrayIconMenu.Items[TrayIconStopItem3MenuItem].Visible = true;

        }
        /// <summary>
        /// Stops whichever task is running, no matter which Stop item was clicked, and resets the
        /// menu to show only Start items.
        /// </summary>
        private void StopTask()
        {
            MainObject.TM.StopCurrentRunningTask();
            for (int i = 0; i < TrayIconMenu.Items.Count; i++)
            {
                if (i % 2 == 0)
                {
                    TrayIconMenu.Items[i].Visible = true;
                }
                else
                {
                    TrayIconMenu.Items[i].Visible = false;
                }
            }

        }




        #endregion

        #region ImportExportMenuMethods
        /// <summary>
        /// Adds one entry under the Import menu for each import plugin.
        /// </summary>
        private void InitializeImportMenu()
        {
            int i;
            Objects.Plugin.ImportPluginBaseList pluginlist = null;
            ToolStripItem pluginmenuitem;
            bool configurationused = false;

            pluginlist = MainObject.ImportPluginManager.GetPlugins();

            // Each entry's Name holds its plugin index as text, and ImportMenuItem_Click converts
            // it back to find the plugin. With three plugins the names are "0", "1" and "2".
            for (i = 0; i < pluginlist.Count; i++)
            {
                pluginmenuitem = ImportMenuItem.DropDownItems.Add(pluginlist[i].DisplayTitle());
                pluginmenuitem.Name = i.ToString();
                pluginmenuitem.Click += new EventHandler(ImportMenuItem_Click);
            }
            if (configurationused != true)
            {
                // Import plugins have no configuration, so the flag stays false and
                // Configuration > Import Plugins is always hidden.
                importPluginsToolStripMenuItem.Visible = false;
            }

        }
        /// <summary>
        /// Adds one entry under Export for each export plugin. A plugin that has configuration
        /// also gets an entry under Configuration &gt; Export Plugins.
        /// </summary>
        private void InitializeExportMenu()
        {
            ToolStripItem subitem;
            Objects.Plugin.ExportPluginBaseList pluginlist = null;
            bool configurationused = false;
            pluginlist = MainObject.ExportPluginManager.GetPlugins();
            for (int i = 0; i < pluginlist.Count; i++)
            {
                subitem = ExportMenuItem.DropDownItems.Add(pluginlist[i].DisplayTitle());
                // Export entries are named index + 100 and their configuration entries index +
                // 300, and each click handler subtracts its own offset. For the plugin at index 1
                // the names are "101" and "301".
                subitem.Name = (i + 100).ToString();
                subitem.Click += new EventHandler(ExportMenuItem_Click);
                if (pluginlist[i].IsConfigurationUsed())
                {
                    subitem = exportPluginsToolStripMenuItem.DropDownItems.Add(pluginlist[i].DisplayTitle());
                    subitem.Name = (i + 300).ToString();
                    subitem.Click += new EventHandler(ExportConfigurationMenuItem_Click);
                    // A single plugin with configuration is enough to keep Configuration > Export
                    // Plugins visible.
                    configurationused = true;
                }
            }
            if (configurationused == false)
            {
                exportPluginsToolStripMenuItem.Visible = false;
            }

        }
        #endregion

        #region MenuItemsEvents

        private void ConfigurationMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void ExitMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Points the reminder manager at the clicked day, opens the reminder form without
        /// blocking, and disables this form. While the form is disabled, MainForm_Activated passes
        /// focus to RemindForm. The reminder form also receives both view forms, either of which
        /// may be null.
        /// </summary>
        private void RemindMeButtonClicked(ValueType day)
        {
            MainObject.RemindMeManager.SetCurrentDateTime(day);
            RemindForm = new RemindMeForm(this,MonthForm,WeekForm, day, MainObject.TM, MainObject.RemindMeManager, MainObject.Configuration,MainObject.Text);
            Enabled = false;
            RemindForm.Show();
        }
        private void EventChanged(string Event)
        {
            // Refresh repaints the status strip at once, so the new event text shows without
            // waiting for the next paint.
            toolStripStatusLabel.Text = Event;
            statusStrip.Refresh();
        }
        /// <summary>
        /// Passes null for the projects and the changed task list to each view form. Hidden and
        /// never-opened view forms are skipped.
        /// </summary>
        private void CalendarDataChanged(DataStructures.TaskList tasklist)
        {
            if (WeekForm != null && WeekForm.Visible)
            {
                WeekForm.UpdateData(null, tasklist);
            }
            if (MonthForm != null && MonthForm.Visible)

            {
                MonthForm.UpdateData(null, tasklist);
            }
        }
        private void AboutMenuItem_Click(object sender, EventArgs e)
        {
            // The about box shows the program version reported by the update manager.
            AboutForm abf = new AboutForm(MainObject.UpdateManager.GetMainProgramVersion());
            abf.ShowDialog();
        }
        private void ViewMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void ImportMenuItem_Click(object sender, EventArgs e)
        {
            DataStructures.Task task, nexttask, previoustask;
            TaskForm taskform;
            DataStructures.TaskList tasklist;
            int i;
            bool addtask;
            string oldtitle, oldstartdatetime, message;
            // The sender is the clicked plugin entry. Its Name is the plugin index set in
            // InitializeImportMenu.
            ToolStripMenuItem toolstripmenuitem = sender as ToolStripMenuItem;
            string caption = "Task position occupied";
            oldtitle = "";
            oldstartdatetime = "";
            try
            {
                // The plugin receives all projects before ImportTasks runs. A null or empty result
                // does nothing and skips the calendar refresh.
                MainObject.ImportPluginManager.GetPlugin(Convert.ToInt32(toolstripmenuitem.Name)).Set(MainObject.TM.GetAllProjects());
                tasklist = MainObject.ImportPluginManager.GetPlugin(Convert.ToInt32(toolstripmenuitem.Name)).ImportTasks();
                if (tasklist != null && tasklist.Count > 0)
                {
                    for (i = 0; i < tasklist.Count; i++)
                    {
                        task = tasklist[i];
                        addtask = true;
                        // A task whose end falls on another day number is cut to end at 24:00 on
                        // its start day. For example, day 3 22:00 to day 4 01:00 becomes day 3
                        // 22:00 to day 3 24:00. Only the Day values are compared.
                        if (task.StartDateTime.Day != task.EndDateTime.Day)
                        {
                            task.EndDateTime = task.StartDateTime.Clone() as DataStructures.PrememberDateTime;
                            task.EndDateTime.Hour = 24;
                            task.EndDateTime.Minute = 0;
                        }
                        // A clash is checked at both the start and the end time. For the message,
                        // the task found at the start time takes precedence, and the task at the
                        // end time is used otherwise.
                        if (MainObject.TM.GetTaskAtTime(task.StartDateTime) != null || MainObject.TM.GetTaskAtTime(task.EndDateTime) != null)
                        {
                            if (MainObject.TM.GetTaskAtTime(task.StartDateTime) != null)
                            {
                                oldtitle = MainObject.TM.GetTaskAtTime(task.StartDateTime).Title;
                                oldstartdatetime = MainObject.TM.GetTaskAtTime(task.StartDateTime).StartDateTime.ToString(MainObject.Configuration.DateNotation, MainObject.Configuration.Timenotation);
                            }
                            else
                            {
                                if (MainObject.TM.GetTaskAtTime(task.EndDateTime) != null)
                                {
                                    oldtitle = MainObject.TM.GetTaskAtTime(task.EndDateTime).Title;
                                }
                                oldstartdatetime = MainObject.TM.GetTaskAtTime(task.EndDateTime).StartDateTime.ToString(MainObject.Configuration.DateNotation, MainObject.Configuration.Timenotation);
                            }


                            message = "There is already a task with the name: " + oldtitle + " at " + oldstartdatetime + ".\nDo you want to overwrite it with the task in outlook with the name :" + task.Title + " ?";
                            // Yes deletes one clashing task, the one at the start time if there is
                            // one, and keeps the imported task. No drops the imported task.
                            if (MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                if (MainObject.TM.GetTaskAtTime(task.StartDateTime) != null)
                                {
                                    MainObject.TM.DeleteTask(MainObject.TM.GetTaskAtTime(task.StartDateTime).id);
                                }
                                else if (MainObject.TM.GetTaskAtTime(task.EndDateTime) != null)
                                {
                                    MainObject.TM.DeleteTask(MainObject.TM.GetTaskAtTime(task.EndDateTime).id);
                                }
                            }
                            else
                            {
                                addtask = false;

                            }
                        }
                        if (addtask)
                        {
                            // A task that still fails IsvalidTask opens in TaskForm, bounded by
                            // the end of the nearest earlier task and the start of the nearest
                            // later task. When either neighbour is missing, the calendar's MinHour
                            // or MaxHour on a fixed day takes its place. Cancelling the form drops
                            // the task.
                            if (MainObject.TM.IsvalidTask(task) == false)
                            {
                                nexttask = MainObject.TM.GetNearestLaterTask(task.StartDateTime);
                                previoustask = MainObject.TM.GetNearestEarlierTask(task.StartDateTime);
                                if (nexttask == null)
                                {
                                    if (previoustask == null)
                                    {
                                        taskform = new TaskForm(MainObject.Configuration.Timenotation, task, MainObject.TM, new DataStructures.PrememberDateTime(2008, 1, 1, MainObject.Configuration.Calander.MinHour, 0), new DataStructures.PrememberDateTime(2008, 1, 1, MainObject.Configuration.Calander.MaxHour, 0));
                                    }
                                    else
                                    {
                                        taskform = new TaskForm(MainObject.Configuration.Timenotation,task, MainObject.TM, previoustask.EndDateTime, new DataStructures.PrememberDateTime(2008, 1, 1, MainObject.Configuration.Calander.MaxHour, 0));

                                    }
                                }
                                else if (previoustask == null)
                                {
                                    taskform = new TaskForm(MainObject.Configuration.Timenotation,task, MainObject.TM, new DataStructures.PrememberDateTime(2008, 1, 1, MainObject.Configuration.Calander.MinHour, 0), nexttask.StartDateTime);

                                }
                                else
                                {
                                    taskform = new TaskForm(MainObject.Configuration.Timenotation,task, MainObject.TM, previoustask.EndDateTime, nexttask.StartDateTime);
                                }
                                if (taskform.ShowDialog() == DialogResult.OK)
                                {

                                }
                                else
                                {
                                    addtask = false;
                                }

                            }
                        }

                        if (addtask)
                        {
                            MainObject.TM.AddTask(task);
                        }
                    }

                    // The week calendar is refreshed once, after every imported task has been
                    // handled.
                    weekCalander.Refresh();
                }
            }
            catch (Exception ex)
            {
                // A failure stops the loop at the current task, and tasks added before it stay
                // added. The full exception text is shown.
                MessageBox.Show(ex.ToString());
            }
        }
        private void ExportMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem toolstripmenuitem = sender as ToolStripMenuItem;
            try
            {
                // Subtracts the 100 offset to find the plugin, then gives it all clients, projects
                // and tasks together with the configured time notation and a fixed EU date
                // notation.
                MainObject.ExportPluginManager.GetPlugin(Convert.ToInt32(toolstripmenuitem.Name) - 100).Set(MainObject.TM.GetAllClients(), MainObject.TM.GetAllProjects(), MainObject.TM.GetAllTasks(), MainObject.Configuration.Timenotation, DataStructures.Enums.DateNotation.EU);
                MainObject.ExportPluginManager.GetPlugin(Convert.ToInt32(toolstripmenuitem.Name) - 100).ExportTasks();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());

            }
        }
        private void ExportConfigurationMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem toolstripmenuitem = sender as ToolStripMenuItem;
            try
            {
                // Uses the same setup as the export, with the 300 offset, but opens the plugin's
                // own configuration instead of exporting.
                MainObject.ExportPluginManager.GetPlugin(Convert.ToInt32(toolstripmenuitem.Name) - 300).Set(MainObject.TM.GetAllClients(), MainObject.TM.GetAllProjects(),MainObject.TM.GetAllTasks(), MainObject.Configuration.Timenotation, DataStructures.Enums.DateNotation.EU);
                MainObject.ExportPluginManager.GetPlugin(Convert.ToInt32(toolstripmenuitem.Name) - 300).ShowConfiguration();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        private void generalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConfigurationForm conf = new ConfigurationForm(RunTypeManager, MainObject.Configuration,MainObject.ServiceConfiguration,MainObject.RemindMeManager.GetScreenShotFilters(), MainObject.TM, MainObject.RemindMeManager,MainObject.Text);
            // The running task is stopped before the dialog opens, whatever the dialog's result.
            MainObject.TM.StopCurrentRunningTask();
            if (conf.ShowDialog() == DialogResult.OK)
            {
                MainObject.Configuration.Set(conf.Configuration);
                MainObject.ServiceConfiguration = conf.GetServiceConfiguration();
                // The tray menu is rebuilt from the new settings, which resets the Start/Stop
                // indexes and shows only Start items. That matches the task stopped above.
                InitializeTrayIconMenu();
                MainObject.SaveConfiguration();
                MainObject.SaveServiceConfiguration();
                weekCalander.SetConfiguration(MainObject.Configuration);
                if (WeekForm != null)
                {
                    WeekForm.SetStartEndHour(MainObject.Configuration.Calander.MinHour,MainObject.Configuration.Calander.MaxHour);
                    WeekForm.SetTimeNotation(MainObject.Configuration.Timenotation);
                }
                if (MonthForm != null)
                {

                    MonthForm.SetTimeNotation(MainObject.Configuration.Timenotation);
                    // The month form takes a work-hour count rather than a range. For example,
                    // MinHour 8 and MaxHour 17 give 17 - 8 + 1 = 10.
                    MonthForm.SetWorkHours(MainObject.Configuration.Calander.MaxHour - MainObject.Configuration.Calander.MinHour+1);
                }

                weekCalander.Refresh();
            }
            // Visible view forms get the project list even when the dialog is cancelled.
            if (WeekForm != null && WeekForm.Visible)
            {
                WeekForm.UpdateData(MainObject.TM.GetAllProjects(), null);
            }
            if (MonthForm != null && MonthForm.Visible)

            {
                MonthForm.UpdateData(MainObject.TM.GetAllProjects(), null);
            }

        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (UpdaterIsRunning == false)
            {
                // The layout is saved only when no update has started, under the same key that
                // Load reads.
                Objects.Forms.LayoutManager.SaveFormLayout("Premember", splitContainer1, this);
            }
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // When Load has started an update, the form closes here, once it has been shown.
            if (UpdaterIsRunning)
            {
                Close();
            }
        }

        private void UpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool showform = true;
            // Unlike Load, this menu always asks, whatever the update preference. On Yes it
            // disposes and drops MainObject before closing, and UpdaterIsRunning stops FormClosing
            // from saving the layout.
            if (MainObject.UpdateManager.IsUpdateAvailable())
            {
                if (MessageBox.Show("There is a new version of this program available do you want to update the program ?", "Update", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    showform = false;
                }

                if (showform == true)
                {
                    MainObject.UpdateManager.Update();
                    MainObject.Dispose();
                    MainObject = null;
                    UpdaterIsRunning = true;
                    Close();
                }
            }
            else
            {
                MessageBox.Show("There is no Update available.","Update",MessageBoxButtons.OK);
            }
        }

        private void activateFullVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ActivateFullForm activatefullform = new ActivateFullForm(RunTypeManager);
            if (activatefullform.ShowDialog() == DialogResult.OK)
            {
                activateFullVersionToolStripMenuItem.Visible = false;
            }

            // The title is recomputed after either answer, from the run type the manager now
            // reports.
            SetTitle();

        }
        private void monthToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                // One MonthViewForm is reused. The first call builds it with the work-hour count
                // MaxHour - MinHour + 1 and the week calendar's first day of the week.
                if (MonthForm == null)
                {
                    MonthForm = new MonthViewForm(MainObject.Configuration.Calander.MaxHour - MainObject.Configuration.Calander.MinHour+1,MainObject.Configuration.Timenotation, MainObject.TM.GetAllProjects(),MainObject.TM.GetAllTasks(),weekCalander.GetFirstDayOfWeek());
                    
                }
                if (MonthForm.Visible == false)
                {
                    MonthForm.Show();
                }
                
            }
            catch (Exception )
            {
                // If showing the kept form throws, for example because it was closed and disposed,
                // a new form replaces it and is shown.
                MonthForm = new MonthViewForm(MainObject.Configuration.Calander.MaxHour - MainObject.Configuration.Calander.MinHour+1, MainObject.Configuration.Timenotation, MainObject.TM.GetAllProjects(), MainObject.TM.GetAllTasks(), weekCalander.GetFirstDayOfWeek());
                MonthForm.Show();
            }



        }

        private void classicToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The overview is modal and only receives the task manager. Nothing is kept after it
            // closes.
            OverviewForm overform = new OverviewForm(MainObject.TM);
            overform.ShowDialog();
        }

        private void weekToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Follows the same reuse-and-rebuild pattern as the month view, but passes the
                // start and end hours directly.
                if (WeekForm == null)
                {
                    WeekForm = new WeekViewForm(MainObject.Configuration.Timenotation,MainObject.TM.GetAllProjects(), MainObject.TM.GetAllTasks(), weekCalander.GetFirstDayOfWeek(), MainObject.Configuration.Calander.MinHour, MainObject.Configuration.Calander.MaxHour);

                }
                if (WeekForm.Visible == false)
                {
                    WeekForm.Show();
                }

            }
            catch (Exception)
            {
                WeekForm = new WeekViewForm(MainObject.Configuration.Timenotation,MainObject.TM.GetAllProjects(), MainObject.TM.GetAllTasks(), weekCalander.GetFirstDayOfWeek(), MainObject.Configuration.Calander.MinHour, MainObject.Configuration.Calander.MaxHour);
                WeekForm.Show();
            }
        }
        private void MainForm_VisibleChanged(object sender, EventArgs e)
        {
        }
        private void MainForm_Activated(object sender, EventArgs e)
        {
            // In this class Enabled is set to false only in RemindMeButtonClicked, which also sets
            // RemindForm. Activating the disabled form therefore moves focus to the reminder form.
            if (Enabled == false)
            {
                RemindForm.Focus();
            }
        }
        private void WeekChanged(ValueType Firstdayofweek)
        {
            // Sends the new first day to the navigation pane as option 0, control 0. That is the
            // same pair for which OptionControlChanged moves the week calendar.
            NavigationPaneControl1.SetControl(0, 0, Firstdayofweek);

        }
        /// <summary>
        /// Options 0, 1 and 2 show the week calendar, the client and project tree and the filters.
        /// A day picked in the calendar option moves the week calendar to that day's week.
        /// </summary>
        private void NavigationPane_OptionControlChanged(int option, int control, ValueType value)
        {
            // Each option from 0 to 2 shows one right-hand control and hides the other two. Any
            // other option hides all three.
            weekCalander.Visible = option == 0;
            ClientProjectTaskCatTreeControl1.Visible = option == 1;
            FilterControl1.Visible = option == 2;
            if (option == 0 && control == 0)
            {
                // For this pair the value must be a DateTime, or the cast throws.
                weekCalander.ShowWeek((DateTime)value);
            }
        }
        private void prememberHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty section leaves a bare "#" at the end of the address, so the page opens at
            // its top.
            ShowHelp("");
        }
        private void workWithTheCalendarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHelp("calendar");
        }
        private void useRemindMeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHelp("remindme");
        }
        private void useWordExportPluginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHelp("word");
        }
        private void useOutlookImportPluginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHelp("outlook");
        }
        /// <summary>Opens the help page beside the program at the given section.</summary>
        private void ShowHelp(string section)
        {
            // The file path becomes a file URI through AbsoluteUri, and the section is added as
            // the fragment. For example, "calendar" gives an address ending in Help.html#calendar.
            WindowsInteraction.OpenInBrowser(new Uri(System.IO.Path.Combine(Application.StartupPath, "Help.html")).AbsoluteUri + "#" + section);
        }

        #endregion
        #region EventHandlers

        /// <summary>Books the day's screenshot runs that match a filter, then shows them.</summary>
        private void AutoAddTasks(ValueType day)
        {
            MainObject.RemindMeManager.AutoAddTasks(day);
            // Reuses TaskChanged so that the calendar and the open view forms show the added
            // tasks.
            TaskChanged();
        }



        /// <summary>
        /// Refreshes the week calendar and passes the full task list, with null for projects, to
        /// the visible view forms.
        /// </summary>
        private void TaskChanged()
        {
            weekCalander.Refresh();
            if (WeekForm != null && WeekForm.Visible)
            {
                WeekForm.UpdateData(null, MainObject.TM.GetAllTasks());
            }
            if (MonthForm != null && MonthForm.Visible)
            
            {
                MonthForm.UpdateData(null, MainObject.TM.GetAllTasks());
            }
        }
        /// <summary>
        /// The counterpart for client, project or category changes: visible view forms get the
        /// project list and null for tasks.
        /// </summary>
        private void ClientorProjectorTaskChanged()
        {
            if (WeekForm != null && WeekForm.Visible)
            {
                WeekForm.UpdateData(MainObject.TM.GetAllProjects(), null);
            }
            if (MonthForm != null && MonthForm.Visible)
            {
                MonthForm.UpdateData(MainObject.TM.GetAllProjects(), null);
            }
        }
        #endregion
    }
}
