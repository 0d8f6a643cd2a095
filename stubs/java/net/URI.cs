// Stand-in for java.net.URI and URISyntaxException: RFC 2396 parsing and quoting as Java does
// them (characters outside ASCII stay as they are in toString() and are percent-encoded as UTF-8
// by toASCIIString(); the multi-part constructor quotes what its part may not hold, '%' included).
using System;
using System.Globalization;
using System.Text;

namespace java.net
{
    public class URISyntaxException : java.lang.Exception
    {
        private readonly string input;
        private readonly int index;

        /// <summary>
        /// Java's URISyntaxException throws NullPointerException for a null input or reason, and
        /// IllegalArgumentException for an index below -1. This stub checks neither.
        /// </summary>
        public URISyntaxException(string input, string reason, int index) : base(reason)
        {
            this.input = input;
            this.index = index;
        }

        public URISyntaxException(string input, string reason) : this(input, reason, -1) { }

        public override string getMessage() => base.getMessage() + (index > -1 ? " at index " + index : "") + ": " + input;
    }

    public sealed class URI : java.lang.Object
    {
        private const string Mark = "-_.!~*'()";
        private const string Reserved = ";/?:@&=+$,[]";

        private readonly string text;
        private string path;

        public URI(string str)
        {
            text = str ?? throw new java.lang.NullPointerException();
            parse();
        }

        // Builds "scheme:" + "//authority" + path + "?query" + "#fragment" from the parts given,
        // quoting characters each part may not hold, then parses the result.
        public URI(string scheme, string authority, string path, string query, string fragment)
        {
            var sb = new StringBuilder();
            if (scheme != null) sb.Append(scheme).Append(':');
            if (authority != null) sb.Append("//").Append(quote(authority, c => isRegName(c) || c == '[' || c == ']'));
            if (path != null) sb.Append(quote(path, isPathChar));
            if (query != null) sb.Append('?').Append(quote(query, isUric));
            if (fragment != null) sb.Append('#').Append(quote(fragment, isUric));
            text = sb.ToString();
            if (scheme != null && !string.IsNullOrEmpty(path) && path[0] != '/')
                throw new URISyntaxException(text, "Relative path in absolute URI");
            parse();
        }

        // The decoded path; null for an opaque URI such as "mailto:a@b".
        public string getPath() => decode(path);

        public override string toString() => text;

        // The URI with every character outside ASCII percent-encoded as UTF-8.
        public string toASCIIString()
        {
            var sb = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(text.Normalize(NormalizationForm.FormC)))
            {
                if (b < 0x80) sb.Append((char)b);
                else appendEscape(sb, b);
            }
            return sb.ToString();
        }

