// Stand-in for org.json's JSONObject: names kept in insertion order, values being strings, java.lang
// boxes, JSONObject, JSONArray or the null value; read and written through System.Text.Json.
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace org.json
{
    public class JSONObject : java.lang.Object
    {
        // org.json's NULL (renamed): a JSON null. Put under a name, it marks that field for removal.
        public static readonly object deo = new JSONValue.Null();

        /// <summary>
        /// org.json keeps names in a HashMap, so its keys(), names() and toString() follow no set
        /// order; this stub gives insertion order.
        /// </summary>
        internal readonly java.util.LinkedHashMap map = new java.util.LinkedHashMap();

        public JSONObject() { }

        public JSONObject(string source) : this(JSONValue.parse(source, JsonValueKind.Object, "A JSONObject text must begin with '{'")) { }

        internal JSONObject(JsonElement element)
        {
            // A name that appears twice keeps its last value here; org.json's own parser throws a
            // JSONException for a duplicate key.
            foreach (JsonProperty property in element.EnumerateObject())
                map.put(property.Name, JSONValue.fromElement(property.Value));
        }

        // Renamed static that callers call before parsing; the class needs nothing more than its
        // static initialiser, which calling it runs.
        public static void deq() { }

        public int length() => map.size();

        public bool has(string name) => name != null && map.containsKey(name);

        public bool isNull(string name) => JSONValue.isNull(opt(name));

        public object opt(string name) => name == null ? null : map.get(name);

        public object get(string name) => opt(name) ?? throw new JSONException("JSONObject[" + JSONValue.quote(name) + "] not found.");

        public string getString(string name) => get(name) as string ?? throw wrongType(name, "a string");

        public bool getBoolean(string name) => JSONValue.asBoolean(get(name))?.booleanValue() ?? throw wrongType(name, "a Boolean");

        public int getInt(string name) => (JSONValue.asNumber(get(name)) ?? throw wrongType(name, "a number")).intValue();

        public long getLong(string name) => (JSONValue.asNumber(get(name)) ?? throw wrongType(name, "a number")).longValue();

        public JSONObject getJSONObject(string name) => get(name) as JSONObject ?? throw wrongType(name, "a JSONObject");

        public JSONArray getJSONArray(string name) => get(name) as JSONArray ?? throw wrongType(name, "a JSONArray");

        public string optString(string name) => optString(name, "");

        public string optString(string name, string fallback) => JSONValue.asString(opt(name), fallback);

        public bool optBoolean(string name, bool fallback) => JSONValue.asBoolean(opt(name))?.booleanValue() ?? fallback;

        public int optInt(string name, int fallback) => JSONValue.asNumber(opt(name))?.intValue() ?? fallback;

        public long optLong(string name, long fallback) => JSONValue.asNumber(opt(name))?.longValue() ?? fallback;

        public JSONObject optJSONObject(string name) => opt(name) as JSONObject;

        public JSONArray optJSONArray(string name) => opt(name) as JSONArray;

        // Putting null removes the name, as org.json does.
        public JSONObject put(string name, object value)
        {
            if (name == null) throw new java.lang.NullPointerException("Null key.");
            if (value == null) map.remove(name);
            else map.put(name, JSONValue.checkFinite(value));
            return this;
        }

        public JSONObject put(string name, bool value) => put(name, (object)java.lang.Boolean.valueOf(value));

        public JSONObject put(string name, long value) => put(name, (object)java.lang.Long.valueOf(value));

        public object remove(string name) => map.remove(name);

        public java.util.Iterator keys() => map.keySet().iterator();

        public JSONArray names() => map.size() == 0 ? null : new JSONArray(map.keySet().toArray());

        public override string toString() => JSONValue.write(this, 0);

        public string toString(int indentFactor) => JSONValue.write(this, indentFactor);

        private static JSONException wrongType(string name, string kind) => new JSONException("JSONObject[" + JSONValue.quote(name) + "] is not " + kind + ".");
    }

    // What JSONObject and JSONArray share: parsing, writing and org.json's coercions of values.
    internal static class JSONValue
    {
        internal sealed class Null : java.lang.Object
        {
            public override bool equals(object obj) => obj == null || obj is Null;
            public override int hashCode() => 0;
            public override string toString() => "null";
        }

        internal static bool isNull(object value) => value == null || value is Null;

        internal static JsonElement parse(string source, JsonValueKind kind, string wrongKindMessage)
        {
            if (source == null) throw new java.lang.NullPointerException();
            JsonElement root;
            try
            {
                // JsonDocument.Parse takes only strict JSON, so single-quoted or unquoted strings,
                // which org.json's tokener accepts, throw a JSONException here.
                using (JsonDocument document = JsonDocument.Parse(source))
                    root = document.RootElement.Clone();
            }
            catch (JsonException e)
            {
                throw new JSONException(e.Message, e);
            }
            if (root.ValueKind != kind) throw new JSONException(wrongKindMessage);
            return root;
        }

        internal static object fromElement(JsonElement element)
        {
            switch (element.ValueKind)
            {
                case JsonValueKind.Object: return new JSONObject(element);
                case JsonValueKind.Array: return new JSONArray(element);
                case JsonValueKind.String: return element.GetString();
                case JsonValueKind.True: return java.lang.Boolean.TRUE;
                case JsonValueKind.False: return java.lang.Boolean.FALSE;
                case JsonValueKind.Number:
                    if (element.TryGetInt32(out int i)) return java.lang.Integer.valueOf(i);
                    if (element.TryGetInt64(out long l)) return java.lang.Long.valueOf(l);
                    return java.lang.Double.valueOf(element.GetDouble());
                default: return JSONObject.deo;
            }
        }

        internal static string write(object value, int indentFactor)
        {
            var options = new JsonWriterOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping, Indented = indentFactor > 0 };
            if (indentFactor > 0) options.IndentSize = indentFactor;
            var buffer = new MemoryStream();
            using (var writer = new Utf8JsonWriter(buffer, options))
                writeValue(writer, value);
            return Encoding.UTF8.GetString(buffer.ToArray());
        }

        private static void writeValue(Utf8JsonWriter writer, object value)
        {
            switch (value)
            {
                case null:
                case Null _:
                    writer.WriteNullValue();
                    break;
                case JSONObject o:
                    writer.WriteStartObject();
                    for (java.util.Iterator it = o.map.entrySet().iterator(); it.hasNext();)
                    {
                        var entry = (java.util.Map.Entry)it.next();
                        writer.WritePropertyName((string)entry.getKey());
                        writeValue(writer, entry.getValue());
                    }
                    writer.WriteEndObject();
                    break;
                case JSONArray a:
                    writer.WriteStartArray();
                    for (int i = 0; i < a.length(); i++) writeValue(writer, a.opt(i));
                    writer.WriteEndArray();
                    break;
                case string s:
                    writer.WriteStringValue(s);
                    break;
                case java.lang.Boolean b:
                    writer.WriteBooleanValue(b.booleanValue());
                    break;
                case java.lang.Double _:
                case java.lang.Float _:
                    writer.WriteNumberValue(((java.lang.Number)value).doubleValue());
                    break;
                case java.lang.Number n:
                    writer.WriteNumberValue(n.longValue());
                    break;
                default:
                    writer.WriteStringValue(java.lang.String.valueOf(value));
                    break;
            }
        }

        internal static object checkFinite(object value)
        {
            if (value is java.lang.Double || value is java.lang.Float)
            {
                double d = ((java.lang.Number)value).doubleValue();
                if (double.IsNaN(d) || double.IsInfinity(d)) throw new JSONException("JSON does not allow non-finite numbers.");
            }
            return value;
        }

        // org.json reads "true"/"false" text as booleans and numeric text as numbers.
        internal static java.lang.Boolean asBoolean(object value)
        {
            if (value is java.lang.Boolean b) return b;
            if (value is string s)
            {
                if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return java.lang.Boolean.TRUE;
                if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return java.lang.Boolean.FALSE;
            }
            return null;
        }

        internal static java.lang.Number asNumber(object value)
        {
            if (value is java.lang.Number n) return n;
            if (value is string s)
            {
                if (long.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out long l)) return java.lang.Long.valueOf(l);
                if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d)) return java.lang.Double.valueOf(d);
            }
            return null;
        }

        internal static string asString(object value, string fallback) => isNull(value) ? fallback : java.lang.String.valueOf(value);

        internal static string quote(string text) => write(text, 0);
    }
}
