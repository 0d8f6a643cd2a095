// Stand-in for java.lang.String as IKVM shows it: .NET strings, with Java's string methods
// as static "instancehelper" calls and Java's formatting of values.
using System.Globalization;
using global::System.Text;

namespace java.lang
{
    public static class String
    {
        public static string valueOf(object obj)
        {
            switch (obj)
            {
                case null: return "null";
                case string s: return s;
                case bool b: return b ? "true" : "false";
                case double d: return Double.toString(d);
                case float f: return Float.toString(f);
                case char c: return c.ToString();
                case global::System.IFormattable n: return n.ToString(null, CultureInfo.InvariantCulture);
                default: return obj.ToString();
            }
        }

        public static string valueOf(char[] chars) => new string(chars);

        public static string valueOf(bool b) => b ? "true" : "false";

        public static string valueOf(int i) => i.ToString(CultureInfo.InvariantCulture);

        public static string valueOf(long l) => l.ToString(CultureInfo.InvariantCulture);

        public static string valueOf(double d) => Double.toString(d);

        public static string valueOf(float f) => Float.toString(f);

        public static string valueOf(char c) => c.ToString();

        // Java's String.hashCode: s[0]*31^(n-1) + ... + s[n-1].
        public static int hashCodeOf(string s)
        {
            int h = 0;
            foreach (char c in s) h = unchecked(31 * h + c);
            return h;
        }

        // Java's Formatter for the conversions the callers use: %s, %d, %f, %x, %%, %n, with
        // optional argument index, flags, width and precision.
        public static string format(string format, params object[] args)
        {
            var result = new global::System.Text.StringBuilder();
            int next = 0;
            var spec = new global::System.Text.RegularExpressions.Regex(@"%(\d+\$)?([-#+ 0,(]*)(\d+)?(\.\d+)?([a-zA-Z%])");
            int last = 0;
            foreach (global::System.Text.RegularExpressions.Match m in spec.Matches(format))
            {
                result.Append(format, last, m.Index - last);
                last = m.Index + m.Length;
                char conversion = m.Groups[5].Value[0];
                if (conversion == '%') { result.Append('%'); continue; }
                if (conversion == 'n') { result.Append('\n'); continue; }
                object arg = m.Groups[1].Success ? args[int.Parse(m.Groups[1].Value.TrimEnd('$')) - 1] : args[next++];
                string flags = m.Groups[2].Value;
                int precision = m.Groups[4].Success ? int.Parse(m.Groups[4].Value.Substring(1)) : -1;
                string text;
                switch (char.ToLowerInvariant(conversion))
                {
                    case 'd':
                        text = global::System.Convert.ToInt64(arg).ToString(flags.Contains(",") ? "N0" : "D", CultureInfo.InvariantCulture);
                        break;
                    case 'f':
                        text = global::System.Convert.ToDouble(arg).ToString((flags.Contains(",") ? "N" : "F") + (precision < 0 ? 6 : precision), CultureInfo.InvariantCulture);
                        break;
                    case 'x':
                        text = global::System.Convert.ToInt64(arg).ToString("x", CultureInfo.InvariantCulture);
                        break;
                    case 'b':
                        text = arg == null ? "false" : arg is bool b ? valueOf(b) : "true";
                        break;
                    default:
                        text = valueOf(arg);
                        if (precision >= 0 && text.Length > precision) text = text.Substring(0, precision);
                        break;
                }
                if (char.IsUpper(conversion)) text = text.ToUpperInvariant();
                if (m.Groups[3].Success)
                {
                    int width = int.Parse(m.Groups[3].Value);
                    text = flags.Contains("-") ? text.PadRight(width) : text.PadLeft(width, flags.Contains("0") ? '0' : ' ');
                }
                result.Append(text);
            }
            result.Append(format, last, format.Length - last);
            return result.ToString();
        }

        public static int instancehelper_length(string s) => s.Length;

        public static int instancehelper_compareTo(string s, string other) => string.CompareOrdinal(s, other);

        public static byte[] instancehelper_getBytes(string s) => Encoding.UTF8.GetBytes(s);

        public static byte[] instancehelper_getBytes(string s, java.nio.charset.Charset charset) => charset.getEncoding().GetBytes(s);

        public static byte[] instancehelper_getBytes(string s, string charsetName) => java.nio.charset.Charset.forName(charsetName).getEncoding().GetBytes(s);

        public static string instancehelper_replaceAll(string s, string regex, string replacement)
        {
            return java.util.regex.Pattern.compile(regex).matcher(CharSequence.Cast(s)).replaceAll(replacement);
        }

        public static bool instancehelper_startsWith(string s, string prefix) => s.StartsWith(prefix, global::System.StringComparison.Ordinal);

        public static bool instancehelper_endsWith(string s, string suffix) => s.EndsWith(suffix, global::System.StringComparison.Ordinal);

        public static string instancehelper_substring(string s, int beginIndex) => s.Substring(beginIndex);

        public static string instancehelper_substring(string s, int beginIndex, int endIndex) => s.Substring(beginIndex, endIndex - beginIndex);

        public static string instancehelper_toLowerCase(string s) => s.ToLowerInvariant();

        public static string instancehelper_toLowerCase(string s, java.util.Locale locale) => s.ToLowerInvariant();

        public static string instancehelper_toUpperCase(string s) => s.ToUpperInvariant();

        // Java's trim removes every character up to U+0020 from both ends.
        public static string instancehelper_trim(string s)
        {
            int start = 0, end = s.Length;
            while (start < end && s[start] <= ' ') start++;
            while (end > start && s[end - 1] <= ' ') end--;
            return s.Substring(start, end - start);
        }
    }
}
