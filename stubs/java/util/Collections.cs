// Stand-in for java.util's collection interfaces and their common classes (ArrayList, HashMap,
// LinkedHashMap, HashSet), on .NET's lists and dictionaries with Java's equality and order.
using System.Collections.Generic;

namespace java.util
{
    public interface Iterator
    {
        bool hasNext();
        object next();
        void remove();
    }

    public interface Comparator
    {
        int compare(object a, object b);
    }

    public interface Collection : java.lang.Iterable
    {
        int size();
        bool isEmpty();
        bool contains(object o);
        bool add(object o);
        bool remove(object o);
        bool addAll(Collection c);
        void clear();
        object[] toArray();
        object[] toArray(object[] a);
    }

    public interface List : Collection
    {
        object get(int index);
        object set(int index, object element);
        void add(int index, object element);
        object remove(int index);
        int indexOf(object o);
    }

    public interface Set : Collection
    {
    }

    public interface Map
    {
        int size();
        bool isEmpty();
        object get(object key);
        object put(object key, object value);
        object remove(object key);
        bool containsKey(object key);
        bool containsValue(object value);
        void putAll(Map m);
        void clear();
        Set keySet();
        Collection values();
        Set entrySet();
        object getOrDefault(object key, object defaultValue);

        public interface Entry
        {
            object getKey();
            object getValue();
            object setValue(object value);
        }
    }

    // Keys and elements compared by Java's equals and hashCode (a string by its text).
    internal sealed class JavaEquality : IEqualityComparer<object>
    {
        public static readonly JavaEquality Instance = new JavaEquality();
        public new bool Equals(object a, object b) => kotlin.jvm.@internal.Intrinsics.areEqual(a, b);
        public int GetHashCode(object o) => o == null ? 0 : java.lang.Object.instancehelper_hashCode(o);
    }

    public abstract class AbstractCollection : java.lang.Object, Collection
    {
        public abstract int size();
        public abstract Iterator iterator();
        public virtual bool isEmpty() => size() == 0;
        public virtual bool contains(object o)
        {
            for (Iterator it = iterator(); it.hasNext();)
                if (kotlin.jvm.@internal.Intrinsics.areEqual(it.next(), o)) return true;
            return false;
        }
        public virtual bool add(object o) => throw new java.lang.UnsupportedOperationException();
        public virtual bool remove(object o)
        {
            for (Iterator it = iterator(); it.hasNext();)
                if (kotlin.jvm.@internal.Intrinsics.areEqual(it.next(), o)) { it.remove(); return true; }
            return false;
        }
        public virtual bool addAll(Collection c)
        {
            bool changed = false;
            for (Iterator it = c.iterator(); it.hasNext();) changed |= add(it.next());
            return changed;
        }
        public virtual void clear()
        {
            for (Iterator it = iterator(); it.hasNext();) { it.next(); it.remove(); }
        }
        public virtual object[] toArray()
        {
            var result = new List<object>();
            for (Iterator it = iterator(); it.hasNext();) result.Add(it.next());
            return result.ToArray();
        }
        public virtual object[] toArray(object[] a)
        {
            object[] items = toArray();
            object[] result = a.Length >= items.Length ? a : (object[])global::System.Array.CreateInstance(a.GetType().GetElementType(), items.Length);
            global::System.Array.Copy(items, result, items.Length);
            if (result.Length > items.Length) result[items.Length] = null;
            return result;
        }
        public override string toString()
        {
            var b = new java.lang.StringBuilder("[");
            for (Iterator it = iterator(); it.hasNext();)
            {
                object o = it.next();
                b.append(ReferenceEquals(o, this) ? "(this Collection)" : o);
                if (it.hasNext()) b.append(", ");
            }
            return b.append("]").toString();
        }
    }

    public class ArrayList : AbstractCollection, List
    {
        internal readonly List<object> items;

        public ArrayList() { items = new List<object>(); }
        /// <summary>
        /// A negative capacity throws .NET's ArgumentOutOfRangeException from List&lt;object&gt;,
        /// where Java's ArrayList throws IllegalArgumentException.
        /// </summary>
        public ArrayList(int capacity) { items = new List<object>(capacity); }
        public ArrayList(Collection c) { items = new List<object>(c.toArray()); }

