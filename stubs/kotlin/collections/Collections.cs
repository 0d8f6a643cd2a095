// Stand-in for the Kotlin collection functions the code calls (CollectionsKt___CollectionsKt,
// MapsKt) and kotlin.collections.Grouping, on the java.util stand-ins.
namespace kotlin.collections
{
    public class CollectionsKt___CollectionsKt
    {
        protected CollectionsKt___CollectionsKt() { }

        public static java.util.List toMutableList(java.util.Collection c) => new java.util.ArrayList(c);
    }

    public class MapsKt__MapsKt
    {
        protected MapsKt__MapsKt() { }

        public static java.util.Map mapOf(Pair pair) => mapOf(new Pair[] { pair });

        // The map keeps the pairs' order; a later pair with the same key replaces the earlier value.
        public static java.util.Map mapOf(Pair[] pairs)
        {
            var map = new java.util.LinkedHashMap();
            foreach (Pair pair in pairs) map.put(pair.getFirst(), pair.getSecond());
            return map;
        }

        public static java.util.Map toMutableMap(java.util.Map map) => new java.util.LinkedHashMap(map);
    }

    public sealed class MapsKt : MapsKt__MapsKt
    {
        private MapsKt() { }
    }

    // A source of elements with a key for each, for grouping operations to run over later.
    public interface Grouping
    {
        java.util.Iterator sourceIterator();

        object keyOf(object element);
    }
}
