// Stand-in for Scribe's org.scribe.oauth.OAuthService and OAuth10aServiceImpl: the OAuth 1.0a steps
// (request token, authorization URL, access token) and the signing of requests, with the parts the
// API supplies.
using org.scribe.builder.api;
using org.scribe.model;
using org.scribe.services;
using org.scribe.utils;

namespace org.scribe.oauth
{
    public interface OAuthService
    {
        Token getRequestToken();
        Token getAccessToken(Token requestToken, Verifier verifier);
        void signRequest(Token accessToken, OAuthRequest request);
        string getVersion();
        string getAuthorizationUrl(Token requestToken);
    }

    public class OAuth10aServiceImpl : java.lang.Object, OAuthService
    {
        private const string VERSION = "1.0";

        private readonly DefaultApi10a api;
        private readonly OAuthConfig config;

        public OAuth10aServiceImpl(DefaultApi10a api, OAuthConfig config)
        {
            this.api = api;
            this.config = config;
        }

        public Token getRequestToken() => getRequestToken(OAuthRequest.NOOP);

        public virtual Token getRequestToken(RequestTuner tuner)
        {
            config.log("obtaining request token from " + api.getRequestTokenEndpoint());
            var request = new OAuthRequest(api.getRequestTokenVerb(), api.getRequestTokenEndpoint());
            request.addOAuthParameter(OAuthConstants.CALLBACK, config.getCallback());
            addOAuthParams(request, OAuthConstants.EMPTY_TOKEN);
            appendSignature(request);
            Response response = request.send(tuner);
            return api.getRequestTokenExtractor().extract(response.getBody());
        }

        public Token getAccessToken(Token requestToken, Verifier verifier) => getAccessToken(requestToken, verifier, OAuthRequest.NOOP);

        public virtual Token getAccessToken(Token requestToken, Verifier verifier, RequestTuner tuner)
        {
            config.log("obtaining access token from " + api.getAccessTokenEndpoint());
            var request = new OAuthRequest(api.getAccessTokenVerb(), api.getAccessTokenEndpoint());
            request.addOAuthParameter(OAuthConstants.TOKEN, requestToken.getToken());
            request.addOAuthParameter(OAuthConstants.VERIFIER, verifier.getValue());
            addOAuthParams(request, requestToken);
            appendSignature(request);
            Response response = request.send(tuner);
            return api.getAccessTokenExtractor().extract(response.getBody());
        }

        // Adds the token (unless empty, as in two-legged calls), the OAuth parameters and the signature.
        public void signRequest(Token token, OAuthRequest request)
        {
            config.log("signing request: " + request.getCompleteUrl());
            if (!token.isEmpty()) request.addOAuthParameter(OAuthConstants.TOKEN, token.getToken());
            addOAuthParams(request, token);
            appendSignature(request);
        }

        public string getVersion() => VERSION;

        public string getAuthorizationUrl(Token requestToken) => api.getAuthorizationUrl(requestToken);

        private void addOAuthParams(OAuthRequest request, Token token)
        {
            TimestampService timestamps = api.getTimestampService();
            request.addOAuthParameter(OAuthConstants.TIMESTAMP, timestamps.getTimestampInSeconds());
            request.addOAuthParameter(OAuthConstants.NONCE, timestamps.getNonce());
            request.addOAuthParameter(OAuthConstants.CONSUMER_KEY, config.getApiKey());
            request.addOAuthParameter(OAuthConstants.SIGN_METHOD, api.getSignatureService().getSignatureMethod());
            request.addOAuthParameter(OAuthConstants.VERSION, getVersion());
            if (config.hasScope()) request.addOAuthParameter(OAuthConstants.SCOPE, config.getScope());
            string baseString = api.getBaseStringExtractor().extract(request);
            request.addOAuthParameter(OAuthConstants.SIGNATURE, api.getSignatureService().getSignature(baseString, config.getApiSecret(), token.getSecret()));
            config.log("appended additional OAuth parameters: " + MapUtils.toString(request.getOauthParameters()));
        }

        // The OAuth parameters go into the Authorization header or into the query string.
        private void appendSignature(OAuthRequest request)
        {
            if (config.getSignatureType() == SignatureType.Header)
            {
                request.addHeader(OAuthConstants.HEADER, api.getHeaderExtractor().extract(request));
            }
            else if (config.getSignatureType() == SignatureType.QueryString)
            {
                for (java.util.Iterator it = request.getOauthParameters().entrySet().iterator(); it.hasNext();)
                {
                    var entry = (java.util.Map.Entry)it.next();
                    request.addQuerystringParameter((string)entry.getKey(), (string)entry.getValue());
                }
            }
        }
    }
}
