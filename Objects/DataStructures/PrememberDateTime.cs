using System;
using CompanyName1.ProgramName1.Objects.DataStructures.Enums;

namespace CompanyName1.ProgramName1.Objects.DataStructures
{
    /// <summary>
    /// A day and a time of day to the minute. Hour 24 with Minute 0 stands for the end of the day.
    /// </summary>
    public class PrememberDateTime : IComparable
    {
        public int Year, Month, Day, Hour, Minute;

        public PrememberDateTime()
        {
        }
        public PrememberDateTime(int year, int month, int day, int hour, int minute)
        {
            Year = year;
            Month = month;
            Day = day;
            Hour = hour;
            Minute = minute;
        }
        public PrememberDateTime(DateTime dateTime) : this(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute)
        {
        }
        /// <summary>The day at the given minute of the day; minute 1440 is 24:00.</summary>
        public PrememberDateTime(DateTime day, int minuteOfDay) : this(day.Year, day.Month, day.Day, minuteOfDay / 60, minuteOfDay % 60)
        {
        }

        /// <summary>
        /// Needs a valid Year, Month and Day. The parameterless constructor leaves them 0, and then
        /// this throws.
        /// </summary>
        public DateTime Date => new DateTime(Year, Month, Day);
        public int MinuteOfDay => Hour * 60 + Minute;

        public DateTime ToDateTime()
        {
            // AddMinutes carries 24:00 into 00:00 of the next day.
            return Date.AddMinutes(MinuteOfDay);
        }
        public object Clone()
        {
            return MemberwiseClone();
        }
        public int CompareTo(object other)
        {
            // other must be a PrememberDateTime. Through ToDateTime, 24:00 compares equal to 00:00
            // of the next day.
            return ToDateTime().CompareTo(((PrememberDateTime)other).ToDateTime());
        }
        public string ToDateString(DateNotation dateNotation)
        {
            return Date.ToString(dateNotation == DateNotation.EU ? "dd.MM.yyyy" : "MM/dd/yyyy");
        }
        public string ToTimeString(TimeNotation timeNotation)
        {
            if (timeNotation == TimeNotation.Hours24)
            {
                return Hour.ToString("00") + ":" + Minute.ToString("00");
            }
            // Hour 0 shows 12 AM, 12 shows 12 PM, 13 shows 1 PM, and 24 (end of day) shows 12 AM.
            return (Hour % 12 == 0 ? 12 : Hour % 12) + ":" + Minute.ToString("00") + (Hour < 12 || Hour == 24 ? " AM" : " PM");
        }
        public string ToString(DateNotation dateNotation, TimeNotation timeNotation)
        {
            return ToDateString(dateNotation) + " " + ToTimeString(timeNotation);
        }
    }
}
