using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CompanyName1.ProgramName1.Objects;
using CompanyName1.ProgramName1.Objects.DataStructures;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;
using CompanyName1.CommonObjects.Hesiod;

namespace ProgramName1GUI
{
    /// <summary>
    /// Shown without a control box, so the form only closes through one of the two buttons.
    /// </summary>
    public class VersionDecider : Form
    {
        RunTypeManager RunTypeManager;
        Main MainObject;
        
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private Button Fullbutton;
        private Button Lightbutton;
        private Label label2;

		public VersionDecider(RunTypeManager RunTypeManager, Main MainObject)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            
            this.RunTypeManager = RunTypeManager;
            this.MainObject = MainObject;
            
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.Fullbutton = new System.Windows.Forms.Button();
            this.Lightbutton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Fullbutton
            // 
            this.Fullbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Fullbutton.Location = new System.Drawing.Point(106, 41);
            this.Fullbutton.Name = "Fullbutton";
            this.Fullbutton.Size = new System.Drawing.Size(105, 23);
            this.Fullbutton.TabIndex = 1;
            this.Fullbutton.Text = "Standard Version";
            this.Fullbutton.UseVisualStyleBackColor = true;
            this.Fullbutton.Click += new System.EventHandler(this.Fullbutton_Click);
            // 
            // Lightbutton
            // 
            this.Lightbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Lightbutton.Location = new System.Drawing.Point(10, 41);
            this.Lightbutton.Name = "Lightbutton";
            this.Lightbutton.Size = new System.Drawing.Size(90, 23);
            this.Lightbutton.TabIndex = 2;
            this.Lightbutton.Text = "Light Version";
            this.Lightbutton.UseVisualStyleBackColor = true;
            this.Lightbutton.Click += new System.EventHandler(this.Lightbutton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(205, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "With which version do you want to work ?";
            // 
            // VersionDecider
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(223, 76);
            this.ControlBox = false;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Lightbutton);
            this.Controls.Add(this.Fullbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VersionDecider";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trial Period Expired ";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private void Fullbutton_Click(object sender, EventArgs e)
        {
            ActivateFullForm F = null;
            F = new ActivateFullForm(RunTypeManager);
            // The dialog only closes after a successful activation. Cancelling leaves the user
            // here to choose again.
            if (F.ShowDialog() == DialogResult.OK)
            {
                Close();
            }
        }

        private void Lightbutton_Click(object sender, EventArgs e)
        {
            ProjectList PL = null;
            RemindMeScreenShotDisplayFilterList RSL = null;
            TaskCategoryList TL = null;

            int LightProjects = RunTypeManager.LightNroffProjects;
            int LightTaskCategorys = RunTypeManager.lightNroffTaskCategorys;
            int LightFilters = RunTypeManager.LightNroffScreenshotFilters;

            int I = 0;
            int II = 0;

            // Nothing is deleted or saved unless the user confirms with Yes. Answering No keeps
            // this dialog open.
            if (MessageBox.Show("Do you want to continue with the light version ?\n" +
                                "If you have more than the amount allowed Filters(" + LightFilters.ToString() + ") , Projects(" + LightProjects.ToString() + "), or Task Categories(" + LightTaskCategorys.ToString() + ") these will be deleted.",
                                "Premember Light", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) ==
                DialogResult.Yes)
            {
                // Filters are trimmed only when there are more than the light limit, so a list
                // already within the limit is left untouched.
                RSL = MainObject.RemindMeManager.GetScreenShotFilters();
                if (RSL.Count > RunTypeManager.LightNroffScreenshotFilters)
                {
                    MainObject.RemindMeManager.TrimDownScreenshotFilterList(RunTypeManager.LightNroffScreenshotFilters);
                }

                PL = MainObject.TM.GetAllProjects();
                if (PL.Count > RunTypeManager.LightNroffProjects)
                {
                    // Deleting from the highest index down keeps lower indices valid while the
                    // list shrinks; the first LightNroffProjects projects are kept. Example: 7
                    // projects with a limit of 5 deletes indices 6 and 5.
                    for (I = PL.Count - 1; (I > RunTypeManager.LightNroffProjects - 1); I--)
                    {
                        MainObject.TM.DeleteProject(PL[I].id);
                    }
                }

                // The project list is fetched again so the category loop only visits projects that
                // survived the trim.
                PL = MainObject.TM.GetAllProjects();
                for (I = 0; I < PL.Count; I++)
                {
                    TL = MainObject.TM.GetTaskCategorys(PL[I].id);
                    // Each remaining project keeps its first lightNroffTaskCategorys categories,
                    // counting down for the same reason as the project loop. When the count is
                    // already within the limit, the loop body never runs.
                    for (II = TL.Count - 1; II > RunTypeManager.lightNroffTaskCategorys - 1; II--)
                    {
                        MainObject.TM.DeleteTaskCategory(PL[I].id, TL[II].id);
                    }
                }

                // Set back the Max Days Screenshots for the Light Version
                if (MainObject.Configuration.RemindMe.DaysScreenshotsSaved > RunTypeManager.LightNroffMaxDaysScreenShotsSaved)
                {
                    MainObject.Configuration.RemindMe.DaysScreenshotsSaved = RunTypeManager.LightNroffMaxDaysScreenShotsSaved;
                }

                MainObject.Configuration.Update.Preference = UpdatePreferences.newVersion;
                // The run mode is switched before saving so the stored configuration reflects the
                // light version together with the trimmed limits.
                RunTypeManager.SetRunModus(RunTypes.Light);
                MainObject.SaveConfiguration();
                MainObject.RemindMeManager.SaveScreenShotDisplayFilterListFileName();

                Close();
            }
        }

    }
}
