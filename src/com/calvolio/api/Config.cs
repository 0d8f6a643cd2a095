/*
 * Holds what every request needs: the key and secret, the API instance, an optional explicit
 * version and the access token. It also builds the OAuth service once, on demand. Requests read
 * the version, API and token from here and sign through getService. The token must therefore be
 * set with setAccessToken after the OAuth exchange and before any resource call.
 */
using kotlin.jvm.@internal;
using org.scribe.builder.api;
using org.scribe.model;
using org.scribe.oauth;

namespace com.calvolio.api
{
    public sealed class Config : java.lang.Object
    {
        private string apiKey;
        private string apiSecret;
        private APIVersion version;
        private CalvoLioApi calvoLioApi;
        private Token accessToken;
        private OAuthService service;

        public Config(string apiKey, string apiSecret)
        {
            Intrinsics.checkNotNullParameter(apiKey, "apiKey");
            Intrinsics.checkNotNullParameter(apiSecret, "apiSecret");
            this.apiKey = apiKey;
            this.apiSecret = apiSecret;
        }

        public Config(string apiKey, string apiSecret, CalvoLioApi calvoLioApi) : this(apiKey, apiSecret)
        {
            Intrinsics.checkNotNullParameter(calvoLioApi, "calvoLioApi");
            this.calvoLioApi = calvoLioApi;
        }

        public string getApiKey()
        {
            return this.apiKey;
        }

        public string getApiSecret()
        {
            return this.apiSecret;
        }

        public APIVersion getVersion()
        {
            // An explicit version wins, then the API's version, then V2; with neither set the
            // result is V2.
            return this.version ?? (this.calvoLioApi == null ? APIVersion.V2 : this.calvoLioApi.getVersion());
        }

        public void setVersion(APIVersion version)
        {
            Intrinsics.checkNotNullParameter(version, "version");
            this.version = version;
        }

        public CalvoLioApi getCalvoLioApiInstance()
        {
            if (this.calvoLioApi == null)
            {
                // Created on first use with the version current at that moment; a later setVersion
                // leaves this instance as it is.
                this.calvoLioApi = new CalvoLioApi(this.getVersion());
            }
            CalvoLioApi api = this.calvoLioApi;
            Intrinsics.checkNotNull(api);
            return api;
        }

        public void setCalvoLioApiInstance(CalvoLioApi calvoLioApi)
        {
            Intrinsics.checkNotNullParameter(calvoLioApi, "calvoLioApi");
            this.calvoLioApi = calvoLioApi;
            // Dropping the cached service makes the next getService build one for the new API.
            this.service = null;
        }

        public Token getAccessToken()
        {
            return this.accessToken;
        }

        public void setAccessToken(Token accessToken)
        {
            // Null is accepted, and requests are then signed with the empty token. The cached
            // service is kept, since the token is read on each request.
            this.accessToken = accessToken;
        }

        // The OAuth service that the API in use creates for this key and secret, made once.
        public OAuthService getService()
        {
            if (this.service == null)
            {
                // Uses the out-of-band callback and puts the signature in the header.
                this.service = this.getCalvoLioApiInstance().createService(new OAuthConfig(this.apiKey, this.apiSecret, OAuthConstants.OUT_OF_BAND, SignatureType.Header, null, null));
            }
            OAuthService oauthService = this.service;
            Intrinsics.checkNotNull(oauthService);
            return oauthService;
        }
    }
}
