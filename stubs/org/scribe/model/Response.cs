// Stand-in for Scribe's org.scribe.model.Response: the status, headers and body stream of an answer
// read from a java.net.HttpURLConnection.
using java.net;
using org.scribe.utils;

namespace org.scribe.model
{
    public class Response : java.lang.Object
    {
        private readonly int code;
        private readonly java.util.Map headers = new java.util.HashMap();
        private readonly java.io.InputStream stream;
        private string body;

        // Sends the connection's request if it has not gone yet; a failed answer's body is its error stream.
        public Response(HttpURLConnection connection)
        {
            code = connection.getResponseCode();
            for (java.util.Iterator it = connection.getHeaderFields().keySet().iterator(); it.hasNext();)
            {
                string name = (string)it.next();
                headers.put(name, connection.getHeaderField(name));
            }
            stream = isSuccessful() ? connection.getInputStream() : connection.getErrorStream();
        }

        public int getCode() => code;

        public bool isSuccessful() => code >= 200 && code < 400;

        public java.io.InputStream getStream() => stream;

        public string getBody() => body ??= StreamUtils.getStreamContents(stream);

        public java.util.Map getHeaders() => headers;

        // Header names are matched without regard to case, as HTTP defines them.
        public string getHeader(string name)
        {
            for (java.util.Iterator it = headers.keySet().iterator(); it.hasNext();)
            {
                string key = (string)it.next();
                if (string.Equals(key, name, global::System.StringComparison.OrdinalIgnoreCase)) return (string)headers.get(key);
            }
            return null;
        }
    }
}
