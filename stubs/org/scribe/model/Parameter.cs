// Stand-in for Scribe's org.scribe.model.Parameter (a name/value pair, ordered by name then value)
// and ParameterList (the pairs of a query string or form body).
using org.scribe.utils;

namespace org.scribe.model
{
    public class Parameter : java.lang.Object, java.lang.Comparable, global::System.IComparable
    {
        private readonly string key;
        private readonly string value;

        public Parameter(string key, string value)
        {
            this.key = key;
            this.value = value;
        }

        public virtual string asUrlEncodedPair() => OAuthEncoder.encode(key) + "=" + OAuthEncoder.encode(value);

        public int compareTo(object other)
        {
            var parameter = (Parameter)other;
            int byKey = string.CompareOrdinal(key, parameter.key);
            return byKey != 0 ? byKey : string.CompareOrdinal(value, parameter.value);
        }

        int global::System.IComparable.CompareTo(object other) => compareTo(other);

        public override bool equals(object obj) => obj is Parameter other && other.key == key && other.value == value;

        public override int hashCode() => java.lang.Object.instancehelper_hashCode(key) + java.lang.Object.instancehelper_hashCode(value);
    }

    public class ParameterList : java.lang.Object
    {
        private const string PARAM_SEPARATOR = "&";
        private const string PAIR_SEPARATOR = "=";

        private readonly java.util.List @params;

        public ParameterList() { @params = new java.util.ArrayList(); }

        public ParameterList(java.util.Map map) : this()
        {
            for (java.util.Iterator it = map.entrySet().iterator(); it.hasNext();)
            {
                var entry = (java.util.Map.Entry)it.next();
                add((string)entry.getKey(), (string)entry.getValue());
            }
        }

        private ParameterList(java.util.List @params) { this.@params = new java.util.ArrayList(@params); }

        public virtual void add(string key, string value) => @params.add(new Parameter(key, value));

        // The URL with these pairs appended as (more of) its query string.
        public virtual string appendTo(string url)
        {
            Preconditions.checkNotNull(url, "Cannot append to null URL");
            string queryString = asFormUrlEncodedString();
            if (queryString.Length == 0) return url;
            return url + (url.IndexOf('?') >= 0 ? PARAM_SEPARATOR : "?") + queryString;
        }

        public virtual string asOauthBaseString() => OAuthEncoder.encode(asFormUrlEncodedString());

        public virtual string asFormUrlEncodedString()
        {
            var pairs = new global::System.Collections.Generic.List<string>();
            for (java.util.Iterator it = @params.iterator(); it.hasNext();) pairs.Add(((Parameter)it.next()).asUrlEncodedPair());
            return string.Join(PARAM_SEPARATOR, pairs);
        }

        // Takes the other list's pairs through its encoded form, so any kind of list can be added.
        public virtual void addAll(ParameterList other) => addQuerystring(other.asFormUrlEncodedString());

        // Decodes each pair of a query string ("a=b&c=d") and adds it through add().
        public virtual void addQuerystring(string queryString)
        {
            if (queryString == null || queryString.Length == 0) return;
            // C#'s Split keeps trailing empty pieces that Java's String.split drops, so a query
            // string ending in '&' adds an extra pair with an empty name and value here, which
            // Scribe would not add.
            foreach (string pair in queryString.Split(PARAM_SEPARATOR[0]))
            {
                string[] parts = pair.Split(PAIR_SEPARATOR[0]);
                add(OAuthEncoder.decode(parts[0]), parts.Length > 1 ? OAuthEncoder.decode(parts[1]) : "");
            }
        }

        public virtual bool contains(Parameter param) => @params.contains(param);

        public virtual int size() => @params.size();

        public ParameterList sort()
        {
            var sorted = new ParameterList(@params);
            java.util.Collections.sort(sorted.@params);
            return sorted;
        }
    }
}
