// Stand-in for java.nio.charset.Charset: a named charset holding the .NET Encoding that does the work.
using System.Text;

namespace java.nio.charset
{
    public class UnsupportedCharsetException : java.lang.IllegalArgumentException
    {
        public UnsupportedCharsetException(string charsetName) : base(charsetName) { }
    }

    public class IllegalCharsetNameException : java.lang.IllegalArgumentException
    {
        public IllegalCharsetNameException(string charsetName) : base(charsetName) { }
    }

    public class Charset : java.lang.Object
    {
        private readonly string canonicalName;
        private readonly Encoding encoding;

        private Charset(string canonicalName, Encoding encoding)
        {
            this.canonicalName = canonicalName;
            this.encoding = encoding;
        }

        // The charset of that name (UTF-8, ISO-8859-1, US-ASCII, UTF-16...), any case.
        public static Charset forName(string charsetName)
        {
            if (charsetName == null) throw new java.lang.IllegalArgumentException("Null charset name");
            if (charsetName.Length == 0 || !global::System.Text.RegularExpressions.Regex.IsMatch(charsetName, "^[A-Za-z0-9][A-Za-z0-9.:_+-]*$"))
                throw new IllegalCharsetNameException(charsetName);
            try
            {
                // In .NET, "UTF-16" is little-endian and GetBytes writes no byte-order mark.
                // Java's UTF-16 encodes big-endian after a byte-order mark.
                Encoding e = Encoding.GetEncoding(charsetName);
                // Java's encoders write no byte-order mark.
                if (e is UTF8Encoding) e = new UTF8Encoding(false);
                return new Charset(e.WebName.ToUpperInvariant(), e);
            }
            catch (global::System.ArgumentException)
            {
                throw new UnsupportedCharsetException(charsetName);
            }
        }

        public string name() => canonicalName;

        public Encoding getEncoding() => encoding;

        public override string toString() => canonicalName;
    }
}
