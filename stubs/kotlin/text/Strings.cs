// Stand-in for the Kotlin string functions the code calls (kotlin.text.StringsKt and its parts,
// with the renamed $default forms cyx and czc) and kotlin.text.Regex, which takes Java's regex
// syntax and hands on to java.util.regex.
using System;
using System.Linq;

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

    // Kotlin's Regex takes Java's pattern and replacement syntax, so it hands on to java.util.regex.
    public sealed class Regex : java.lang.Object
    {
        private readonly java.util.regex.Pattern pattern;

        public Regex(string pattern)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(pattern, "pattern");
            this.pattern = java.util.regex.Pattern.compile(pattern);
        }

        // True when the whole input matches.
        public bool matches(java.lang.CharSequence input) => pattern.matcher(input).matches();

        public string replace(java.lang.CharSequence input, string replacement)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(replacement, "replacement");
            return pattern.matcher(input).replaceAll(replacement);
        }

        public override string toString() => pattern.pattern();
    }
}
