// Stand-in for org.json's JSONArray: an ordered list of JSON values, sharing JSONObject's parsing,
// writing and coercions.
using System.Text.Json;

namespace org.json
{
    public class JSONArray : java.lang.Object
    {
        private readonly java.util.ArrayList list = new java.util.ArrayList();

        public JSONArray() { }

        public JSONArray(string source) : this(JSONValue.parse(source, JsonValueKind.Array, "A JSONArray text must start with '['")) { }

        internal JSONArray(JsonElement element)
        {
            foreach (JsonElement item in element.EnumerateArray()) list.add(JSONValue.fromElement(item));
        }

        // From a Java array (such as a String[]); a null element becomes the JSON null.
        public JSONArray(object array)
        {
            // Only arrays are taken; org.json's JSONArray also accepts a Collection or an
            // Iterable.
            if (!(array is global::System.Array items)) throw new JSONException("JSONArray initial value should be a string or collection or array.");
            // Elements are stored unchanged, unlike org.json, which wraps nested arrays,
            // collections and maps into JSON types.
            foreach (object item in items) list.add(item ?? JSONObject.deo);
        }

        public int length() => list.size();

        public object opt(int index) => index < 0 || index >= list.size() ? null : list.get(index);

        public object get(int index) => opt(index) ?? throw new JSONException("JSONArray[" + index + "] not found.");

        public string getString(int index) => get(index) as string ?? throw wrongType(index, "a String");

        public JSONObject getJSONObject(int index) => get(index) as JSONObject ?? throw wrongType(index, "a JSONObject");

        public string optString(int index) => optString(index, "");

        public string optString(int index, string fallback) => JSONValue.asString(opt(index), fallback);

        public override string toString() => JSONValue.write(this, 0);

        private static JSONException wrongType(int index, string kind) => new JSONException("JSONArray[" + index + "] is not " + kind + ".");
    }
}
