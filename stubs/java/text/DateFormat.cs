// Stand-in for java.text.DateFormat / SimpleDateFormat (Java's pattern letters, lenient parsing
// that stops at the first field it cannot read and ignores what follows), ParseException and
// MessageFormat. Names of months, days and AM/PM are English.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace java.text
{
    public class ParseException : java.lang.Exception
    {
        private readonly int errorOffset;

        public ParseException(string s, int errorOffset) : base(s) { this.errorOffset = errorOffset; }

        public int getErrorOffset() => errorOffset;
    }

    public abstract class DateFormat : java.lang.Object
    {
        protected java.util.TimeZone zone = java.util.TimeZone.getDefault();

        public string format(java.util.Date date) => formatDate(date);

        public java.util.Date parse(string source)
        {
            java.util.Date result = parseDate(source, out int errorIndex);
            if (result == null) throw new ParseException("Unparseable date: \"" + source + "\"", errorIndex);
            return result;
        }

        public void setTimeZone(java.util.TimeZone zone) { this.zone = zone; }

        public java.util.TimeZone getTimeZone() => zone;

        protected abstract string formatDate(java.util.Date date);

        protected abstract java.util.Date parseDate(string source, out int errorIndex);
    }

    public class SimpleDateFormat : DateFormat
    {
        private static readonly DateTimeFormatInfo Names = CultureInfo.InvariantCulture.DateTimeFormat;
        private const string Letters = "GyMdEaHkKhmsSzZXDu";

        // A pattern letter with its count, or a literal text (letter '\0').
        private readonly List<(char letter, int count, string text)> tokens = new List<(char, int, string)>();

        public SimpleDateFormat(string pattern)
        {
            if (pattern == null) throw new java.lang.NullPointerException();
            for (int i = 0; i < pattern.Length;)
            {
                char c = pattern[i];
                if (c == '\'')
                {
                    if (i + 1 < pattern.Length && pattern[i + 1] == '\'') { tokens.Add(('\0', 0, "'")); i += 2; continue; }
                    int end = pattern.IndexOf('\'', i + 1);
                    var quoted = new StringBuilder();
                    for (;;)
                    {
                        if (end < 0) throw new java.lang.IllegalArgumentException("Unterminated quote");
                        quoted.Append(pattern, i + 1, end - i - 1);
                        if (end + 1 < pattern.Length && pattern[end + 1] == '\'') { quoted.Append('\''); i = end + 1; end = pattern.IndexOf('\'', i + 1); continue; }
                        break;
                    }
                    tokens.Add(('\0', 0, quoted.ToString()));
                    i = end + 1;
                }
                else if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z'))
                {
                    // Java also accepts L, Y, w, W and F as pattern letters; this stub rejects
                    // them as illegal.
                    if (Letters.IndexOf(c) < 0) throw new java.lang.IllegalArgumentException("Illegal pattern character '" + c + "'");
                    int n = 1;
                    while (i + n < pattern.Length && pattern[i + n] == c) n++;
                    tokens.Add((c, n, null));
                    i += n;
                }
                else
                {
                    tokens.Add(('\0', 0, c.ToString()));
                    i++;
                }
            }
        }

        // Names of months and days are English in every locale here.
        public SimpleDateFormat(string pattern, java.util.Locale locale) : this(pattern) { }

        protected override string formatDate(java.util.Date date)
        {
            long millis = date.getTime();
            TimeSpan offset = TimeSpan.FromMilliseconds(zone.getOffset(millis));
            DateTime t = DateTimeOffset.FromUnixTimeMilliseconds(millis).ToOffset(offset).DateTime;
            var sb = new StringBuilder();
            foreach (var (letter, count, text) in tokens)
            {
                switch (letter)
                {
                    case '\0': sb.Append(text); break;
                    // Java writes BC for dates before year 1 and also parses BC; here the era is
                    // always AD.
                    case 'G': sb.Append("AD"); break;
                    case 'y': sb.Append(count == 2 ? pad(t.Year % 100, 2) : pad(t.Year, count)); break;
                    case 'M': sb.Append(count >= 4 ? Names.GetMonthName(t.Month) : count == 3 ? Names.GetAbbreviatedMonthName(t.Month) : pad(t.Month, count)); break;
                    case 'd': sb.Append(pad(t.Day, count)); break;
                    case 'D': sb.Append(pad(t.DayOfYear, count)); break;
                    case 'E': sb.Append(count >= 4 ? Names.GetDayName(t.DayOfWeek) : Names.GetAbbreviatedDayName(t.DayOfWeek)); break;
                    case 'u': sb.Append(pad(t.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)t.DayOfWeek, count)); break;
                    case 'a': sb.Append(t.Hour < 12 ? "AM" : "PM"); break;
                    case 'H': sb.Append(pad(t.Hour, count)); break;
                    case 'k': sb.Append(pad(t.Hour == 0 ? 24 : t.Hour, count)); break;
                    case 'K': sb.Append(pad(t.Hour % 12, count)); break;
                    case 'h': sb.Append(pad(t.Hour % 12 == 0 ? 12 : t.Hour % 12, count)); break;
                    case 'm': sb.Append(pad(t.Minute, count)); break;
                    case 's': sb.Append(pad(t.Second, count)); break;
                    case 'S': sb.Append(pad(t.Millisecond, count)); break;
                    // With fewer than four letters, Java writes the zone's short name, such as
                    // PST, where the zone has one. Here every zone except a zero-offset GMT or UTC
                    // gets "GMT" plus its offset.
                    case 'z':
                        if (count >= 4) sb.Append(zone.displayName(zone.inDaylightTime(date)));
                        else if (offset == TimeSpan.Zero && (zone.getID() == "GMT" || zone.getID() == "UTC")) sb.Append(zone.getID());
                        else sb.Append("GMT").Append(offsetText(offset, ":"));
                        break;
                    case 'Z': sb.Append(offsetText(offset, "")); break;
                    case 'X':
                        if (offset == TimeSpan.Zero) sb.Append('Z');
                        else sb.Append(count == 1 ? offsetText(offset, "").Substring(0, 3) : offsetText(offset, count == 2 ? "" : ":"));
                        break;
                }
            }
            return sb.ToString();
        }

        private static string pad(int value, int width) => value.ToString(CultureInfo.InvariantCulture).PadLeft(width, '0');

        private static string offsetText(TimeSpan offset, string separator)
        {
            TimeSpan abs = offset.Duration();
            return (offset < TimeSpan.Zero ? "-" : "+") + pad(abs.Hours, 2) + separator + pad(abs.Minutes, 2);
        }

        private static bool isNumeric(char letter, int count) => letter != '\0' && "EaGzZX".IndexOf(letter) < 0 && !(letter == 'M' && count >= 3);

        protected override java.util.Date parseDate(string text, out int errorIndex)
        {
            int year = 1970, month = 1, day = 1, dayOfYear = -1, hour = 0, minute = 0, second = 0, millis = 0, ampm = -1;
            bool twelveHour = false;
            TimeSpan? offset = null;
            int pos = 0;
            for (int i = 0; i < tokens.Count; i++)
            {
                var (letter, count, literal) = tokens[i];
                errorIndex = pos;
                if (letter == '\0')
                {
                    if (pos + literal.Length > text.Length || string.CompareOrdinal(text, pos, literal, 0, literal.Length) != 0) return null;
                    pos += literal.Length;
                    continue;
                }
                // Java skips spaces and tabs before every field, names and zones included; this
                // stub skips them only before number fields.
                if (isNumeric(letter, count))
                {
                    while (pos < text.Length && (text[pos] == ' ' || text[pos] == '\t')) pos++;
                    errorIndex = pos;
                    // A field directly followed by another number field takes exactly its count of digits.
                    bool abutting = i + 1 < tokens.Count && isNumeric(tokens[i + 1].letter, tokens[i + 1].count);
                    int start = pos, limit = abutting ? Math.Min(text.Length, pos + count) : text.Length;
                    while (pos < limit && text[pos] >= '0' && text[pos] <= '9') pos++;
                    if (pos == start || pos - start > 9) return null;
                    int value = int.Parse(text.AsSpan(start, pos - start), NumberStyles.None, CultureInfo.InvariantCulture);
                    switch (letter)
                    {
                        case 'y':
                            year = count <= 2 && pos - start == 2 ? twoDigitYear(value) : value;
                            break;
                        case 'M': month = value; break;
                        case 'd': day = value; break;
                        case 'D': dayOfYear = value; break;
                        case 'H': hour = value; twelveHour = false; break;
                        case 'k': hour = value == 24 ? 0 : value; twelveHour = false; break;
                        case 'K': hour = value; twelveHour = true; break;
                        case 'h': hour = value == 12 ? 0 : value; twelveHour = true; break;
                        case 'm': minute = value; break;
                        case 's': second = value; break;
                        case 'S': millis = value; break;
                    }
                    continue;
                }
                int matched;
                switch (letter)
                {
                    case 'M':
                        matched = matchName(text, pos, Names.MonthNames, Names.AbbreviatedMonthNames, out int m);
                        month = m + 1;
                        break;
                    case 'E':
                        matched = matchName(text, pos, Names.DayNames, Names.AbbreviatedDayNames, out _);
                        break;
                    case 'a':
                        matched = matchName(text, pos, new[] { "AM", "PM" }, new string[0], out ampm);
                        break;
                    case 'G':
                        matched = matchName(text, pos, new[] { "AD" }, new string[0], out _);
                        break;
                    default:
                        matched = parseZone(text, pos, letter == 'X', out TimeSpan zoneOffset);
                        offset = zoneOffset;
                        break;
                }
                if (matched <= 0) return null;
                pos += matched;
            }
            errorIndex = -1;
            if (twelveHour && ampm == 1) hour += 12;
            try
            {
                // Lenient: fields past their range roll over into the next larger field.
                DateTime local = new DateTime(year, 1, 1);
                local = dayOfYear >= 0 && day == 1 && month == 1 ? local.AddDays(dayOfYear - 1) : local.AddMonths(month - 1).AddDays(day - 1);
                local = local.AddHours(hour).AddMinutes(minute).AddSeconds(second).AddMilliseconds(millis);
                TimeSpan zoneOffsetAt = offset ?? zone.offsetForLocal(local);
                return new java.util.Date(new DateTimeOffset(local.Ticks - zoneOffsetAt.Ticks, TimeSpan.Zero).ToUnixTimeMilliseconds());
            }
            catch (ArgumentOutOfRangeException)
            {
                errorIndex = 0;
                return null;
            }
        }

        // Two-digit years fall within 80 years before and 20 years after now.
        private static int twoDigitYear(int yy)
        {
            // Java compares the whole parsed date with the moment 80 years back, so in that
            // boundary year a date earlier than today's day and month moves a century ahead. Here
            // the year alone decides.
            int start = DateTime.Now.Year - 80;
            int year = start / 100 * 100 + yy;
            return year < start ? year + 100 : year;
        }

        // Matches a full name, else a short one, ignoring case; returns the length matched.
        private static int matchName(string text, int pos, string[] full, string[] shortNames, out int index)
        {
            foreach (string[] names in new[] { full, shortNames })
            {
                int best = -1;
                for (int i = 0; i < names.Length; i++)
                {
                    string name = names[i];
                    if (name.Length > 0 && pos + name.Length <= text.Length && (best < 0 || name.Length > names[best].Length)
                        && string.Compare(text, pos, name, 0, name.Length, StringComparison.OrdinalIgnoreCase) == 0) best = i;
                }
                if (best >= 0) { index = best; return names[best].Length; }
            }
            index = -1;
            return 0;
        }

        private static readonly Dictionary<string, int> ZoneHours = new Dictionary<string, int>
        {
            ["GMT"] = 0, ["UTC"] = 0, ["UT"] = 0,
            ["EST"] = -5, ["EDT"] = -4, ["CST"] = -6, ["CDT"] = -5, ["MST"] = -7, ["MDT"] = -6, ["PST"] = -8, ["PDT"] = -7
        };

        // Zones as "GMT", "GMT-08:00", a US zone name, RFC 822 "-0800", or ISO 8601 ("Z", "-08",
        // "-0800", "-08:00") for 'X'; returns the length matched.
        private static int parseZone(string text, int pos, bool iso, out TimeSpan offset)
        {
            offset = TimeSpan.Zero;
            var m = global::System.Text.RegularExpressions.Regex.Match(text.Substring(pos), iso
                ? @"^(?:Z|([+-])(\d\d)(?::?(\d\d))?)"
                : @"^(?:(GMT|UTC|UT)(?:([+-])(\d{1,2})(?::?(\d\d))?)?|([A-Z]{3})|([+-])(\d\d)(\d\d))");
            if (!m.Success) return 0;
            if (iso)
            {
                if (m.Value != "Z") offset = signed(m.Groups[1].Value, m.Groups[2].Value, m.Groups[3].Value);
            }
            else if (m.Groups[1].Success)
            {
                if (m.Groups[2].Success) offset = signed(m.Groups[2].Value, m.Groups[3].Value, m.Groups[4].Value);
            }
            else if (m.Groups[5].Success)
            {
                // Java knows the short and long names of every zone; here a three-letter name not
                // in ZoneHours fails the parse.
                if (!ZoneHours.TryGetValue(m.Groups[5].Value, out int hours)) return 0;
                offset = TimeSpan.FromHours(hours);
            }
            else offset = signed(m.Groups[6].Value, m.Groups[7].Value, m.Groups[8].Value);
            return m.Length;
        }

        private static TimeSpan signed(string sign, string hours, string minutes)
        {
            var span = new TimeSpan(int.Parse(hours), minutes.Length > 0 ? int.Parse(minutes) : 0, 0);
            return sign == "-" ? -span : span;
        }
    }

    public static class MessageFormat
    {
        // Java's MessageFormat for plain {n} arguments: '' is a quote, text in quotes is literal,
        // an argument past the end stays "{n}", null is "null", numbers get grouping.
        public static string format(string pattern, params object[] arguments)
        {
            var sb = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < pattern.Length; i++)
            {
                char c = pattern[i];
                if (c == '\'')
                {
                    if (i + 1 < pattern.Length && pattern[i + 1] == '\'') { sb.Append('\''); i++; }
                    else quoted = !quoted;
                }
                else if (c == '{' && !quoted)
                {
                    int end = pattern.IndexOf('}', i);
                    if (end < 0) throw new java.lang.IllegalArgumentException("Unmatched braces in the pattern.");
                    string spec = pattern.Substring(i + 1, end - i - 1).Trim();
                    if (spec.Contains(',')) throw new java.lang.IllegalArgumentException("format types are not supported by this stand-in: {" + spec + "}");
                    if (!int.TryParse(spec, NumberStyles.None, CultureInfo.InvariantCulture, out int index))
                        throw new java.lang.IllegalArgumentException("can't parse argument number: " + spec);
                    sb.Append(arguments == null || index >= arguments.Length ? "{" + index + "}" : formatArgument(arguments[index]));
                    i = end;
                }
                else sb.Append(c);
            }
            return sb.ToString();
        }

        private static string formatArgument(object arg)
        {
            switch (arg)
            {
                case null: return "null";
                case string s: return s;
                // Java formats numbers in the default locale; here they always get ',' for
                // grouping and '.' before decimals.
                case java.lang.Number n: return n.doubleValue().ToString("#,##0.###", CultureInfo.InvariantCulture);
                case double or float or decimal or int or long or short or byte: return ((IFormattable)arg).ToString("#,##0.###", CultureInfo.InvariantCulture);
                // Java formats a Date argument with a short date-and-time DateFormat; here it goes
                // through String.valueOf like any other object.
                default: return java.lang.String.valueOf(arg);
            }
        }
    }
}