        public override int size() => items.Count;
        public object get(int index) => items[check(index, items.Count)];
        public object set(int index, object element)
        {
            object old = items[check(index, items.Count)];
            items[index] = element;
            return old;
        }
        public override bool add(object o) { items.Add(o); return true; }
        public void add(int index, object element) { items.Insert(check(index, items.Count + 1), element); }
        public object remove(int index)
        {
            object old = items[check(index, items.Count)];
            items.RemoveAt(index);
            return old;
        }
        public int indexOf(object o) => items.FindIndex(x => kotlin.jvm.@internal.Intrinsics.areEqual(x, o));
        public override bool contains(object o) => indexOf(o) >= 0;
        public override bool remove(object o)
        {
            int i = indexOf(o);
            if (i < 0) return false;
            items.RemoveAt(i);
            return true;
        }
        public override void clear() => items.Clear();
        public override object[] toArray() => items.ToArray();
        public override Iterator iterator() => new ListIterator(this);

        public override bool equals(object obj)
        {
            if (!(obj is List other) || other.size() != size()) return false;
            for (int i = 0; i < items.Count; i++)
                if (!kotlin.jvm.@internal.Intrinsics.areEqual(items[i], other.get(i))) return false;
            return true;
        }
        public override int hashCode()
        {
            int h = 1;
            foreach (object o in items) h = unchecked(31 * h + (o == null ? 0 : java.lang.Object.instancehelper_hashCode(o)));
            return h;
        }

        private static int check(int index, int bound)
        {
            if (index < 0 || index >= bound) throw new java.lang.IndexOutOfBoundsException("Index: " + index + ", Size: " + (bound));
            return index;
        }

        /// <summary>
        /// Unlike Java's ArrayList iterator, this one does not fail fast: a change made to the list
        /// other than through it throws no ConcurrentModificationException and can make the
        /// iterator skip or repeat elements.
        /// </summary>
        private sealed class ListIterator : Iterator
        {
            private readonly ArrayList list;
            private int cursor;
            private int last = -1;
            public ListIterator(ArrayList list) { this.list = list; }
            public bool hasNext() => cursor < list.items.Count;
            public object next()
            {
                if (cursor >= list.items.Count) throw new NoSuchElementException();
                last = cursor;
                return list.items[cursor++];
            }
            public void remove()
            {
                if (last < 0) throw new java.lang.IllegalStateException();
                list.items.RemoveAt(last);
                cursor = last;
                last = -1;
            }
        }
    }

    public class NoSuchElementException : java.lang.RuntimeException
    {
        public NoSuchElementException() { }
        public NoSuchElementException(string message) : base(message) { }
    }

    // HashMap keeps insertion order here; Java leaves HashMap's order unspecified, so callers
    // cannot rely on another.
    public class HashMap : java.lang.Object, Map
    {
        private readonly Dictionary<object, int> index = new Dictionary<object, int>(JavaEquality.Instance);
        private readonly List<Node> nodes = new List<Node>();

        public HashMap() { }
        /// <summary>
        /// The capacity is ignored, so a negative one does not throw IllegalArgumentException as it
        /// does in Java.
        /// </summary>
        public HashMap(int capacity) { }
        public HashMap(Map m) { putAll(m); }

        private sealed class Node : Map.Entry
        {
            public object Key;
            public object Value;
            public bool Removed;
            public object getKey() => Key;
            public object getValue() => Value;
            public object setValue(object value) { object old = Value; Value = value; return old; }
            public override bool Equals(object obj) => obj is Map.Entry e && kotlin.jvm.@internal.Intrinsics.areEqual(Key, e.getKey()) && kotlin.jvm.@internal.Intrinsics.areEqual(Value, e.getValue());
            public override int GetHashCode() => JavaEquality.Instance.GetHashCode(Key) ^ JavaEquality.Instance.GetHashCode(Value);
            public override string ToString() => java.lang.String.valueOf(Key) + "=" + java.lang.String.valueOf(Value);
        }

        private Node find(object key)
        {
            if (key == null) return null;
            return index.TryGetValue(key, out int i) ? nodes[i] : null;
        }

        private IEnumerable<Node> live()
        {
            foreach (Node n in nodes) if (!n.Removed) yield return n;
        }

        private void compact()
        {
            if (nodes.Count < 16 || nodes.Count < 2 * index.Count) return;
            nodes.RemoveAll(n => n.Removed);
            index.Clear();
            for (int i = 0; i < nodes.Count; i++) index[nodes[i].Key] = i;
        }

