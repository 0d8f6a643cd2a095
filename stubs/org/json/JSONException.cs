// Stand-in for org.json's JSONException: a missing value, a value of the wrong kind, or bad JSON text.
namespace org.json
{
    public class JSONException : java.lang.RuntimeException
    {
        public JSONException(string message) : base(message) { }
        public JSONException(string message, global::System.Exception cause) : base(message, cause) { }
    }
}
