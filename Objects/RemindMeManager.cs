using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CompanyName1.ProgramName1.Objects.DataStructures;

namespace CompanyName1.ProgramName1.Objects
{
    /// <summary>
    /// Takes a screenshot every ScreenshotInterval minutes while the program runs, into
    /// Screenshots/yyyy-MM-dd/HHmmss.png, and records the active window's title in that day's
    /// titles.txt. The display filters name the screenshots by the titles they contain.
    /// </summary>
    public class RemindMeManager : IDisposable
    {
        private const string FilterFileName = "ScreenShotDisplayFilters.xml";
        private const string TitlesFileName = "titles.txt";

        private Main MainObject;
        private RemindMeScreenShotDisplayFilterList Filters;
        private DateTime CurrentDay = DateTime.Today;
        private DateTime LastScreenshot;
        private Timer Timer;

        public RemindMeManager(Main mainObject)
        {
            MainObject = mainObject;
            Filters = Storage.Load<RemindMeScreenShotDisplayFilterList>(FilterFileName);
            DeleteOldScreenshots();
            Timer = new Timer { Interval = 10000, Enabled = true };
            Timer.Tick += delegate { TakeScreenshotWhenDue(); };
        }
        public void Dispose()
        {
            Timer.Dispose();
        }
        public static string ScreenshotFolder => Storage.GetPath("Screenshots");

        #region Screenshots
        /// <summary>Deletes the days older than DaysScreenshotsSaved.</summary>
        public void DeleteOldScreenshots()
        {
            if (!Directory.Exists(ScreenshotFolder))
            {
                return;
            }
            foreach (string folder in Directory.GetDirectories(ScreenshotFolder))
            {
                DateTime day;
                if (DateTime.TryParseExact(Path.GetFileName(folder), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out day) && day < DateTime.Today.AddDays(-MainObject.Configuration.RemindMe.DaysScreenshotsSaved))
                {
                    Directory.Delete(folder, true);
                }
            }
        }
        private void TakeScreenshotWhenDue()
        {
            if (MainObject.ServiceConfiguration.TakeScreenshots && DateTime.Now - LastScreenshot >= TimeSpan.FromMinutes(MainObject.ServiceConfiguration.ScreenshotInterval))
            {
                LastScreenshot = DateTime.Now;
                SaveScreenshot(LastScreenshot, WindowsInteraction.GetActiveWindowTitle());
            }
        }
        public void SaveScreenshot(DateTime time, string title)
        {
            string folder = Path.Combine(ScreenshotFolder, time.ToString("yyyy-MM-dd"));
            Directory.CreateDirectory(folder);
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            using (Bitmap bitmap = new Bitmap(bounds.Width, bounds.Height))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
                }
                bitmap.Save(Path.Combine(folder, time.ToString("HHmmss") + ".png"), ImageFormat.Png);
            }
            File.AppendAllText(Path.Combine(folder, TitlesFileName), time.ToString("HHmmss") + "\t" + title + Environment.NewLine);
        }
        /// <summary>Picks the day GetScreenShots shows.</summary>
        public void SetCurrentDateTime(ValueType day)
        {
            CurrentDay = ((DateTime)day).Date;
        }
        /// <summary>The current day's screenshots in the order taken, each with the first filter whose text its title contains.</summary>
        public List<RemindMeScreenShot> GetScreenShots()
        {
            List<RemindMeScreenShot> screenshots = new List<RemindMeScreenShot>();
            string folder = Path.Combine(ScreenshotFolder, CurrentDay.ToString("yyyy-MM-dd"));
            if (!File.Exists(Path.Combine(folder, TitlesFileName)))
            {
                return screenshots;
            }
            foreach (string line in File.ReadAllLines(Path.Combine(folder, TitlesFileName)))
            {
                string[] parts = line.Split(new[] { '\t' }, 2);
                RemindMeScreenShot screenshot = new RemindMeScreenShot { Title = parts[1], FileName = Path.Combine(folder, parts[0] + ".png") };
                screenshot.Time = CurrentDay + TimeSpan.ParseExact(parts[0], "hhmmss", CultureInfo.InvariantCulture);
                screenshot.Filter = Filters.Find(f => screenshot.Title.IndexOf(f.Text, StringComparison.OrdinalIgnoreCase) >= 0);
                screenshots.Add(screenshot);
            }
            return screenshots;
        }
        /// <summary>
        /// A task from the first screenshot's time to the last one's plus the interval, at most to
        /// 24:00, for the first screenshot's filter.
        /// </summary>
        public Task CreateTask(RemindMeScreenShot first, RemindMeScreenShot last)
        {
            Task task = new Task { Title = first.Filter == null ? first.Title : first.Filter.Name, StartDateTime = new PrememberDateTime(first.Time) };
            DateTime end = last.Time.AddMinutes(MainObject.ServiceConfiguration.ScreenshotInterval);
            task.EndDateTime = end.Date == first.Time.Date ? new PrememberDateTime(end) : new PrememberDateTime(first.Time.Date, 24 * 60);
            if (first.Filter != null)
            {
                task.ProjectId = first.Filter.ProjectId;
                task.TaskCategoryId = first.Filter.TaskCategoryId;
            }
            return task;
        }
        /// <summary>Books each run of consecutive screenshots that match one filter as a task, where the task manager accepts it.</summary>
        public void AutoAddTasks(ValueType day)
        {
            SetCurrentDateTime(day);
            List<RemindMeScreenShot> screenshots = GetScreenShots();
            for (int first = 0, last; first < screenshots.Count; first = last + 1)
            {
                for (last = first; last + 1 < screenshots.Count && screenshots[last + 1].Filter == screenshots[first].Filter; last++)
                {
                }
                Task task = CreateTask(screenshots[first], screenshots[last]);
                if (screenshots[first].Filter != null && MainObject.TM.IsvalidTask(task))
                {
                    MainObject.TM.AddTask(task);
                }
            }
        }
        #endregion

        #region Filters
        public RemindMeScreenShotDisplayFilterList GetScreenShotFilters()
        {
            return Filters;
        }
        public void AddScreenShotFilter(RemindMeScreenShotDisplayFilter filter)
        {
            filter.id = TaskManager.NextId(Filters.Select(f => f.id));
            Filters.Add(filter);
            SaveScreenShotDisplayFilterListFileName();
        }
        public void DeleteScreenShotFilter(int id)
        {
            Filters.RemoveAll(f => f.id == id);
            SaveScreenShotDisplayFilterListFileName();
        }
        /// <summary>Keeps the first count filters; the caller saves.</summary>
        public void TrimDownScreenshotFilterList(int count)
        {
            if (Filters.Count > count)
            {
                Filters.RemoveRange(count, Filters.Count - count);
            }
        }
        /// <summary>Writes the filter list, also after a filter was edited in place.</summary>
        public void SaveScreenShotDisplayFilterListFileName()
        {
            Storage.Save(FilterFileName, Filters);
        }
        #endregion
    }
}
