using Objects = CompanyName1.ProgramName1.Objects;

namespace ProgramName1GUI
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                if (MainObject!=null)
                {
                    MainObject.Dispose();
                }

            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.TrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.TrayIconMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MainmenuStrip = new System.Windows.Forms.MenuStrip();
            this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.weekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.monthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.classicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ConfigurationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importPluginsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportPluginsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prememberHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.howToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.workWithTheCalendarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.useRemindMeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.useWordExportPluginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.useOutlookImportPluginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.activateFullVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.AboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.NavigationPaneControl1 = new Objects.Controls.NavigationPaneControl();
            this.weekCalander = new Objects.Controls.WeekCalander();
            this.ClientProjectTaskCatTreeControl1 = new Objects.Controls.ClientProjectTaskCatTreeControl();
            this.FilterControl1 = new Objects.Controls.FilterControl();
            this.statusStrip = new Objects.Controls.GradientBlueToolStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.MainmenuStrip.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // TrayIcon
            // 
            this.TrayIcon.ContextMenuStrip = this.TrayIconMenu;
            this.TrayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("TrayIcon.Icon")));
            this.TrayIcon.Text = "Premember";
            this.TrayIcon.Visible = true;
            this.TrayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TrayIcon_MouseDoubleClick);
            // 
            // TrayIconMenu
            // 
            this.TrayIconMenu.Name = "TrayIconMenu";
            this.TrayIconMenu.Size = new System.Drawing.Size(61, 4);
            // 
            // MainmenuStrip
            // 
            this.MainmenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenuItem,
            this.ImportMenuItem,
            this.ExportMenuItem,
            this.ViewMenuItem,
            this.ConfigurationMenuItem,
            this.helpToolStripMenuItem});
            this.MainmenuStrip.Location = new System.Drawing.Point(0, 0);
            this.MainmenuStrip.Name = "MainmenuStrip";
            this.MainmenuStrip.Size = new System.Drawing.Size(579, 24);
            this.MainmenuStrip.TabIndex = 6;
            this.MainmenuStrip.Text = "View";
            // 
            // FileMenuItem
            // 
            this.FileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExitMenuItem});
            this.FileMenuItem.Name = "FileMenuItem";
            this.FileMenuItem.Size = new System.Drawing.Size(35, 20);
            this.FileMenuItem.Text = "File";
            // 
            // ExitMenuItem
            // 
            this.ExitMenuItem.Name = "ExitMenuItem";
            this.ExitMenuItem.Size = new System.Drawing.Size(103, 22);
            this.ExitMenuItem.Text = "Exit";
            this.ExitMenuItem.Click += new System.EventHandler(this.ExitMenuItem_Click);
            // 
            // ImportMenuItem
            // 
            this.ImportMenuItem.Name = "ImportMenuItem";
            this.ImportMenuItem.Size = new System.Drawing.Size(51, 20);
            this.ImportMenuItem.Text = "Import";
            // 
            // ExportMenuItem
            // 
            this.ExportMenuItem.Name = "ExportMenuItem";
            this.ExportMenuItem.Size = new System.Drawing.Size(51, 20);
            this.ExportMenuItem.Text = "Export";
            // 
            // ViewMenuItem
            // 
            this.ViewMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.weekToolStripMenuItem,
            this.monthToolStripMenuItem,
            this.classicToolStripMenuItem});
            this.ViewMenuItem.Name = "ViewMenuItem";
            this.ViewMenuItem.Size = new System.Drawing.Size(41, 20);
            this.ViewMenuItem.Text = "View";
            this.ViewMenuItem.Click += new System.EventHandler(this.ViewMenuItem_Click);
            // 
            // weekToolStripMenuItem
            // 
            this.weekToolStripMenuItem.Name = "weekToolStripMenuItem";
            this.weekToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.weekToolStripMenuItem.Text = "Week";
            this.weekToolStripMenuItem.Click += new System.EventHandler(this.weekToolStripMenuItem_Click);
            // 
            // monthToolStripMenuItem
            // 
            this.monthToolStripMenuItem.Name = "monthToolStripMenuItem";
            this.monthToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.monthToolStripMenuItem.Text = "Month";
            this.monthToolStripMenuItem.Click += new System.EventHandler(this.monthToolStripMenuItem_Click);
            // 
            // classicToolStripMenuItem
            // 
            this.classicToolStripMenuItem.Name = "classicToolStripMenuItem";
            this.classicToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.classicToolStripMenuItem.Text = "Classic";
            this.classicToolStripMenuItem.Click += new System.EventHandler(this.classicToolStripMenuItem_Click);
            // 
            // ConfigurationMenuItem
            // 
            this.ConfigurationMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importPluginsToolStripMenuItem,
            this.exportPluginsToolStripMenuItem,
            this.generalToolStripMenuItem});
            this.ConfigurationMenuItem.Name = "ConfigurationMenuItem";
            this.ConfigurationMenuItem.Size = new System.Drawing.Size(84, 20);
            this.ConfigurationMenuItem.Text = "Configuration";
            this.ConfigurationMenuItem.Click += new System.EventHandler(this.ConfigurationMenuItem_Click);
            // 
            // importPluginsToolStripMenuItem
            // 
            this.importPluginsToolStripMenuItem.Name = "importPluginsToolStripMenuItem";
            this.importPluginsToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.importPluginsToolStripMenuItem.Text = "Import Plugins";
            // 
            // exportPluginsToolStripMenuItem
            // 
            this.exportPluginsToolStripMenuItem.Name = "exportPluginsToolStripMenuItem";
            this.exportPluginsToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.exportPluginsToolStripMenuItem.Text = "Export Plugins";
            // 
            // generalToolStripMenuItem
            // 
            this.generalToolStripMenuItem.Name = "generalToolStripMenuItem";
            this.generalToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.generalToolStripMenuItem.Text = "General";
            this.generalToolStripMenuItem.Click += new System.EventHandler(this.generalToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.prememberHelpToolStripMenuItem,
            this.howToToolStripMenuItem,
            this.toolStripSeparator1,
            this.activateFullVersionToolStripMenuItem,
            this.UpdatesToolStripMenuItem,
            this.toolStripSeparator2,
            this.AboutMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // prememberHelpToolStripMenuItem
            // 
            this.prememberHelpToolStripMenuItem.Name = "prememberHelpToolStripMenuItem";
            this.prememberHelpToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F1));
            this.prememberHelpToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.prememberHelpToolStripMenuItem.Text = "Premember Help ";
            this.prememberHelpToolStripMenuItem.Click += new System.EventHandler(this.prememberHelpToolStripMenuItem_Click);
            // 
            // howToToolStripMenuItem
            // 
            this.howToToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.workWithTheCalendarToolStripMenuItem,
            this.useRemindMeToolStripMenuItem,
            this.useWordExportPluginToolStripMenuItem,
            this.useOutlookImportPluginToolStripMenuItem});
            this.howToToolStripMenuItem.Name = "howToToolStripMenuItem";
            this.howToToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.howToToolStripMenuItem.Text = "How To";
            // 
            // workWithTheCalendarToolStripMenuItem
            // 
            this.workWithTheCalendarToolStripMenuItem.Name = "workWithTheCalendarToolStripMenuItem";
            this.workWithTheCalendarToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.workWithTheCalendarToolStripMenuItem.Text = "Work with the calendar";
            this.workWithTheCalendarToolStripMenuItem.Click += new System.EventHandler(this.workWithTheCalendarToolStripMenuItem_Click);
            // 
            // useRemindMeToolStripMenuItem
            // 
            this.useRemindMeToolStripMenuItem.Name = "useRemindMeToolStripMenuItem";
            this.useRemindMeToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.useRemindMeToolStripMenuItem.Text = "Use \"Remind Me\"";
            this.useRemindMeToolStripMenuItem.Click += new System.EventHandler(this.useRemindMeToolStripMenuItem_Click);
            // 
            // useWordExportPluginToolStripMenuItem
            // 
            this.useWordExportPluginToolStripMenuItem.Name = "useWordExportPluginToolStripMenuItem";
            this.useWordExportPluginToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.useWordExportPluginToolStripMenuItem.Text = "Use Word Export Plugin";
            this.useWordExportPluginToolStripMenuItem.Click += new System.EventHandler(this.useWordExportPluginToolStripMenuItem_Click);
            // 
            // useOutlookImportPluginToolStripMenuItem
            // 
            this.useOutlookImportPluginToolStripMenuItem.Name = "useOutlookImportPluginToolStripMenuItem";
            this.useOutlookImportPluginToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.useOutlookImportPluginToolStripMenuItem.Text = "Use Outlook Import Plugin";
            this.useOutlookImportPluginToolStripMenuItem.Click += new System.EventHandler(this.useOutlookImportPluginToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(207, 6);
            // 
            // activateFullVersionToolStripMenuItem
            // 
            this.activateFullVersionToolStripMenuItem.Name = "activateFullVersionToolStripMenuItem";
            this.activateFullVersionToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.activateFullVersionToolStripMenuItem.Text = "Activate Standard Version";
            this.activateFullVersionToolStripMenuItem.Click += new System.EventHandler(this.activateFullVersionToolStripMenuItem_Click);
            // 
            // UpdatesToolStripMenuItem
            // 
            this.UpdatesToolStripMenuItem.Name = "UpdatesToolStripMenuItem";
            this.UpdatesToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.UpdatesToolStripMenuItem.Text = "Check for updates";
            this.UpdatesToolStripMenuItem.Click += new System.EventHandler(this.UpdatesToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(207, 6);
            // 
            // AboutMenuItem
            // 
            this.AboutMenuItem.Name = "AboutMenuItem";
            this.AboutMenuItem.Size = new System.Drawing.Size(210, 22);
            this.AboutMenuItem.Text = "About";
            this.AboutMenuItem.Click += new System.EventHandler(this.AboutMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.splitContainer1.Location = new System.Drawing.Point(0, 27);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.NavigationPaneControl1);
            this.splitContainer1.Panel1MinSize = 100;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.weekCalander);
            this.splitContainer1.Panel2.Controls.Add(this.ClientProjectTaskCatTreeControl1);
            this.splitContainer1.Panel2.Controls.Add(this.FilterControl1);
            this.splitContainer1.Size = new System.Drawing.Size(579, 347);
            this.splitContainer1.SplitterDistance = 117;
            this.splitContainer1.Panel2MinSize = 350;
            this.splitContainer1.TabIndex = 9;
            // 
            // NavigationPaneControl1
            // 
            this.NavigationPaneControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NavigationPaneControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.NavigationPaneControl1.Location = new System.Drawing.Point(0, 0);
            this.NavigationPaneControl1.Name = "NavigationPaneControl1";
            this.NavigationPaneControl1.Size = new System.Drawing.Size(114, 344);
            this.NavigationPaneControl1.TabIndex = 0;
            this.NavigationPaneControl1.OptionControlChanged += new Objects.Controls.NavigationPaneControl.OptionControlChangedHandler(this.NavigationPane_OptionControlChanged);
            // 
            // weekCalander
            // 
            this.weekCalander.AllowDrop = true;
            this.weekCalander.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.weekCalander.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.weekCalander.Location = new System.Drawing.Point(0, 0);
            this.weekCalander.Name = "weekCalander";
            this.weekCalander.Size = new System.Drawing.Size(455, 344);
            this.weekCalander.TabIndex = 7;
            this.weekCalander.RemindMeButtonClicked += new Objects.Controls.WeekCalander.RemindMeButtonClickedHandler(this.RemindMeButtonClicked);
            this.weekCalander.WeekChanged += new Objects.Controls.WeekCalander.WeekChangedHandler(this.WeekChanged);
            this.weekCalander.TasksMustBeAutoAdded += new Objects.Controls.CalanderBaseControl.AutoAddTasksHandler(this.AutoAddTasks);
            this.weekCalander.EventChanged += new Objects.Controls.CalanderBaseControl.EventChangedHandler(this.EventChanged);
            this.weekCalander.CalendarDataChanged += new Objects.Controls.CalanderBaseControl.CalendarDataChangedHandler(this.CalendarDataChanged);
            // 
            // ClientProjectTaskCatTreeControl1
            // 
            this.ClientProjectTaskCatTreeControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ClientProjectTaskCatTreeControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.ClientProjectTaskCatTreeControl1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.ClientProjectTaskCatTreeControl1.Location = new System.Drawing.Point(0, 0);
            this.ClientProjectTaskCatTreeControl1.Name = "ClientProjectTaskCatTreeControl1";
            this.ClientProjectTaskCatTreeControl1.Size = new System.Drawing.Size(455, 344);
            this.ClientProjectTaskCatTreeControl1.TabIndex = 8;
            this.ClientProjectTaskCatTreeControl1.Visible = false;
            this.ClientProjectTaskCatTreeControl1.ClientorProjectorTaskCategoryChanged += new Objects.Controls.ClientProjectTaskCatTreeControl.ClientorProjectorTaskChangedHandler(this.ClientorProjectorTaskChanged);
            this.ClientProjectTaskCatTreeControl1.TaskChanged += new Objects.Controls.ClientProjectTaskCatTreeControl.TaskChangedHandler(this.TaskChanged);
            // 
            // FilterControl1
            // 
            this.FilterControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FilterControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.FilterControl1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.FilterControl1.Location = new System.Drawing.Point(0, 0);
            this.FilterControl1.Name = "FilterControl1";
            this.FilterControl1.Size = new System.Drawing.Size(455, 344);
            this.FilterControl1.TabIndex = 8;
            this.FilterControl1.Visible = false;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 377);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(579, 22);
            this.statusStrip.TabIndex = 8;
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(579, 399);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.MainmenuStrip);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MainmenuStrip;
            this.MinimumSize = new System.Drawing.Size(450, 430);
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MainForm";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.VisibleChanged += new System.EventHandler(this.MainForm_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.MainmenuStrip.ResumeLayout(false);
            this.MainmenuStrip.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Objects.Main MainObject;
        private Objects.RunTypeManager RunTypeManager;
        private RemindMeForm RemindForm;
        private WeekViewForm WeekForm;
        private MonthViewForm MonthForm;
        private int TrayIconStartItem1MenuItem;
        private int TrayIconStopItem1MenuItem;
        private int TrayIconStartItem2MenuItem;
        private int TrayIconStopItem2MenuItem;
        private int TrayIconStartItem3MenuItem;
        private int TrayIconStopItem3MenuItem;
        private System.Windows.Forms.MenuStrip MainmenuStrip;
        private System.Windows.Forms.NotifyIcon TrayIcon;
        private System.Windows.Forms.ContextMenuStrip TrayIconMenu;
        private bool UpdaterIsRunning;

        private Objects.Controls.NavigationPaneControl NavigationPaneControl1;
        private Objects.Controls.ClientProjectTaskCatTreeControl ClientProjectTaskCatTreeControl1;
        private Objects.Controls.FilterControl FilterControl1;
        private System.Windows.Forms.ToolStripMenuItem FileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ImportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ConfigurationMenuItem;
        private Objects.Controls.WeekCalander weekCalander;
        private Objects.Controls.GradientBlueToolStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AboutMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ViewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importPluginsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportPluginsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UpdatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem activateFullVersionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem howToToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem workWithTheCalendarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem useRemindMeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem useWordExportPluginToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem useOutlookImportPluginToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem monthToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem classicToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem weekToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prememberHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.SplitContainer splitContainer1;
    }
}
