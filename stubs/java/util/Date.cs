// Stand-in for java.util.Date (an instant in milliseconds since 1970 UTC), java.util.TimeZone
// (on .NET's TimeZoneInfo) and java.util.Locale.
using System;

namespace java.util
{
    public class Date : java.lang.Object, java.lang.Comparable, IComparable
    {
        private readonly long millis;

        public Date() : this(java.lang.System.currentTimeMillis()) { }

        public Date(long date) { millis = date; }

        public long getTime() => millis;

        public override bool equals(object obj) => obj is Date other && other.millis == millis;

        public override int hashCode() => (int)millis ^ (int)(millis >> 32);

        public int compareTo(object other) => millis.CompareTo(((Date)other).millis);

        int IComparable.CompareTo(object other) => compareTo(other);

        // Java's form, e.g. "Tue Jan 02 03:04:05 GMT 2024", in the default time zone.
        public override string toString() => new java.text.SimpleDateFormat("EEE MMM dd HH:mm:ss zzz yyyy").format(this);
    }

    public class TimeZone : java.lang.Object
    {
        private readonly TimeZoneInfo info;
        private readonly string id;

        private TimeZone(TimeZoneInfo info, string id)
        {
            this.info = info;
            this.id = id;
        }

        // The zone with the ID (IANA names, "GMT", "UTC", or custom "GMT+hh:mm"); GMT when unknown.
        public static TimeZone getTimeZone(string id)
        {
            var custom = global::System.Text.RegularExpressions.Regex.Match(id ?? "", @"^GMT([+-])(\d{1,2})(?::?(\d{2}))?$");
            if (custom.Success)
            {
                int hours = int.Parse(custom.Groups[2].Value), minutes = custom.Groups[3].Success ? int.Parse(custom.Groups[3].Value) : 0;
                if (hours <= 23 && minutes <= 59)
                {
                    var offset = new TimeSpan(hours, minutes, 0) * (custom.Groups[1].Value == "-" ? -1 : 1);
                    string name = "GMT" + custom.Groups[1].Value + hours.ToString("00") + ":" + minutes.ToString("00");
                    return new TimeZone(TimeZoneInfo.CreateCustomTimeZone(name, offset, name, name), name);
                }
            }
            try
            {
                return new TimeZone(TimeZoneInfo.FindSystemTimeZoneById(id), id);
            }
            catch (Exception e) when (e is TimeZoneNotFoundException || e is InvalidTimeZoneException || e is ArgumentException)
            {
                return new TimeZone(TimeZoneInfo.Utc, "GMT");
            }
        }

        /// <summary>
        /// On Windows, TimeZoneInfo.Local.Id is a Windows zone name, so getID gives that here,
        /// where Java's default zone has an IANA-style ID.
        /// </summary>
        public static TimeZone getDefault() => new TimeZone(TimeZoneInfo.Local, TimeZoneInfo.Local.Id);

        public string getID() => id;

        public bool inDaylightTime(Date date) => info.IsDaylightSavingTime(DateTimeOffset.FromUnixTimeMilliseconds(date.getTime()));

        // The zone's offset from UTC, in milliseconds, at the instant.
        public int getOffset(long date) => (int)info.GetUtcOffset(DateTimeOffset.FromUnixTimeMilliseconds(date)).TotalMilliseconds;

        // The zone's offset from UTC for a wall-clock time in the zone.
        internal TimeSpan offsetForLocal(DateTime local) => info.GetUtcOffset(DateTime.SpecifyKind(local, DateTimeKind.Unspecified));

        internal string displayName(bool daylight) => daylight ? info.DaylightName : info.StandardName;

        public override string toString() => "java.util.TimeZone[id=\"" + id + "\"]";
    }

    public sealed class Locale : java.lang.Object
    {
        public static readonly Locale ROOT = new Locale("");
        public static readonly Locale US = new Locale("en_US");
        private readonly string name;

        private Locale(string name) { this.name = name; }

        /// <summary>
        /// Java gives the JVM's default locale, taken from the system; this stub always gives US.
        /// </summary>
        public static Locale getDefault() => US;

        public override string toString() => name;
    }
}
