// Stand-in for java.net.HttpURLConnection, handed on to System.Net.Http: the request body is kept
// in memory and the request goes out when the answer is first asked for.
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace java.net
{
    public class HttpURLConnection : URLConnection
    {
        private static readonly HttpClient client = new HttpClient(new SocketsHttpHandler { UseCookies = false })
        {
            Timeout = global::System.Threading.Timeout.InfiniteTimeSpan
        };

        private readonly string url;
        private string method = "GET";
        private readonly List<KeyValuePair<string, string>> requestProperties = new List<KeyValuePair<string, string>>();
        private bool doOutput;
        private java.io.ByteArrayOutputStream body;
        private HttpResponseMessage response;
        private byte[] responseBody;

        public HttpURLConnection(URL url)
        {
            this.url = url.toString();
        }

        public void setRequestMethod(string method) => this.method = method;

        // Replaces any value already set under the name (names match without regard to case).
        public void setRequestProperty(string key, string value)
        {
            requestProperties.RemoveAll(p => string.Equals(p.Key, key, global::System.StringComparison.OrdinalIgnoreCase));
            requestProperties.Add(new KeyValuePair<string, string>(key, value));
        }

        public string getRequestProperty(string key)
        {
            foreach (var p in requestProperties)
                if (string.Equals(p.Key, key, global::System.StringComparison.OrdinalIgnoreCase)) return p.Value;
            return null;
        }

        public void setDoOutput(bool doOutput) => this.doOutput = doOutput;

        // As Java does, writing a body turns a GET into a POST.
        public java.io.OutputStream getOutputStream()
        {
            if (!doOutput) throw new java.io.IOException("cannot write to a URLConnection if doOutput=false - call setDoOutput(true)");
            if (response != null) throw new java.io.IOException("Cannot write output after reading input.");
            if (method == "GET") method = "POST";
            return body ??= new java.io.ByteArrayOutputStream();
        }

        public void connect()
        {
            if (response != null) return;
            var request = new HttpRequestMessage(new HttpMethod(method), url);
            if (body != null) request.Content = new ByteArrayContent(body.toByteArray());
            foreach (var p in requestProperties)
            {
                if (request.Headers.TryAddWithoutValidation(p.Key, p.Value)) continue;
                // Content headers go with the body; its length is counted from the body itself.
                if (request.Content != null && !string.Equals(p.Key, "Content-Length", global::System.StringComparison.OrdinalIgnoreCase))
                    request.Content.Headers.TryAddWithoutValidation(p.Key, p.Value);
            }
            try
            {
                response = client.Send(request);
                using (var stream = response.Content.ReadAsStream())
                using (var copy = new global::System.IO.MemoryStream())
                {
                    stream.CopyTo(copy);
                    responseBody = copy.ToArray();
                }
            }
            catch (global::System.Exception e) when (e is HttpRequestException || e is global::System.IO.IOException || e is global::System.Threading.Tasks.TaskCanceledException)
            {
                response = null;
                throw new java.io.IOException(e.Message, e);
            }
        }

        public int getResponseCode()
        {
            connect();
            return (int)response.StatusCode;
        }

        // Java refuses the input stream of a failed answer; its body is the error stream.
        public java.io.InputStream getInputStream()
        {
            int code = getResponseCode();
            if (code == 404 || code == 410) throw new java.io.FileNotFoundException(url);
            if (code >= 400) throw new java.io.IOException("Server returned HTTP response code: " + code + " for URL: " + url);
            return new java.io.ByteArrayInputStream(responseBody);
        }

        public java.io.InputStream getErrorStream()
        {
            if (response == null || (int)response.StatusCode < 400) return null;
            return new java.io.ByteArrayInputStream(responseBody);
        }

        // Each header name with the list of its values, content headers included.
        public java.util.Map getHeaderFields()
        {
            connect();
            var fields = new java.util.LinkedHashMap();
            foreach (var header in ((IEnumerable<KeyValuePair<string, IEnumerable<string>>>)response.Headers).Concat(response.Content.Headers))
            {
                var values = fields.get(header.Key) as java.util.List ?? new java.util.ArrayList();
                foreach (string value in header.Value) values.add(value);
                fields.put(header.Key, values);
            }
            return fields;
        }

        // The last value of the named header (names match without regard to case), or null.
        public string getHeaderField(string name)
        {
            string last = null;
            for (java.util.Iterator it = getHeaderFields().entrySet().iterator(); it.hasNext();)
            {
                var entry = (java.util.Map.Entry)it.next();
                var values = (java.util.List)entry.getValue();
                if (string.Equals((string)entry.getKey(), name, global::System.StringComparison.OrdinalIgnoreCase) && values.size() > 0)
                    last = (string)values.get(values.size() - 1);
            }
            return last;
        }
    }
}
