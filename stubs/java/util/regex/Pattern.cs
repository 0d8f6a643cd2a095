// Stand-in for java.util.regex.Pattern and Matcher on .NET's Regex. Java's \Q...\E quoting is
// turned into .NET escapes; replaceAll reads Java's replacement syntax ($n, ${name}, \x).
using System.Text;
using System.Text.RegularExpressions;

namespace java.util.regex
{
    public class PatternSyntaxException : java.lang.IllegalArgumentException
    {
        public PatternSyntaxException(string desc, string regex, int index)
            : base(desc + (index >= 0 ? " near index " + index : "") + "\n" + regex) { }
    }

    public sealed class Pattern : java.lang.Object
    {
        private readonly string source;
        internal readonly Regex regex;
        internal readonly Regex whole;

        private Pattern(string source)
        {
            this.source = source;
            string translated = toDotNet(source);
            try
            {
                // Apart from \Q...\E, the pattern reaches .NET unchanged, so some Java syntax
                // reads differently here: "." matches "\r" and Java's other line terminators
                // except "\n", "\d" matches any Unicode digit rather than only 0-9, and a
                // possessive quantifier such as "a*+" fails to parse, though Java accepts it.
                regex = new Regex(translated, RegexOptions.CultureInvariant);
                whole = new Regex(@"\A(?:" + translated + @")\z", RegexOptions.CultureInvariant);
            }
            catch (RegexParseException e)
            {
                throw new PatternSyntaxException(e.Message, source, e.Offset);
            }
        }

        public static Pattern compile(string regex) => new Pattern(regex ?? throw new java.lang.NullPointerException());

        // A pattern matching the text literally: the text between \Q and \E (an "\E" inside the
        // text is closed, written as an escaped "\\E", and reopened).
        public static string quote(string s)
        {
            if (s.IndexOf("\\E", global::System.StringComparison.Ordinal) < 0) return "\\Q" + s + "\\E";
            var sb = new StringBuilder("\\Q");
            int current = 0, slashE;
            while ((slashE = s.IndexOf("\\E", current, global::System.StringComparison.Ordinal)) >= 0)
            {
                sb.Append(s, current, slashE - current).Append("\\E\\\\E\\Q");
                current = slashE + 2;
            }
            return sb.Append(s, current, s.Length - current).Append("\\E").ToString();
        }

        public Matcher matcher(java.lang.CharSequence input) => new Matcher(this, input.ToString());

        public string pattern() => source;

        public override string toString() => source;

        // Java syntax that .NET reads differently: \Q...\E becomes escaped characters.
        private static string toDotNet(string java)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < java.Length; i++)
            {
                char c = java[i];
                if (c != '\\' || i + 1 >= java.Length) { sb.Append(c); continue; }
                if (java[i + 1] != 'Q') { sb.Append(c).Append(java[++i]); continue; }
                int end = java.IndexOf("\\E", i + 2, global::System.StringComparison.Ordinal);
                string literal = end < 0 ? java.Substring(i + 2) : java.Substring(i + 2, end - i - 2);
                foreach (char l in literal)
                    sb.Append(char.IsLetterOrDigit(l) || l > 127 ? l.ToString() : "\\" + l);
                i = end < 0 ? java.Length : end + 1;
            }
            return sb.ToString();
        }
    }

    public sealed class Matcher : java.lang.Object
    {
        private readonly Pattern pattern;
        private readonly string text;
        private Match current;

        internal Matcher(Pattern pattern, string text)
        {
            this.pattern = pattern;
            this.text = text;
        }

        // The next match after the previous one.
        public bool find()
        {
            if (current != null && !current.Success) return false;
            current = current == null ? pattern.regex.Match(text) : current.NextMatch();
            return current.Success;
        }

        // Whether the whole text matches.
        public bool matches()
        {
            current = pattern.whole.Match(text);
            return current.Success;
        }

        public int groupCount() => pattern.regex.GetGroupNumbers().Length - 1;

        public string group() => group(0);

        // The text of the group in the last match, or null when the group took no part in it.
        public string group(int group)
        {
            if (current == null || !current.Success) throw new java.lang.IllegalStateException("No match found");
            if (group < 0 || group > groupCount()) throw new java.lang.IndexOutOfBoundsException("No group " + group);
            // Groups are numbered the .NET way, with named groups after all unnamed ones, so in
            // "(?<n>a)(b)" group 1 is "(b)" here but "(?<n>a)" in Java; $n in replaceAll goes by
            // the same numbering.
            Group g = current.Groups[group];
            return g.Success ? g.Value : null;
        }

        public string replaceAll(string replacement)
        {
            current = null;
            return pattern.regex.Replace(text, m => expand(m, replacement));
        }

        // Java's replacement text: $n (as many digits as name an existing group), ${name}, and
        // backslash taking the next character literally.
        private string expand(Match m, string replacement)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < replacement.Length; i++)
            {
                char c = replacement[i];
                if (c == '\\')
                {
                    if (++i == replacement.Length) throw new java.lang.IllegalArgumentException("character to be escaped is missing");
                    sb.Append(replacement[i]);
                    continue;
                }
                if (c != '$') { sb.Append(c); continue; }
                if (++i == replacement.Length) throw new java.lang.IllegalArgumentException("Illegal group reference: group index is missing");
                Group g;
                if (replacement[i] == '{')
                {
                    int end = replacement.IndexOf('}', i);
                    if (end < 0) throw new java.lang.IllegalArgumentException("named capturing group is missing trailing '}'");
                    string name = replacement.Substring(i + 1, end - i - 1);
                    if (pattern.regex.GroupNumberFromName(name) < 0) throw new java.lang.IllegalArgumentException("No group with name {" + name + "}");
                    g = m.Groups[name];
                    i = end;
                }
                else
                {
                    if (replacement[i] < '0' || replacement[i] > '9') throw new java.lang.IllegalArgumentException("Illegal group reference");
                    int refNum = replacement[i] - '0';
                    while (i + 1 < replacement.Length && replacement[i + 1] >= '0' && replacement[i + 1] <= '9')
                    {
                        int next = refNum * 10 + (replacement[i + 1] - '0');
                        if (next > groupCount()) break;
                        refNum = next;
                        i++;
                    }
                    if (refNum > groupCount()) throw new java.lang.IndexOutOfBoundsException("No group " + refNum);
                    g = m.Groups[refNum];
                }
                if (g.Success) sb.Append(g.Value);
            }
            return sb.ToString();
        }
    }
}
