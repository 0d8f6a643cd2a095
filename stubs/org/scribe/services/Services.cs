// Stand-in for Scribe's org.scribe.services: the timestamp and nonce of a request
// (TimestampService), its HMAC-SHA1 signature (SignatureService) and Base64Encoder.
using System.Security.Cryptography;
using System.Text;
using org.scribe.utils;

namespace org.scribe.services
{
    public interface TimestampService
    {
        string getTimestampInSeconds();
        string getNonce();
    }

    public class TimestampServiceImpl : java.lang.Object, TimestampService
    {
        // Seconds since the epoch.
        public virtual string getTimestampInSeconds() => java.lang.String.valueOf(java.lang.System.currentTimeMillis() / 1000L);

        // The timestamp plus a random number.
        public virtual string getNonce() => java.lang.String.valueOf(java.lang.System.currentTimeMillis() / 1000L + global::System.Random.Shared.Next());
    }

    public interface SignatureService
    {
        string getSignature(string baseString, string apiSecret, string tokenSecret);
        string getSignatureMethod();
    }

    // RFC 5849 3.4.2: HMAC-SHA1 of the base string, keyed by the encoded consumer secret and token
    // secret joined with "&", in Base64.
    public class HMACSha1SignatureService : java.lang.Object, SignatureService
    {
        public virtual string getSignature(string baseString, string apiSecret, string tokenSecret)
        {
            Preconditions.checkEmptyString(baseString, "Base string cant be null or empty string");
            Preconditions.checkEmptyString(apiSecret, "Api secret cant be null or empty string");
            string key = OAuthEncoder.encode(apiSecret) + "&" + OAuthEncoder.encode(tokenSecret ?? "");
            byte[] signature = HMACSHA1.HashData(Encoding.UTF8.GetBytes(key), Encoding.UTF8.GetBytes(baseString));
            return Base64Encoder.getInstance().encode(signature);
        }

        public virtual string getSignatureMethod() => "HMAC-SHA1";
    }

    public sealed class Base64Encoder : java.lang.Object
    {
        private static readonly Base64Encoder instance = new Base64Encoder();

        public static Base64Encoder getInstance() => instance;

        // Names the encoder in use, for logging.
        public static string type() => instance.getType();

        public string encode(byte[] bytes) => global::System.Convert.ToBase64String(bytes);

        public string getType() => "System.Convert";
    }
}
