// Stand-in for kotlin.random.Random: a source of random bits, with Kotlin's bounded nextInt and the
// Default instance on .NET's shared generator.
namespace kotlin.random
{
    public abstract class Random : java.lang.Object
    {
        public static readonly Random Default = new DefaultRandom();

        // The upper bitCount bits of a random int, the rest zero.
        public abstract int nextBits(int bitCount);

        public virtual int nextInt() => nextBits(32);

        // A value in [0, until): a power of two takes its bits directly, any other bound rejects the
        // values that would skew the remainder.
        public virtual int nextInt(int until)
        {
            if (until <= 0) throw new java.lang.IllegalArgumentException("Random range is empty: [0, " + until + ").");
            if ((until & -until) == until) return nextBits(31 - global::System.Numerics.BitOperations.LeadingZeroCount((uint)until));
            int bits, value;
            do
            {
                bits = (int)((uint)nextInt() >> 1);
                value = bits % until;
            } while (bits - value + (until - 1) < 0);
            return value;
        }

        private sealed class DefaultRandom : Random
        {
            public override int nextBits(int bitCount) => (int)(global::System.Random.Shared.NextInt64(1L << 32) >> (32 - bitCount));
        }
    }
}
