// Stand-in for Scribe's helpers in org.scribe.utils: OAuthEncoder (RFC 3986 percent-encoding),
// Preconditions, MapUtils and StreamUtils.
namespace org.scribe.utils
{
    public static class OAuthEncoder
    {
        // Every character but the unreserved ones (ALPHA, DIGIT, "-", ".", "_", "~") as %XX of its UTF-8 bytes.
        public static string encode(string plain)
        {
            Preconditions.checkNotNull(plain, "Cannot encode null object");
            return global::System.Uri.EscapeDataString(plain);
        }

        // Form decoding: %XX sequences as UTF-8, and "+" as a space.
        public static string decode(string encoded)
        {
            Preconditions.checkNotNull(encoded, "Cannot decode null object");
            // For well-formed input this gives the same result as Scribe's decode, which uses
            // Java's URLDecoder. A malformed % sequence such as "%zz" or a trailing "%" stays as
            // written here, while URLDecoder throws IllegalArgumentException.
            return global::System.Uri.UnescapeDataString(encoded.Replace('+', ' '));
        }
    }

    public static class Preconditions
    {
        public static void checkNotNull(object obj, string errorMsg)
        {
            if (obj == null) throw new java.lang.IllegalArgumentException(errorMsg);
        }

        public static void checkEmptyString(string text, string errorMsg)
        {
            if (text == null || text.Trim().Length == 0) throw new java.lang.IllegalArgumentException(errorMsg);
        }
    }

    public static class MapUtils
    {
        // "{ key -> value , key -> value }"
        public static string toString(java.util.Map map)
        {
            if (map == null) return "";
            if (map.isEmpty()) return "{}";
            var result = new global::System.Text.StringBuilder();
            for (java.util.Iterator it = map.entrySet().iterator(); it.hasNext();)
            {
                var entry = (java.util.Map.Entry)it.next();
                result.Append(", ").Append(java.lang.String.valueOf(entry.getKey())).Append(" -> ").Append(java.lang.String.valueOf(entry.getValue())).Append(' ');
            }
            return "{ " + result.ToString().Substring(2) + "}";
        }
    }

    public static class StreamUtils
    {
        // The whole stream read as UTF-8 text.
        public static string getStreamContents(java.io.InputStream stream)
        {
            Preconditions.checkNotNull(stream, "Cannot get String from a null object");
            try
            {
                var bytes = new global::System.IO.MemoryStream();
                byte[] buffer = new byte[8192];
                int n;
                while ((n = stream.read(buffer, 0, buffer.Length)) != -1) bytes.Write(buffer, 0, n);
                return global::System.Text.Encoding.UTF8.GetString(bytes.ToArray());
            }
            catch (java.io.IOException e)
            {
                throw new java.lang.IllegalStateException("Error while reading response body: " + e.getMessage());
            }
        }
    }
}
