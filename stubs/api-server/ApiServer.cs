// Stand-in for the CalvoLio API server (not the real service): an HttpListener on 127.0.0.1 that
// answers OAuth 1.0a sign-in, the v2 API and uploads from data it keeps in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace CalvoLio.StandIn
{
    public sealed class ServerOptions
    {
        /// <summary>Loopback port to listen on; 0 picks a free one.</summary>
        public int Port { get; set; }
        public string ConsumerKey { get; set; } = "example-key";
        public string ConsumerSecret { get; set; } = "example-secret";
        public string UserNickName { get; set; } = "demo";
        public string UserName { get; set; } = "Demo User";
        /// <summary>Items in a list page when a request gives no "count".</summary>
        public int PageSize { get; set; } = 100;
        /// <summary>A schema file to use instead of the built-in schema.json.</summary>
        public string SchemaPath { get; set; }
        /// <summary>Gets one line per request, when set.</summary>
        public TextWriter Log { get; set; }
    }

    public sealed class ApiServer : IDisposable
    {
        private readonly ServerOptions options;
        private readonly OAuth oauth;
        private readonly Resources resources;
        private readonly object gate = new object();
        private HttpListener listener;

        public ApiServer(ServerOptions options)
        {
            this.options = options ?? new ServerOptions();
            oauth = new OAuth(this.options);
            resources = new Resources(this.options, new Schema(this.options.SchemaPath));
        }

        public int Port { get; private set; }

        /// <summary>"http://127.0.0.1:port", the base of every URI the server answers.</summary>
        public string BaseUri => "http://127.0.0.1:" + Port;

        /// <summary>Where images are uploaded: BaseUri + "/upload".</summary>
        public string UploadUri => BaseUri + "/upload";

        public void Start()
        {
            for (int attempt = 0; ; attempt++)
            {
                int port = options.Port != 0 ? options.Port : FreePort();
                var l = new HttpListener();
                l.Prefixes.Add("http://127.0.0.1:" + port + "/");
                try
                {
                    l.Start();
                }
                catch (HttpListenerException) when (options.Port == 0 && attempt < 5)
                {
                    l.Close();
                    continue;
                }
                listener = l;
                Port = port;
                break;
            }
            Task.Run(Loop);
        }

        public void Dispose()
        {
            var l = listener;
            listener = null;
            if (l != null && l.IsListening) l.Stop();
            l?.Close();
        }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private async Task Loop()
        {
            var l = listener;
            while (l != null && l.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await l.GetContextAsync();
                }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException)
                {
                    return;
                }
                _ = Task.Run(() => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            var request = context.Request;
            Reply reply;
            try
            {
                byte[] body;
                using (var copy = new MemoryStream())
                {
                    request.InputStream.CopyTo(copy);
                    body = copy.ToArray();
                }
                lock (gate) reply = Dispatch(request, body);
            }
            catch (Exception e)
            {
                reply = Reply.Error(500, "Internal Server Error: " + e.Message);
            }
            options.Log?.WriteLine(request.HttpMethod + " " + request.RawUrl + " -> " + reply.Status);
            try
            {
                Send(context, reply);
            }
            catch (Exception e) when (e is HttpListenerException || e is IOException || e is ObjectDisposedException)
            {
                // the client went away
            }
        }

        private Reply Dispatch(HttpListenerRequest request, byte[] body)
        {
            string raw = request.RawUrl;
            if (raw.Contains("://")) raw = new Uri(raw).PathAndQuery;
            int q = raw.IndexOf('?');
            string path = q < 0 ? raw : raw.Substring(0, q);
            var query = Form.Parse(q < 0 ? "" : raw.Substring(q + 1));
            bool form = (request.ContentType ?? "").StartsWith("application/x-www-form-urlencoded", StringComparison.OrdinalIgnoreCase);
            bool upload = path == "/upload" || path == "/upload/";
            var signed = new SignedRequest
            {
                Method = request.HttpMethod.ToUpperInvariant(),
                BaseUrl = "http://" + request.Url.Host.ToLowerInvariant() + (request.Url.Port == 80 ? "" : ":" + request.Url.Port) + path,
                Query = query,
                FormBody = form && !upload ? Form.Parse(Encoding.UTF8.GetString(body)) : new List<KeyValuePair<string, string>>(),
                Authorization = request.Headers["Authorization"]
            };

            const string oauthPath = "/services/oauth/1.0a/";
            if (path.StartsWith(oauthPath, StringComparison.Ordinal))
            {
                switch (path.Substring(oauthPath.Length))
                {
                    case "getRequestToken": return oauth.RequestToken(signed);
                    case "authorize": return oauth.Authorize(query);
                    case "getAccessToken": return oauth.AccessToken(signed);
                }
                return Reply.Error(404, "Not Found: " + path);
            }
            if (!upload && !path.StartsWith("/api/v2/", StringComparison.Ordinal))
                return Reply.Error(404, "Not Found: " + path);

            string method = signed.Method;
            string overridden = query.FirstOrDefault(p => p.Key.Equals("_method", StringComparison.OrdinalIgnoreCase)).Value;
            if (method == "POST" && overridden != null) method = overridden.ToUpperInvariant();
            Reply refused = oauth.VerifyAccess(signed, method);
            if (refused != null) return refused;

            if (upload)
            {
                if (method != "POST") return Reply.Error(405, "Method Not Allowed: " + method + " " + path);
                return resources.Upload(name => request.Headers[name], request.ContentType, body);
            }

            string rest = Uri.UnescapeDataString(path.Substring("/api/v2/".Length)).TrimEnd('/');
            int bang = rest.IndexOf('!');
            var call = new Call
            {
                Method = method,
                RawUrl = request.RawUrl,
                Path = path,
                Segments = (bang < 0 ? rest : rest.Substring(0, bang)).Split('/'),
                Action = bang < 0 ? null : rest.Substring(bang + 1),
                Query = query,
                ShortUris = query.Any(p => p.Key == "_shorturis")
            };
            if (!form && body.Length > 0)
            {
                try
                {
                    call.Body = JsonNode.Parse(body) as JsonObject;
                }
                catch (JsonException)
                {
                }
                if (call.Body == null) call.BodyError = "the body is not a JSON object.";
            }
            call.Body ??= new JsonObject();
            if (form)
                foreach (var pair in signed.FormBody) call.Body[pair.Key] = pair.Value;
            return resources.Handle(call);
        }

        private static void Send(HttpListenerContext context, Reply reply)
        {
            var response = context.Response;
            response.StatusCode = reply.Status;
            response.ContentType = reply.ContentType;
            response.Headers["Date"] = DateTime.UtcNow.ToString("r");
            byte[] body = reply.Body;
            if ((context.Request.Headers["Accept-Encoding"] ?? "").Contains("gzip"))
            {
                using (var packed = new MemoryStream())
                {
                    using (var gzip = new GZipStream(packed, CompressionLevel.Fastest))
                        gzip.Write(body, 0, body.Length);
                    body = packed.ToArray();
                }
                response.Headers["Content-Encoding"] = "gzip";
            }
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
        }
    }

    /// <summary>One answer: status, content type and body.</summary>
    internal sealed class Reply
    {
        public int Status;
        public string ContentType;
        public byte[] Body;

        public static Reply Json(int status, JsonObject body) => new Reply
        {
            Status = status,
            ContentType = "application/json; charset=utf-8",
            Body = Encoding.UTF8.GetBytes(body.ToJsonString())
        };

        public static Reply FormBody(int status, string body) => new Reply
        {
            Status = status,
            ContentType = "application/x-www-form-urlencoded",
            Body = Encoding.UTF8.GetBytes(body)
        };

        public static Reply Error(int status, string message) =>
            Json(status, new JsonObject { ["Code"] = status, ["Message"] = message });

        public static Reply Problem(string problem, string more = null) =>
            FormBody(401, "oauth_problem=" + problem + (more == null ? "" : "&" + more));
    }

    /// <summary>Form and query strings, and RFC 3986 percent-encoding.</summary>
    internal static class Form
    {
        public static List<KeyValuePair<string, string>> Parse(string text)
        {
            var pairs = new List<KeyValuePair<string, string>>();
            foreach (string pair in text.Split('&'))
            {
                if (pair.Length == 0) continue;
                int eq = pair.IndexOf('=');
                pairs.Add(new KeyValuePair<string, string>(Decode(eq < 0 ? pair : pair.Substring(0, eq)), eq < 0 ? "" : Decode(pair.Substring(eq + 1))));
            }
            return pairs;
        }

        public static string Decode(string s) => s == null ? null : Uri.UnescapeDataString(s.Replace('+', ' '));

        public static string Encode(string s) => Uri.EscapeDataString(s ?? "");

        public static string Join(params string[] pairs)
        {
            var sb = new StringBuilder();
            for (int i = 0; i + 1 < pairs.Length; i += 2)
                sb.Append(sb.Length == 0 ? "" : "&").Append(Encode(pairs[i])).Append('=').Append(Encode(pairs[i + 1]));
            return sb.ToString();
        }
    }
}
