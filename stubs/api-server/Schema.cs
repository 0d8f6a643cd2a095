// Stand-in for the CalvoLio API server: the schema of its types (schema.json beside this file),
// served as "Options" and used to check the fields a POST or PATCH sends.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace CalvoLio.StandIn
{
    internal sealed class Schema
    {
        private readonly JsonObject types;

        public Schema(string path)
        {
            string text;
            if (path != null)
                text = File.ReadAllText(path);
            else
                using (var stream = typeof(Schema).Assembly.GetManifestResourceStream("CalvoLio.StandIn.schema.json"))
                using (var reader = new StreamReader(stream))
                    text = reader.ReadToEnd();
            types = JsonNode.Parse(text).AsObject();
        }

        public bool Allows(string type, string method)
        {
            var methods = types[type]?["Methods"] as JsonArray;
            return methods != null && methods.Any(m => (string)m == method);
        }

        public JsonArray Parameters(string type) => types[type]?["Parameters"] as JsonArray ?? new JsonArray();

        private JsonObject Param(string type, string name) =>
            Parameters(type).OfType<JsonObject>().FirstOrDefault(p => (string)p["Name"] == name);

        // The Options of an object of the type: its methods, and its fields under each method
        // that sends fields.
        public JsonObject OptionsFor(string type, Func<string, bool> allowed)
        {
            var methods = new JsonArray();
            var parameters = new JsonObject();
            foreach (var m in (types[type]?["Methods"] as JsonArray ?? new JsonArray()).Select(m => (string)m).Where(allowed))
            {
                methods.Add(m);
                if ((m == "POST" || m == "PUT" || m == "PATCH") && Parameters(type).Count > 0)
                    parameters[m] = Parameters(type).DeepClone();
            }
            var options = new JsonObject { ["Methods"] = methods };
            if (parameters.Count > 0) options["Parameters"] = parameters;
            return options;
        }

        // The Options of a list that creates objects of the type by POST.
        public JsonObject ListOptions(string createdType) => createdType == null ? null : new JsonObject
        {
            ["Methods"] = new JsonArray("GET", "POST", "OPTIONS"),
            ["Parameters"] = new JsonObject { ["POST"] = Parameters(createdType).DeepClone() }
        };

        // Checks every field of a POST/PATCH body against the type's fields; gives the refusal, or
        // null with the values to store (JSON null: remove the field).
        public string Check(string type, JsonObject body, bool creating, out JsonObject values)
        {
            values = new JsonObject();
            foreach (var field in body)
            {
                string error = CheckField(Param(type, field.Key), type, field.Key, field.Value, out JsonNode value);
                if (error != null) return error;
                values[field.Key] = value;
            }
            if (creating)
                foreach (var p in Parameters(type).OfType<JsonObject>())
                {
                    string name = (string)p["Name"];
                    if ((bool?)p["Required"] == true && values[name] == null)
                        return name + " is required.";
                    if (p["Default"] != null && !values.ContainsKey(name))
                        values[name] = p["Default"].DeepClone();
                }
            return null;
        }

        private static string CheckField(JsonObject p, string type, string name, JsonNode node, out JsonNode value)
        {
            value = null;
            if (p == null) return name + " is not a field of " + type + " that can be set.";
            if ((bool?)p["ReadOnly"] == true) return name + " is read-only.";
            string kind = (string)p["Type"];
            bool required = (bool?)p["Required"] == true;
            int Int(string key, int dflt) => p[key] == null ? dflt : (int)p[key];
            if (node == null)
            {
                if (required) return name + " is required and cannot be removed.";
                if ((kind == "Varchar" || kind == "Text") && Int("MIN_CHARS", 0) > 0) return name + " needs at least " + Int("MIN_CHARS", 0) + " characters.";
                if (kind == "Array" && Int("MIN_COUNT", 0) > 0) return name + " needs at least " + Int("MIN_COUNT", 0) + " values.";
                return null;
            }
            JsonValueKind k = node.GetValueKind();
            switch (kind)
            {
                case "Varchar":
                case "Text":
                    if (k != JsonValueKind.String) return name + " must be a string.";
                    string s = (string)node;
                    if (s.Length < Int("MIN_CHARS", 0) || s.Length > Int("MAX_CHARS", int.MaxValue))
                        return name + " must have " + Int("MIN_CHARS", 0) + " to " + Int("MAX_CHARS", int.MaxValue) + " characters, not " + s.Length + ".";
                    if (p["Pattern"] != null && !Regex.IsMatch(s, (string)p["Pattern"]))
                        return name + " '" + s + "' does not match " + (string)p["Pattern"] + ".";
                    if ((string)p["Format"] == "DateTime" && !DateTimeOffset.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out _))
                        return name + " '" + s + "' is not a date and time.";
                    value = JsonValue.Create(s);
                    return null;
                case "Select":
                    var options = (p["OPTIONS"] as JsonArray ?? new JsonArray()).Select(o => (string)o).ToList();
                    if (k != JsonValueKind.String || !options.Contains((string)node))
                        return name + " must be one of " + string.Join(", ", options) + ".";
                    value = JsonValue.Create((string)node);
                    return null;
                case "Boolean":
                case "Checkbox":
                    if (k != JsonValueKind.True && k != JsonValueKind.False) return name + " must be true or false.";
                    value = JsonValue.Create(k == JsonValueKind.True);
                    return null;
                case "Integer":
                    if (k != JsonValueKind.Number || !node.AsValue().TryGetValue(out long l)) return name + " must be a whole number.";
                    if (l < Int("MIN_VALUE", int.MinValue) || l > Int("MAX_VALUE", int.MaxValue))
                        return name + " must be between " + Int("MIN_VALUE", int.MinValue) + " and " + Int("MAX_VALUE", int.MaxValue) + ".";
                    value = JsonValue.Create(l);
                    return null;
                case "DECIMAL":
                    // The client sends decimals as strings; numbers are taken too.
                    string text = k == JsonValueKind.Number ? node.ToJsonString() : k == JsonValueKind.String ? (string)node : null;
                    if (text == null || !double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double d))
                        return name + " must be a decimal number.";
                    if ((p["MIN_VALUE"] != null && d < (double)p["MIN_VALUE"]) || (p["MAX_VALUE"] != null && d > (double)p["MAX_VALUE"]))
                        return name + " must be between " + p["MIN_VALUE"] + " and " + p["MAX_VALUE"] + ".";
                    value = JsonValue.Create(d);
                    return null;
                case "Array":
                    if (!(node is JsonArray array) || array.Any(i => i == null || i.GetValueKind() != JsonValueKind.String))
                        return name + " must be an array of strings.";
                    if (array.Count < Int("MIN_COUNT", 0) || array.Count > Int("MAX_COUNT", int.MaxValue))
                        return name + " must have " + Int("MIN_COUNT", 0) + " to " + Int("MAX_COUNT", int.MaxValue) + " values, not " + array.Count + ".";
                    value = array.DeepClone();
                    return null;
                default:
                    return name + " has a type (" + kind + ") the server cannot check.";
            }
        }
    }
}
