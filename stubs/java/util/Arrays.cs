// Stand-in for java.util.Arrays and java.util.Collections: the statics the project's files call.
namespace java.util
{
    public static class Arrays
    {
        // Element by element with Java's equals; two null arrays are equal.
        public static bool equals(object[] a, object[] a2)
        {
            if (ReferenceEquals(a, a2)) return true;
            if (a == null || a2 == null || a.Length != a2.Length) return false;
            for (int i = 0; i < a.Length; i++)
                if (!kotlin.jvm.@internal.Intrinsics.areEqual(a[i], a2[i])) return false;
            return true;
        }

        // A copy of the given length, of the same array type, cut short or padded with nulls.
        public static object[] copyOf(object[] original, int newLength)
        {
            if (newLength < 0) throw new java.lang.NegativeArraySizeException(newLength.ToString());
            var copy = (object[])global::System.Array.CreateInstance(original.GetType().GetElementType(), newLength);
            global::System.Array.Copy(original, copy, global::System.Math.Min(original.Length, newLength));
            return copy;
        }
    }

    public static class Collections
    {
        // Sorts by the elements' natural order (Comparable); stable, as Java's merge sort is.
        public static void sort(List list)
        {
            // An unmodifiable list throws here only when set is reached, so an empty one sorts
            // without error; Java's unmodifiable list throws UnsupportedOperationException from
            // sort whatever its size.
            object[] items = list.toArray();
            var keyed = new global::System.Collections.Generic.List<(object item, int index)>();
            for (int i = 0; i < items.Length; i++) keyed.Add((items[i], i));
            keyed.Sort((x, y) =>
            {
                int c = compareNatural(x.item, y.item);
                return c != 0 ? c : x.index.CompareTo(y.index);
            });
            for (int i = 0; i < keyed.Count; i++) list.set(i, keyed[i].item);
        }

        private static int compareNatural(object a, object b)
        {
            switch (a)
            {
                case java.lang.Comparable c: return c.compareTo(b);
                case string s: return java.lang.String.instancehelper_compareTo(s, (string)b);
                case global::System.IComparable c: return c.CompareTo(b);
                case null: throw new java.lang.NullPointerException();
                default: throw new java.lang.ClassCastException(java.lang.Object.instancehelper_getClass(a).getName() + " cannot be cast to java.lang.Comparable");
            }
        }

        public static List unmodifiableList(List list) => new UnmodifiableList(list ?? throw new java.lang.NullPointerException());

        // A read-only view: reads go to the list, changes throw UnsupportedOperationException.
        private sealed class UnmodifiableList : AbstractCollection, List
        {
            private readonly List list;
            public UnmodifiableList(List list) { this.list = list; }
            public override int size() => list.size();
            public object get(int index) => list.get(index);
            public int indexOf(object o) => list.indexOf(o);
            public override bool contains(object o) => list.contains(o);
            public object set(int index, object element) => throw new java.lang.UnsupportedOperationException();
            public void add(int index, object element) => throw new java.lang.UnsupportedOperationException();
            public object remove(int index) => throw new java.lang.UnsupportedOperationException();
            public override bool remove(object o) => throw new java.lang.UnsupportedOperationException();
            public override bool addAll(Collection c) => throw new java.lang.UnsupportedOperationException();
            public override void clear() => throw new java.lang.UnsupportedOperationException();
            public override Iterator iterator() => new ReadOnlyIterator(list.iterator());
            public override bool equals(object o) => ReferenceEquals(o, this) || list.Equals(o);
            public override int hashCode() => list.GetHashCode();

            private sealed class ReadOnlyIterator : Iterator
            {
                private readonly Iterator it;
                public ReadOnlyIterator(Iterator it) { this.it = it; }
                public bool hasNext() => it.hasNext();
                public object next() => it.next();
                public void remove() => throw new java.lang.UnsupportedOperationException();
            }
        }
    }
}
