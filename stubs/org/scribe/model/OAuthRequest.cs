// Stand-in for Scribe's org.scribe.model.OAuthRequest (with its base, Request): an HTTP request with
// query-string, body and OAuth parameters and headers, sent through java.net.HttpURLConnection.
using java.net;
using org.scribe.exceptions;
using org.scribe.utils;

namespace org.scribe.model
{
    public class OAuthRequest : java.lang.Object
    {
        private const string DEFAULT_CONTENT_TYPE = "application/x-www-form-urlencoded";
        private const string CONTENT_LENGTH = "Content-Length";
        private const string CONTENT_TYPE = "Content-Type";

        private readonly Verb verb;
        private readonly string url;
        private readonly ParameterList querystringParams = new ParameterList();
        private readonly ParameterList bodyParams = new ParameterList();
        private readonly java.util.Map headers = new java.util.HashMap();
        private readonly java.util.Map oauthParameters = new java.util.HashMap();
        private HttpURLConnection connection;

        public OAuthRequest(Verb verb, string url)
        {
            this.verb = verb;
            this.url = url;
        }

        public Verb getVerb() => verb;

        // The base string URI of RFC 5849 (3.4.1.2): scheme and host in lower case, the port only when
        // it is not the scheme's default, no query or fragment.
        public string getSanitizedUrl()
        {
            // Scribe's own getSanitizedUrl does not lower-case the scheme and host; this one does,
            // as RFC 5849 asks.
            var uri = new global::System.Uri(url);
            string port = uri.IsDefaultPort ? "" : ":" + uri.Port;
            string rest = url.Substring(url.IndexOf("://", global::System.StringComparison.Ordinal) + 3).Split('?', '#')[0];
            string path = rest.IndexOf('/') < 0 ? "/" : rest.Substring(rest.IndexOf('/'));
            return uri.Scheme.ToLowerInvariant() + "://" + uri.Host.ToLowerInvariant() + port + path;
        }

        public virtual string getCompleteUrl() => querystringParams.appendTo(url);

        public void addHeader(string key, string value) => headers.put(key, value);

        public java.util.Map getHeaders() => headers;

        public void addQuerystringParameter(string key, string value) => querystringParams.add(key, value);

        public void addBodyParameter(string key, string value) => bodyParams.add(key, value);

        // Only "scope" and names starting with "oauth_" are OAuth parameters.
        public void addOAuthParameter(string key, string value)
        {
            if (key == null || !(key.StartsWith(OAuthConstants.PARAM_PREFIX, global::System.StringComparison.Ordinal) || key == OAuthConstants.SCOPE))
                throw new java.lang.IllegalArgumentException("OAuth parameters must either be '" + OAuthConstants.SCOPE + "' or start with '" + OAuthConstants.PARAM_PREFIX + "'");
            oauthParameters.put(key, value);
        }

        public java.util.Map getOauthParameters() => oauthParameters;

        // The query string of the URL followed by the parameters added to the query string.
        public ParameterList getQueryStringParams()
        {
            var result = new ParameterList();
            int start = url.IndexOf('?');
            if (start >= 0)
            {
                int end = url.IndexOf('#', start);
                result.addQuerystring(end < 0 ? url.Substring(start + 1) : url.Substring(start + 1, end - start - 1));
            }
            result.addAll(querystringParams);
            return result;
        }

        public ParameterList getBodyParams() => bodyParams;

        // The charset of the body: Java's default, UTF-8.
        public string getCharset() => "UTF-8";

        // The body: the body parameters form-encoded.
        internal virtual byte[] getByteBodyContents() => java.lang.String.instancehelper_getBytes(bodyParams.asFormUrlEncodedString(), getCharset());

        internal static readonly RequestTuner NOOP = new NoTuning();

        public Response send() => send(NOOP);

        // Opens a connection to the complete URL unless one was set, then sends.
        public Response send(RequestTuner tuner)
        {
            try
            {
                // No connect or read timeouts are set: unlike Scribe's Request, this stub has no
                // setConnectTimeout or setReadTimeout.
                if (connection == null) connection = (HttpURLConnection)new URL(getCompleteUrl()).openConnection();
                return doSend(tuner);
            }
            catch (java.io.IOException e)
            {
                throw new OAuthException("Problems while creating connection.", e);
            }
        }

        protected internal virtual Response doSend(RequestTuner tuner)
        {
            connection.setRequestMethod(verb.name());
            addHeaders(connection);
            // The body is always the form-encoded body parameters in a fixed UTF-8; Scribe's
            // request can also carry a raw payload set with addPayload and a charset set on the
            // request, which this stub lacks.
            if (verb == Verb.PUT || verb == Verb.POST || verb == Verb.PATCH) addBody(connection, getByteBodyContents());
            tuner.tune(this);
            return new Response(connection);
        }

        protected internal virtual void addHeaders(HttpURLConnection conn)
        {
            for (java.util.Iterator it = headers.entrySet().iterator(); it.hasNext();)
            {
                var header = (java.util.Map.Entry)it.next();
                conn.setRequestProperty((string)header.getKey(), (string)header.getValue());
            }
        }

        protected internal virtual void addBody(HttpURLConnection conn, byte[] content)
        {
            conn.setRequestProperty(CONTENT_LENGTH, java.lang.String.valueOf(content.Length));
            if (conn.getRequestProperty(CONTENT_TYPE) == null) conn.setRequestProperty(CONTENT_TYPE, DEFAULT_CONTENT_TYPE);
            conn.setDoOutput(true);
            conn.getOutputStream().write(content);
        }

        protected internal virtual void setConnection(HttpURLConnection conn) => connection = conn;

        public override string toString() => "@OAuthRequest(" + verb + ", " + url + ")";

        private sealed class NoTuning : RequestTuner
        {
            public override void tune(OAuthRequest request) { }
        }
    }
}
