using System.Windows.Forms;

namespace CompanyName1.ProgramName1.Objects.Forms
{
    /// <summary>Shown once, on the first start.</summary>
    public class WelcomeForm : Form
    {
        public WelcomeForm()
        {
            FormHelper.SetupDialog(this, "Welcome", 380, 150);
            FormHelper.Place(this, new Label { Height = 90 }, 15, 15, 350,
                "Welcome! Add your clients, their projects and task categories under \"Clients and projects\", " +
                "then book your tasks on the week calendar or start and stop them from the tray icon. " +
                "\"Remind me\" shows the screenshots of a day, to remind you what you did.");
            AcceptButton = FormHelper.AddButton(this, 285, 115, "OK", delegate { Close(); });
        }
    }
    public class AboutForm : Form
    {
        public AboutForm(string version)
        {
            FormHelper.SetupDialog(this, "About", 260, 90);
            FormHelper.Place(this, new Label(), 15, 15, 230, Application.ProductName);
            FormHelper.Place(this, new Label(), 15, 35, 230, "Version " + version);
            AcceptButton = FormHelper.AddButton(this, 165, 58, "OK", delegate { Close(); });
        }
    }
}
