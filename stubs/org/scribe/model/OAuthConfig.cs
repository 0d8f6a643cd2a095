// Stand-in for Scribe's org.scribe.model.OAuthConfig (the consumer's key, secret, callback, signature
// type, scope and debug stream) and RequestTuner (a hook run on a request just before it is sent).
namespace org.scribe.model
{
    public class OAuthConfig : java.lang.Object
    {
        private readonly string apiKey;
        private readonly string apiSecret;
        private readonly string callback;
        private readonly SignatureType signatureType;
        private readonly string scope;
        private readonly java.io.OutputStream debugStream;

        public OAuthConfig(string key, string secret, string callback, SignatureType type, string scope, java.io.OutputStream stream)
        {
            apiKey = key;
            apiSecret = secret;
            this.callback = callback;
            signatureType = type;
            this.scope = scope;
            debugStream = stream;
        }

        public string getApiKey() => apiKey;

        public string getApiSecret() => apiSecret;

        public string getCallback() => callback;

        public SignatureType getSignatureType() => signatureType;

        public string getScope() => scope;

        public bool hasScope() => scope != null;

        // Writes the message, one per line, to the debug stream when there is one.
        public void log(string message)
        {
            if (debugStream == null) return;
            try
            {
                debugStream.write(global::System.Text.Encoding.UTF8.GetBytes(message + "\n"));
            }
            catch (global::System.Exception e)
            {
                throw new java.lang.RuntimeException("there were problems while writting to the debug stream", e);
            }
        }
    }

    public abstract class RequestTuner : java.lang.Object
    {
        public abstract void tune(OAuthRequest request);
    }
}
