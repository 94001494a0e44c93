using CompanyName1.ProgramName1.Objects.Forms;

namespace CompanyName1.ProgramName1.Objects
{
    public class CustomerInformerManager
    {
        private Configuration Configuration;

        public CustomerInformerManager(Configuration configuration)
        {
            Configuration = configuration;
        }
        /// <summary>Shows the welcome form and clears the flag; the caller saves the configuration.</summary>
        public void ShowWelcomeForm()
        {
            using (WelcomeForm form = new WelcomeForm())
            {
                form.ShowDialog();
            }
            Configuration.CustomerInformer.WelcomeScreenMustBeShowed = false;
        }
    }
}
