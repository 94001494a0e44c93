using System;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;
using CompanyName1.ProgramName1.Objects.Plugin;
using CompanyName1.ProgramName1.Objects.Text;

namespace CompanyName1.ProgramName1.Objects
{
    /// <summary>Builds and loads everything the main window works with.</summary>
    public class Main : IDisposable
    {
        public TaskManager TM;
        public Configuration Configuration;
        public ServiceConfiguration ServiceConfiguration;
        public RemindMeManager RemindMeManager;
        public TextManager Text;
        public UpdateManager UpdateManager;
        public CustomerInformerManager CustomerInformerManager;
        public ImportPluginManager ImportPluginManager;
        public ExportPluginManager ExportPluginManager;

        public Main(RunTypes runType)
        {
            TM = new TaskManager();
            Configuration = Storage.Load<Configuration>("Configuration.xml");
            ServiceConfiguration = Storage.Load<ServiceConfiguration>("ServiceConfiguration.xml");
            Text = new TextManager();
            UpdateManager = new UpdateManager();
            CustomerInformerManager = new CustomerInformerManager(Configuration);
            ImportPluginManager = new ImportPluginManager();
            ExportPluginManager = new ExportPluginManager();
            RemindMeManager = new RemindMeManager(this);
        }
        public void SaveConfiguration()
        {
            Storage.Save("Configuration.xml", Configuration);
        }
        public void SaveServiceConfiguration()
        {
            Storage.Save("ServiceConfiguration.xml", ServiceConfiguration);
        }
        /// <summary>Stops the screenshot timer; the rest stays usable.</summary>
        public void Dispose()
        {
            RemindMeManager.Dispose();
        }
    }
}
