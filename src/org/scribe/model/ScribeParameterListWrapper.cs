using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using com.calvolio.api;
using java.net;
using java.nio.charset;
using org.scribe.exceptions;
using org.scribe.utils;

namespace org.scribe.model
{
    public sealed class ScribeParameterListWrapper : ParameterList
    {
        private java.util.List @params;

        private const String PARAM_SEPARATOR = "&";
        private const char QUERY_STRING_SEPARATOR = '?';
        private const String PAIR_SEPARATOR = "=";
        private const String EMPTY_STRING = "";

        internal static CompanionHolder CompanionInstance = new CompanionHolder();

        public static ScribeParameterListWrapper.CompanionHolder Companion
        {
            get
            {
                return ScribeParameterListWrapper.CompanionInstance;
            }
        }

        public static void InitStatics()
        {
        }

        /**
   * Returns this param list as an "application/x-www-form-urlencoded"-ready string and therefore if
   * the MIME type of our request is set to "application/x-www-form-urlencoded" then the string
   * returned by this method will be what we want to use as the request body.
   *
   * @return urlencoded string
   */
        public override String asFormUrlEncodedString()
        {
            if (@params.size() == 0)
            {
                return EMPTY_STRING;
            }
            StringBuilder builder = new StringBuilder();
            java.util.Iterator iterator = @params.iterator();
            while (iterator.hasNext())
            {
                APIRequestParam item = (APIRequestParam)iterator.next();
                builder.Append(PARAM_SEPARATOR);
                builder.Append(item.asUrlEncodedPair());
            }
            return builder.ToString().Substring(1);
        }

        /**
   * Merges the passed query string (a=b&c=d) as params
   *
   * @param queryString
   */
        public override void addQuerystring(String queryString)
        {
            if (queryString != null && queryString.Length > 0)
            {
                String[] pairs = queryString.Split(PARAM_SEPARATOR[0]);
                foreach (String rawPair in pairs)
                {
                    String[] pair = rawPair.Split(PAIR_SEPARATOR[0]);
                    String key = OAuthEncoder.decode(pair[0]);
                    String value = pair.Length > 1 ? OAuthEncoder.decode(pair[1]) : EMPTY_STRING;
                    @params.add(new APIRequestParam(key, value));
                }
            }
        }

        /**
   * Return a new ParameterList containing the params in alphabetical order
   *
   * @return sorted parameter list
   */
        public ScribeParameterListWrapper sort()
        {
            ScribeParameterListWrapper sortedParams = new ScribeParameterListWrapper(@params);
            java.util.Collections.sort(sortedParams.@params);
            return sortedParams;
        }

        public ScribeParameterListWrapper(java.util.List @params)
        {
            this.@params = new java.util.ArrayList(@params);
        }

        public ScribeParameterListWrapper()
        {
            @params = new java.util.ArrayList();
        }

        public override void add(String key, String value)
        {
            @params.add(new APIRequestParam(key, value));
        }

        public override String appendTo(String url)
        {
            Preconditions.checkNotNull(url, "Cannot append to null URL");
            String queryString = asFormUrlEncodedString();
            if (queryString.Equals(EMPTY_STRING))
            {
                return url;
            }

            return url + (url.Contains(QUERY_STRING_SEPARATOR)
                            ? PARAM_SEPARATOR
                            : QUERY_STRING_SEPARATOR.ToString()) + queryString;
        }

        public override String asOauthBaseString()
        {
            return OAuthEncoder.encode(asFormUrlEncodedString());
        }

        public void addAll(ScribeParameterListWrapper other)
        {
            @params.addAll(other.@params);
        }

        public void addAll(java.util.List paramlist)
        {
            @params.addAll(paramlist);
        }

        public override void addAll(ParameterList other)
        {
            base.addQuerystring(other.asFormUrlEncodedString());
        }

        public override bool contains(Parameter param)
        {
            return @params.contains(param);
        }

        public override int size()
        {
            return @params.size();
        }

        public ScribeParameterListWrapper(java.util.Map map)
            : this()
        {
            java.util.Iterator iterator = map.entrySet().iterator();
            while (iterator.hasNext())
            {
                java.util.Map.Entry entry = (java.util.Map.Entry)iterator.next();
                String key = (String)entry.getKey();
                String value = (String)entry.getValue();
                @params.add(new APIRequestParam(key, value));
            }
        }

        public sealed class CompanionHolder
        {
            internal CompanionHolder()
            {
            }
        }
    }

    public abstract class ScribeRequestWrapper : OAuthRequest
    {
        protected internal abstract String getBodyParamsAsJSONString();

        /**
     * If we have a JSON string in the body params, we give that to the request as the raw byte
     * contents; otherwise we call super to give the procedure for the base-generated OAuthRequest.
     *
     * @returns the byte contents to be used as the body of the POST/PUT request
     */
        internal override byte[] getByteBodyContents()
        {
            String rawBody = getBodyParamsAsJSONString();
            if (rawBody != null)
            {
                if (rawBody.Any(ch => ch > ' '))
                {
                    try
                    {
                        return java.lang.String.instancehelper_getBytes(rawBody, Charset.forName(getCharset()));
                    }
                    catch (java.io.UnsupportedEncodingException ex)
                    {
                        throw new OAuthException(
                            "While retrieving bytes for body parameters, unsupported Charset: "
                                + getCharset(), ex);
                    }
                }
            }
            return base.getByteBodyContents();
        }

        /**
     * Our way to abuse the package-static access for the doSend method so we can do some
     * before/after processing in the subclass before bub-calling super to do the send
     *
     * @return HTTP response of this request
     * @throws IOException
     */
        protected internal Response wrapDoSend(RequestTuner tuner)
        {
            return doSend(tuner);
        }

        /**
     * Our way to abuse the package-static access for the addHeaders method so we can do some
     * before/after processing in the subclass before bub-calling super to add our headers
     *
     * @param conn
     */
        protected internal void wrapAddHeaders(HttpURLConnection conn)
        {
            addHeaders(conn);
        }

        /**
     * Our way to abuse the package-static access for the addBody method so we can do some
     * before/after processing in the subclass before sub-calling super to add our JSON body
     *
     * @throws IOException
     */
        protected internal void wrapAddBody(HttpURLConnection conn, byte[] content)
        {
            addBody(conn, content);
        }

        /**
     * Our way to abuse the package-static access for the getByteBodyContents method so we can do
     * some before/after processing in the subclass before the subclass passed the returned bytes
     * to the Connection
     *
     * @returns the byte contents (either from the base-class OAuthRequest or the subclass JSON body)
     */
        protected internal byte[] wrapGetByteBodyContents()
        {
            return getByteBodyContents();
        }

        /**
     * Our way to abuse the package-static access for the setConnection method so we can do some
     * before/after processing in the subclass before calling super to set the connection
     *
     * @param conn
     */
        protected internal void wrapSetConnection(HttpURLConnection conn)
        {
            setConnection(conn);
        }

        public ScribeRequestWrapper(Verb verb, String url)
            : base(verb, url)
        {
        }
    }
}
