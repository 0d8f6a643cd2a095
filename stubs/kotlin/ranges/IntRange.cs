// Stand-in for kotlin.ranges.IntRange: the closed range first..last of ints (empty when first > last).
namespace kotlin.ranges
{
    public sealed class IntRange : java.lang.Object
    {
        private readonly int first;
        private readonly int last;

        public IntRange(int start, int endInclusive)
        {
            first = start;
            last = endInclusive;
        }

        public int getFirst() => first;

        public int getLast() => last;

        public bool isEmpty() => first > last;

        public override string toString() => first + ".." + last;
    }
}
