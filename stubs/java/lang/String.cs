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

        /// <summary>
        /// A null array gives an empty string here, where Java throws NullPointerException.
        /// </summary>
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

        // Java's Formatter for the conversions the callers use: %s and %%.
        public static string format(string format, params object[] args)
        {
            // Every other conversion is left as literal text: format("%d", 5) returns "%d" here,
            // where Java gives "5".
            int next = 0;
            return global::System.Text.RegularExpressions.Regex.Replace(format, "%[s%]", m => m.Value == "%%" ? "%" : valueOf(args[next++]));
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

        /// <summary>
        /// Out-of-range indexes throw .NET's ArgumentOutOfRangeException instead of Java's
        /// StringIndexOutOfBoundsException.
        /// </summary>
        public static string instancehelper_substring(string s, int beginIndex) => s.Substring(beginIndex);

        public static string instancehelper_substring(string s, int beginIndex, int endIndex) => s.Substring(beginIndex, endIndex - beginIndex);

        public static string instancehelper_toLowerCase(string s) => s.ToLowerInvariant();

        /// <summary>
        /// The locale is ignored, so 'I' becomes 'i' here, where Java with a Turkish locale gives
        /// dotless 'ı'.
        /// </summary>
        public static string instancehelper_toLowerCase(string s, java.util.Locale locale) => s.ToLowerInvariant();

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