        public int size() => index.Count;
        public bool isEmpty() => size() == 0;
        public bool containsKey(object key) => key != null && index.ContainsKey(key);
        public bool containsValue(object value)
        {
            foreach (Node n in live()) if (kotlin.jvm.@internal.Intrinsics.areEqual(n.Value, value)) return true;
            return false;
        }
        public object get(object key) => find(key)?.Value;
        public object getOrDefault(object key, object defaultValue) => containsKey(key) ? get(key) : defaultValue;
        public object put(object key, object value)
        {
            // Java's HashMap keeps one entry under a null key; here put throws
            // NullPointerException for it, while get, containsKey and remove take a null key as
            // absent.
            if (key == null) throw new java.lang.NullPointerException("null keys are not kept by this map");
            Node n = find(key);
            if (n != null) return n.setValue(value);
            index[key] = nodes.Count;
            nodes.Add(new Node { Key = key, Value = value });
            return null;
        }
        public object remove(object key)
        {
            Node n = find(key);
            if (n == null) return null;
            index.Remove(key);
            n.Removed = true;
            compact();
            return n.Value;
        }
        public void putAll(Map m)
        {
            for (Iterator it = m.entrySet().iterator(); it.hasNext();)
            {
                var e = (Map.Entry)it.next();
                put(e.getKey(), e.getValue());
            }
        }
        public void clear() { index.Clear(); nodes.Clear(); }

        public Set keySet() => new View(this, n => n.Key);
        public Collection values() => new View(this, n => n.Value);
        public Set entrySet() => new View(this, n => n);

        public override bool equals(object obj)
        {
            if (!(obj is Map other) || other.size() != size()) return false;
            foreach (Node n in live())
                if (!other.containsKey(n.Key) || !kotlin.jvm.@internal.Intrinsics.areEqual(n.Value, other.get(n.Key))) return false;
            return true;
        }
        public override int hashCode()
        {
            int h = 0;
            foreach (Node n in live()) h += n.GetHashCode();
            return h;
        }
        public override string toString()
        {
            var parts = new List<string>();
            // Java prints a map that holds itself as a key or value as "(this Map)"; here that
            // entry's text calls this toString again.
            foreach (Node n in live()) parts.Add(n.ToString());
            return "{" + string.Join(", ", parts) + "}";
        }

        // A live view of the keys, values or entries; removing through it removes from the map.
        private sealed class View : AbstractCollection, Set
        {
            private readonly HashMap map;
            private readonly global::System.Func<Node, object> pick;
            public View(HashMap map, global::System.Func<Node, object> pick) { this.map = map; this.pick = pick; }
            public override int size() => map.size();
            public override Iterator iterator() => new ViewIterator(this);

            private sealed class ViewIterator : Iterator
            {
                private readonly View view;
                private readonly List<Node> snapshot;
                private int cursor;
                /// <summary>
                /// The iterator walks a copy taken when it is made, so later changes to the map do
                /// not show in the iteration and throw no ConcurrentModificationException, where
                /// Java's fail-fast iterators throw it.
                /// </summary>
                public ViewIterator(View view) { this.view = view; snapshot = new List<Node>(view.map.live()); }
                public bool hasNext() => cursor < snapshot.Count;
                public object next()
                {
                    if (cursor >= snapshot.Count) throw new NoSuchElementException();
                    return view.pick(snapshot[cursor++]);
                }
                /// <summary>
                /// Java throws IllegalStateException when remove comes before next or twice after
                /// one next; here the first case fails on index -1 with ArgumentOutOfRangeException
                /// and the second calls the map's remove for the same key again.
                /// </summary>
                public void remove() => view.map.remove(snapshot[cursor - 1].Key);
            }
        }
    }

    public class LinkedHashMap : HashMap
    {
        public LinkedHashMap() { }
        public LinkedHashMap(Map m) : base(m) { }
    }

    public class HashSet : AbstractCollection, Set
    {
        private readonly HashMap map = new HashMap();
        private static readonly object PRESENT = new object();
        public HashSet() { }
        public HashSet(Collection c) { addAll(c); }
        public override int size() => map.size();
        public override bool contains(object o) => map.containsKey(o);
        /// <summary>
        /// Java's HashSet takes a null element; here add(null) throws NullPointerException from the
        /// map's put.
        /// </summary>
        public override bool add(object o) => map.put(o, PRESENT) == null;
        public override bool remove(object o) => map.remove(o) != null;
        public override Iterator iterator() => map.keySet().iterator();
    }
}
