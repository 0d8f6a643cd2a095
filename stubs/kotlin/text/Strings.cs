// Stand-in for the Kotlin string functions the code calls (kotlin.text.StringsKt and its parts,
// with the renamed $default forms cyx and czc) and kotlin.text.Regex, which takes Java's regex
// syntax and hands on to .NET's Regex.
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace kotlin.text
{
    public class StringsKt__IndentKt
    {
        protected StringsKt__IndentKt() { }

        // Drops a blank first and last line and the smallest indent of the non-blank lines; lines
        // are joined with "\n".
        public static string trimIndent(string s)
        {
            string[] lines = s.Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.None);
            int indent = lines.Where(l => !string.IsNullOrWhiteSpace(l)).Select(l => l.Length - l.TrimStart().Length).DefaultIfEmpty(0).Min();
            return string.Join("\n", lines
                .Where((l, i) => !((i == 0 || i == lines.Length - 1) && string.IsNullOrWhiteSpace(l)))
                .Select(l => l.Length <= indent ? "" : l.Substring(indent)));
        }
    }

    public class StringsKt__StringsJVMKt : StringsKt__IndentKt
    {
        protected StringsKt__StringsJVMKt() { }

        public static bool equals(string a, string b, bool ignoreCase)
        {
            if (a == null) return b == null;
            return string.Equals(a, b, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
        }

        public static bool endsWith(string s, string suffix, bool ignoreCase)
        {
            return s.EndsWith(suffix, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
        }

        // endsWith$default: mask bit 2 leaves ignoreCase to its default, false.
        public static bool cyx(string s, string suffix, bool ignoreCase, int mask, object marker)
        {
            if ((mask & 2) != 0) ignoreCase = false;
            return endsWith(s, suffix, ignoreCase);
        }
    }

    public class StringsKt__StringsKt : StringsKt__StringsJVMKt
    {
        protected StringsKt__StringsKt() { }

        // The start of the last occurrence of other that starts at or before startIndex, or -1.
        public static int lastIndexOf(java.lang.CharSequence s, string other, int startIndex, bool ignoreCase)
        {
            string text = s.ToString();
            var comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            for (int i = Math.Min(startIndex, text.Length - other.Length); i >= 0; i--)
                if (string.Compare(text, i, other, 0, other.Length, comparison) == 0) return i;
            return -1;
        }

        // lastIndexOf$default: mask bit 2 leaves startIndex to its default, the last index, and
        // bit 4 leaves ignoreCase to false.
        public static int czc(java.lang.CharSequence s, string other, int startIndex, bool ignoreCase, int mask, object marker)
        {
            if ((mask & 2) != 0) startIndex = s.ToString().Length - 1;
            if ((mask & 4) != 0) ignoreCase = false;
            return lastIndexOf(s, other, startIndex, ignoreCase);
        }
    }

    public sealed class StringsKt : StringsKt__StringsKt
    {
        private StringsKt() { }
    }

    public sealed class Regex : java.lang.Object
    {
        private readonly string pattern;
        private readonly System.Text.RegularExpressions.Regex regex;
        private readonly System.Text.RegularExpressions.Regex whole;

        public Regex(string pattern)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(pattern, "pattern");
            this.pattern = pattern;
            string net = toNet(pattern);
            regex = new System.Text.RegularExpressions.Regex(net, RegexOptions.CultureInvariant);
            whole = new System.Text.RegularExpressions.Regex("\\A(?:" + net + ")\\z", RegexOptions.CultureInvariant);
        }

        // True when the whole input matches.
        public bool matches(java.lang.CharSequence input) => whole.IsMatch(input.ToString());

        // Every match replaced; in the replacement, $n and ${name} insert a group and a backslash
        // takes the next character literally, as in Java.
        public string replace(java.lang.CharSequence input, string replacement)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(replacement, "replacement");
            return regex.Replace(input.ToString(), m => expand(m, replacement));
        }

        public override string toString() => pattern;

        // Java quotes a literal run as \Q...\E, which .NET lacks; other syntax is shared.
        private static string toNet(string p)
        {
            var b = new StringBuilder();
            for (int i = 0; i < p.Length; i++)
            {
                if (p[i] == '\\' && i + 1 < p.Length && p[i + 1] == 'Q')
                {
                    int end = p.IndexOf("\\E", i + 2, StringComparison.Ordinal);
                    if (end < 0) end = p.Length;
                    b.Append(System.Text.RegularExpressions.Regex.Escape(p.Substring(i + 2, end - i - 2)));
                    i = end + 1;
                }
                else if (p[i] == '\\' && i + 1 < p.Length)
                {
                    b.Append(p, i++, 2);
                }
                else
                {
                    b.Append(p[i]);
                }
            }
            return b.ToString();
        }

        private static string expand(Match m, string r)
        {
            var b = new StringBuilder();
            for (int i = 0; i < r.Length; i++)
            {
                if (r[i] == '\\')
                {
                    if (++i == r.Length) throw new java.lang.IllegalArgumentException("character to be escaped is missing");
                    b.Append(r[i]);
                }
                else if (r[i] == '$')
                {
                    if (++i == r.Length) throw new java.lang.IllegalArgumentException("Illegal group reference: group index is missing");
                    Group g;
                    if (r[i] == '{')
                    {
                        int end = r.IndexOf('}', i);
                        if (end < 0) throw new java.lang.IllegalArgumentException("named capturing group is missing trailing '}'");
                        string name = r.Substring(i + 1, end - i - 1);
                        if (!m.Groups.TryGetValue(name, out g)) throw new java.lang.IllegalArgumentException("No group with name {" + name + "}");
                        i = end;
                    }
                    else
                    {
                        if (!char.IsAsciiDigit(r[i])) throw new java.lang.IllegalArgumentException("Illegal group reference");
                        int n = r[i] - '0';
                        // Further digits belong to the reference only while they name an existing group.
                        while (i + 1 < r.Length && char.IsAsciiDigit(r[i + 1]) && n * 10 + (r[i + 1] - '0') < m.Groups.Count)
                            n = n * 10 + (r[++i] - '0');
                        if (n >= m.Groups.Count) throw new java.lang.IndexOutOfBoundsException("No group " + n);
                        g = m.Groups[n];
                    }
                    if (g.Success) b.Append(g.Value);
                }
                else
                {
                    b.Append(r[i]);
                }
            }
            return b.ToString();
        }
    }
}
