using CompanyName1.ProgramName1.Objects.DataStructures.Enums;

namespace CompanyName1.ProgramName1.Objects
{
    /// <summary>The user's settings. The defaults are those of a first start.</summary>
    public class Configuration
    {
        public TrayIconConfiguration TrayIcon = new TrayIconConfiguration();
        public CalanderConfiguration Calander = new CalanderConfiguration();
        public RemindMeConfiguration RemindMe = new RemindMeConfiguration();
        public UpdateConfiguration Update = new UpdateConfiguration();
        public CustomerInformerConfiguration CustomerInformer = new CustomerInformerConfiguration();
        public DateNotation DateNotation = DateNotation.EU;
        public TimeNotation Timenotation = TimeNotation.Hours24;

        /// <summary>
        /// Copies every value of the given configuration into this one. The parts stay the same
        /// objects, because controls hold on to them.
        /// </summary>
        public void Set(Configuration configuration)
        {
            Storage.CopyFields(configuration.TrayIcon, TrayIcon);
            Storage.CopyFields(configuration.Calander, Calander);
            Storage.CopyFields(configuration.RemindMe, RemindMe);
            Storage.CopyFields(configuration.Update, Update);
            Storage.CopyFields(configuration.CustomerInformer, CustomerInformer);
            DateNotation = configuration.DateNotation;
            Timenotation = configuration.Timenotation;
        }
    }
    /// <summary>The three tasks the tray menu can start and stop.</summary>
    public class TrayIconConfiguration
    {
        public bool Item1Used, Item2Used, Item3Used;
        public int Item1Project, Item1CatTask, Item2Project, Item2CatTask, Item3Project, Item3CatTask;
    }
    /// <summary>The hours the week calendar shows.</summary>
    public class CalanderConfiguration
    {
        public int MinHour = 8, MaxHour = 18;
    }
    public class RemindMeConfiguration
    {
        public int DaysScreenshotsSaved = 7;
    }
    public class UpdateConfiguration
    {
        public UpdatePreferences Preference = UpdatePreferences.AskMe;
    }
    public class CustomerInformerConfiguration
    {
        public bool WelcomeScreenMustBeShowed = true;
    }
    /// <summary>The settings of the screenshot taker.</summary>
    public class ServiceConfiguration
    {
        public bool TakeScreenshots = true;
        /// <summary>Minutes between two screenshots.</summary>
        public int ScreenshotInterval = 5;
    }
}
