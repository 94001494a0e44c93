// Stand-in for Outlook's object model, which cannot be had here: only the members the Outlook
// import plugin calls. The calendar is read from a plain file, $OUTLOOK_CALENDAR_FILE or else
// ~/outlook-calendar.txt, one appointment a line: yyyy-MM-dd HH:mm;yyyy-MM-dd HH:mm;Subject
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlDefaultFolders { olFolderCalendar = 9 }

    public class Application
    {
        public NameSpace GetNamespace(string Type)
        {
            return new NameSpace();
        }
    }
    public class NameSpace
    {
        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType)
        {
            return new MAPIFolder();
        }
    }
    public class MAPIFolder
    {
        public IEnumerable<object> Items
        {
            get
            {
                string file = Environment.GetEnvironmentVariable("OUTLOOK_CALENDAR_FILE") ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "outlook-calendar.txt");
                foreach (string line in File.Exists(file) ? File.ReadAllLines(file) : new string[0])
                {
                    string[] parts = line.Split(new[] { ';' }, 3);
                    if (parts.Length == 3)
                    {
                        yield return new AppointmentItem { Start = Parse(parts[0]), End = Parse(parts[1]), Subject = parts[2] };
                    }
                }
            }
        }
        private static DateTime Parse(string text)
        {
            return DateTime.ParseExact(text.Trim(), "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
        }
    }
    public class AppointmentItem
    {
        public string Subject;
        public DateTime Start, End;
    }
}
