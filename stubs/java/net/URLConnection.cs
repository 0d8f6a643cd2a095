// Stand-in for java.net.URLConnection: the base of HttpURLConnection, and its statics guessing a
// content type from a file name's extension or from a stream's first bytes.
using System.Collections.Generic;

namespace java.net
{
    public abstract class URLConnection : java.lang.Object
    {
        private static readonly Dictionary<string, string> TypesByExtension = new Dictionary<string, string>
        {
            ["jpg"] = "image/jpeg", ["jpeg"] = "image/jpeg", ["jpe"] = "image/jpeg",
            ["png"] = "image/png", ["gif"] = "image/gif", ["tif"] = "image/tiff", ["tiff"] = "image/tiff"
        };

        protected URLConnection() { }

        // By the text after the last '.', any case; null when the extension is not known.
        public static string guessContentTypeFromName(string fname)
        {
            int dot = fname.LastIndexOf('.');
            return dot >= 0 && TypesByExtension.TryGetValue(fname.Substring(dot + 1).ToLowerInvariant(), out string type) ? type : null;
        }

        // By the stream's first bytes (JPEG, PNG, GIF, TIFF); the stream is reset to where it was.
        // null for a stream without mark/reset, or for bytes not recognized.
        public static string guessContentTypeFromStream(java.io.InputStream @is)
        {
            if (!@is.markSupported()) return null;
            @is.mark(16);
            int[] c = new int[8];
            for (int i = 0; i < c.Length; i++) c[i] = @is.read();
            @is.reset();
            if (c[0] == 0xFF && c[1] == 0xD8 && c[2] == 0xFF) return "image/jpeg";
            if (c[0] == 0x89 && c[1] == 'P' && c[2] == 'N' && c[3] == 'G' && c[4] == 0x0D && c[5] == 0x0A && c[6] == 0x1A && c[7] == 0x0A) return "image/png";
            if (c[0] == 'G' && c[1] == 'I' && c[2] == 'F' && c[3] == '8') return "image/gif";
            if ((c[0] == 'I' && c[1] == 'I' && c[2] == 42 && c[3] == 0) || (c[0] == 'M' && c[1] == 'M' && c[2] == 0 && c[3] == 42)) return "image/tiff";
            return null;
        }
    }
}
