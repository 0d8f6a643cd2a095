// Stand-in for kotlin.Pair and kotlin.TuplesKt.to: a value pair with data-class equality and
// Kotlin's "(first, second)" text.
namespace kotlin
{
    public sealed class Pair : java.lang.Object
    {
        private readonly object first;
        private readonly object second;

        public Pair(object first, object second)
        {
            this.first = first;
            this.second = second;
        }

        public object getFirst() => first;

        public object getSecond() => second;

        public override string toString() => "(" + java.lang.String.valueOf(first) + ", " + java.lang.String.valueOf(second) + ")";

        public override bool equals(object obj) => obj is Pair other && jvm.@internal.Intrinsics.areEqual(first, other.first) && jvm.@internal.Intrinsics.areEqual(second, other.second);

        public override int hashCode() => unchecked((first == null ? 0 : java.lang.Object.instancehelper_hashCode(first)) * 31 + (second == null ? 0 : java.lang.Object.instancehelper_hashCode(second)));
    }

    public static class TuplesKt
    {
        public static Pair to(object first, object second) => new Pair(first, second);
    }
}
