// Stand-in for Scribe's org.scribe.model.Token (an OAuth token and its secret), Verifier and
// OAuthConstants (the OAuth parameter names and the empty token).
namespace org.scribe.model
{
    /// <summary>
    /// Unlike Scribe's Token, this one keeps no raw response and has no getRawResponse.
    /// </summary>
    public class Token : java.lang.Object
    {
        private readonly string token;
        private readonly string secret;

        public Token(string token, string secret)
        {
            this.token = token;
            this.secret = secret;
        }

        public string getToken() => token;

        public string getSecret() => secret;

        // The empty token stands for no token, as in the request-token step.
        public bool isEmpty() => token == "" && secret == "";
    }

    public class Verifier : java.lang.Object
    {
        private readonly string value;

        public Verifier(string value)
        {
            utils.Preconditions.checkNotNull(value, "Must provide a valid string as verifier");
            this.value = value;
        }

        public string getValue() => value;
    }

    public static class OAuthConstants
    {
        public const string TIMESTAMP = "oauth_timestamp";
        public const string SIGN_METHOD = "oauth_signature_method";
        public const string SIGNATURE = "oauth_signature";
        public const string CONSUMER_KEY = "oauth_consumer_key";
        public const string CALLBACK = "oauth_callback";
        public const string VERSION = "oauth_version";
        public const string NONCE = "oauth_nonce";
        public const string PARAM_PREFIX = "oauth_";
        public const string TOKEN = "oauth_token";
        public const string VERIFIER = "oauth_verifier";
        public const string OUT_OF_BAND = "oob";
        public const string HEADER = "Authorization";
        public const string SCOPE = "scope";

        public static readonly Token EMPTY_TOKEN = new Token("", "");
    }
}
