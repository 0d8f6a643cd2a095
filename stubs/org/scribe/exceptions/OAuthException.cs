// Stand-in for Scribe's org.scribe.exceptions: OAuthException, the failure of any OAuth step, and
// OAuthParametersMissingException for a request to be signed that has no OAuth parameters.
namespace org.scribe.exceptions
{
    public class OAuthException : java.lang.RuntimeException
    {
        public OAuthException(string message) : base(message) { }
        public OAuthException(string message, global::System.Exception e) : base(message, e) { }
    }

    public class OAuthParametersMissingException : OAuthException
    {
        public OAuthParametersMissingException(model.OAuthRequest request)
            : base("Could not find oauth parameters in request: " + request + ". OAuth parameters must be specified with the addOAuthParameter() method") { }
    }
}
