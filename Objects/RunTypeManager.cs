using System;
using CompanyName1.CommonObjects.Hesiod;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;

namespace CompanyName1.ProgramName1.Objects
{
    /// <summary>
    /// Which version runs: the full version once the licence server accepted a serial, a trial of
    /// TrialDays days, or the light version with its limits. With nothing stored the run type is
    /// FullVersion without an accepted serial, so the serial is asked for.
    /// </summary>
    public class RunTypeManager
    {
        public readonly int LightNroffProjects = 5;
        public readonly int lightNroffTaskCategorys = 5;
        public readonly int LightNroffScreenshotFilters = 2;
        public readonly int LightNroffMaxDaysScreenShotsSaved = 7;
        public const int TrialDays = 30;
        private const string FileName = "RunType.xml";

        private RunTypeData Data;

        public RunTypeManager()
        {
            Data = Storage.Load<RunTypeData>(FileName);
        }
        public RunTypes GetCurrentRunType()
        {
            return Data.RunType;
        }
        public bool ShowSerialInputForm => Data.RunType == RunTypes.FullVersion && string.IsNullOrEmpty(Data.Serial);
        public bool ShowVersionDeciderForm => Data.RunType == RunTypes.Trial && (DateTime.Now - Data.TrialStart).TotalDays > TrialDays;

        public int GetTrialDaysLeft()
        {
            return TrialDays - (int)(DateTime.Now - Data.TrialStart).TotalDays;
        }
        /// <summary>
        /// The first switch to Trial records the trial's start. The full version is only given by
        /// Activate.
        /// </summary>
        public void SetRunModus(RunTypes runType)
        {
            if (runType == RunTypes.FullVersion && string.IsNullOrEmpty(Data.Serial))
            {
                return;
            }
            if (runType == RunTypes.Trial && Data.TrialStart == default(DateTime))
            {
                Data.TrialStart = DateTime.Now;
            }
            Data.RunType = runType;
            Storage.Save(FileName, Data);
        }
        /// <summary>Switches to the full version when the licence server accepts the serial.</summary>
        public bool Activate(string serial, string licenceServerUrl)
        {
            if (!LicenceServer.IsSerialAccepted(licenceServerUrl, serial))
            {
                return false;
            }
            Data.Serial = serial;
            SetRunModus(RunTypes.FullVersion);
            return true;
        }
        /// <summary>Whether one more can be added to count items whose light version limit is limit.</summary>
        public bool IsWithinLightLimit(int count, int limit)
        {
            return Data.RunType != RunTypes.Light || count < limit;
        }
    }
    public class RunTypeData
    {
        public RunTypes RunType;
        public DateTime TrialStart;
        public string Serial;
    }
}