        private static bool isAlpha(char c) => (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z');
        private static bool isAlphaNum(char c) => isAlpha(c) || (c >= '0' && c <= '9');
        private static bool isUnreserved(char c) => isAlphaNum(c) || Mark.IndexOf(c) >= 0;
        private static bool isUric(char c) => isUnreserved(c) || Reserved.IndexOf(c) >= 0;
        private static bool isPathChar(char c) => isUnreserved(c) || ":@&=+$,;/".IndexOf(c) >= 0;
        private static bool isRegName(char c) => isUnreserved(c) || "$,;:@&=+".IndexOf(c) >= 0;
        private static bool isSchemeChar(char c) => isAlphaNum(c) || c == '+' || c == '-' || c == '.';

        // Java's Character.isSpaceChar or isISOControl.
        private static bool isSpaceOrControl(char c)
        {
            var category = char.GetUnicodeCategory(c);
            return category == UnicodeCategory.SpaceSeparator || category == UnicodeCategory.LineSeparator
                || category == UnicodeCategory.ParagraphSeparator || c <= 0x1F || (c >= 0x7F && c <= 0x9F);
        }

        private static void appendEscape(StringBuilder sb, byte b) => sb.Append('%').Append(b.ToString("X2"));

        private static string quote(string s, global::System.Func<char, bool> allowed)
        {
            var sb = new StringBuilder();
            foreach (char c in s)
            {
                if (c < 0x80)
                {
                    if (allowed(c)) sb.Append(c);
                    else appendEscape(sb, (byte)c);
                }
                else if (isSpaceOrControl(c))
                    foreach (byte b in Encoding.UTF8.GetBytes(c.ToString())) appendEscape(sb, b);
                else sb.Append(c);
            }
            return sb.ToString();
        }

        private static string decode(string s)
        {
            if (s == null || s.IndexOf('%') < 0) return s;
            var sb = new StringBuilder();
            var bytes = new global::System.Collections.Generic.List<byte>();
            for (int i = 0; i < s.Length;)
            {
                if (s[i] != '%') { sb.Append(s[i++]); continue; }
                bytes.Clear();
                while (i + 2 < s.Length && s[i] == '%')
                {
                    bytes.Add(byte.Parse(s.AsSpan(i + 1, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture));
                    i += 3;
                }
                sb.Append(Encoding.UTF8.GetString(bytes.ToArray()));
            }
            return sb.ToString();
        }

        private URISyntaxException fail(string reason, int index) => new URISyntaxException(text, reason, index);

        // The index of the first of the stop characters from start on, or end.
        private int scan(int start, int end, string stops)
        {
            int p = start;
            while (p < end && stops.IndexOf(text[p]) < 0) p++;
            return p;
        }

        private void checkChars(int start, int end, global::System.Func<char, bool> allowed, string what)
        {
            for (int p = start; p < end; p++)
            {
                char c = text[p];
                if (c == '%')
                {
                    if (p + 2 < end && global::System.Uri.IsHexDigit(text[p + 1]) && global::System.Uri.IsHexDigit(text[p + 2])) { p += 2; continue; }
                    throw fail("Malformed escape pair", p);
                }
                if (c < 0x80 ? !allowed(c) : isSpaceOrControl(c)) throw fail("Illegal character in " + what, p);
            }
        }

        private void parse()
        {
            int n = text.Length;
            int p = scan(0, n, "/?#:");
            if (p < n && text[p] == ':')
            {
                if (p == 0) throw fail("Expected scheme name", 0);
                if (!isAlpha(text[0])) throw fail("Illegal character in scheme name", 0);
                for (int i = 1; i < p; i++)
                    if (!isSchemeChar(text[i])) throw fail("Illegal character in scheme name", i);
                p++;
                if (p < n && text[p] == '/') p = parseHierarchical(p, n);
                else
                {
                    int q = scan(p, n, "#");
                    if (q <= p) throw fail("Expected scheme-specific part", p);
                    checkChars(p, q, isUric, "opaque part");
                    p = q;
                }
            }
            else p = parseHierarchical(0, n);
            if (p < n && text[p] == '#')
            {
                checkChars(p + 1, n, isUric, "fragment");
                p = n;
            }
            if (p < n) throw fail("Expected end of URI", p);
        }

        private int parseHierarchical(int start, int n)
        {
            int p = start;
            if (p + 1 < n && text[p] == '/' && text[p + 1] == '/')
            {
                p += 2;
                int q = scan(p, n, "/?#");
                // This stub checks the authority only character by character and lets brackets
                // stand anywhere in it. Java also parses the host and port, and accepts brackets
                // only around an IPv6 address.
                if (q > p) checkChars(p, q, c => isRegName(c) || c == '[' || c == ']', "authority");
                else if (q >= n) throw fail("Expected authority", p);
                p = q;
            }
            int end = scan(p, n, "?#");
            checkChars(p, end, isPathChar, "path");
            path = text.Substring(p, end - p);
            p = end;
            if (p < n && text[p] == '?')
            {
                p++;
                end = scan(p, n, "#");
                checkChars(p, end, isUric, "query");
                p = end;
            }
            return p;
        }
    }
}
