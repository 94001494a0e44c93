using System;
using System.Configuration;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects;
using CompanyName1.ProgramName1.Objects.Forms;

namespace ProgramName1GUI
{
    /// <summary>
    /// Asks for the serial of the standard version and hands it to the licence server
    /// (LicenceUrl in the .config). Only the server's yes closes the form with OK.
    /// </summary>
    public class ActivateFullForm : Form
    {
        private RunTypeManager RunTypeManager;
        private TextBox SerialBox;

        public ActivateFullForm(RunTypeManager RunTypeManager)
        {
            this.RunTypeManager = RunTypeManager;
            FormHelper.SetupDialog(this, "Activate Standard Version", 340, 75);
            SerialBox = FormHelper.AddRow(this, 10, 10, "Serial", new TextBox());
            FormHelper.AddOkCancel(this, 42, OkButton_Click);
        }
        private void OkButton_Click(object sender, EventArgs e)
        {
            if (SerialBox.Text.Trim() == "")
            {
                MessageBox.Show("Please enter your serial.", Text);
            }
            else if (RunTypeManager.Activate(SerialBox.Text.Trim(), ConfigurationManager.AppSettings["LicenceUrl"]))
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("The serial was not accepted.", Text);
            }
        }
    }
}
