// Stand-in for kotlin.sequences.Sequence: a lazily iterated series of values.
namespace kotlin.sequences
{
    public interface Sequence
    {
        java.util.Iterator iterator();
    }
}
