// Stand-in for kotlin.collections.ArraysKt___ArraysKt, Kotlin 1.4's array functions behind the
// ArraysKt facade. One generic body serves every array type: elements of primitive arrays reach
// lambdas, comparators and result lists as java.lang boxes; results are java.util lists and maps.
using System.Collections.Generic;
using System.Linq;
using java.util;
using kotlin.jvm.functions;
using Boolean = java.lang.Boolean;
using Byte = java.lang.Byte;
using Character = java.lang.Character;
using Comparison = System.Comparison<object>;
using Double = java.lang.Double;
using Float = java.lang.Float;
using Integer = java.lang.Integer;
using Long = java.lang.Long;
using Short = java.lang.Short;

namespace kotlin.collections
{
    public class ArraysKt___ArraysKt
    {
        protected ArraysKt___ArraysKt() { }

        // ---- taking and dropping ----

        public static List take<T>(T[] a, int n) => listOf(boxed(a).Take(count(n)));

        public static List takeLast<T>(T[] a, int n) => listOf(boxed(a).TakeLast(count(n)));

        public static List drop<T>(T[] a, int n) => listOf(boxed(a).Skip(count(n)));

        public static List dropLast<T>(T[] a, int n) => listOf(boxed(a).SkipLast(count(n)));

        public static List takeWhile<T>(T[] a, Function1 p) => listOf(boxed(a).TakeWhile(e => test(p, e)));

        public static List dropWhile<T>(T[] a, Function1 p) => listOf(boxed(a).SkipWhile(e => test(p, e)));

        // The Last forms test from the last element backwards and stop at the first rejected one.
        public static List takeLastWhile<T>(T[] a, Function1 p) => listOf(boxed(a).AsEnumerable().Reverse().TakeWhile(e => test(p, e)).Reverse());

        public static List dropLastWhile<T>(T[] a, Function1 p) => listOf(boxed(a).AsEnumerable().Reverse().SkipWhile(e => test(p, e)).Reverse());

        // ---- filtering ----

        public static List filter<T>(T[] a, Function1 p) => listOf(boxed(a).Where(e => test(p, e)));

        public static List filterNot<T>(T[] a, Function1 p) => listOf(boxed(a).Where(e => !test(p, e)));

        public static List filterIndexed<T>(T[] a, Function2 p) => listOf(boxed(a).Where((e, i) => test(p, i, e)));

        public static Collection filterTo<T>(T[] a, Collection to, Function1 p) => addAll(to, boxed(a).Where(e => test(p, e)));

        public static Collection filterNotTo<T>(T[] a, Collection to, Function1 p) => addAll(to, boxed(a).Where(e => !test(p, e)));

        public static Collection filterIndexedTo<T>(T[] a, Collection to, Function2 p) => addAll(to, boxed(a).Where((e, i) => test(p, i, e)));

        public static List filterNotNull(object[] a) => listOf(a.Where(e => e != null));

        public static Collection filterNotNullTo(object[] a, Collection to) => addAll(to, a.Where(e => e != null));

        // Reached without inlining, Kotlin's reified filterIsInstance<R> tests against Object, so an
        // element is an instance exactly when it is not null.
        public static List filterIsInstance(object[] a) => filterNotNull(a);

        public static Collection filterIsInstanceTo(object[] a, Collection to) => filterNotNullTo(a, to);

        public static bool contains(object[] a, object e) => global::System.Array.Exists(a, x => jvm.@internal.Intrinsics.areEqual(e, x));

        // ---- mapping and grouping ----

        public static List map<T>(T[] a, Function1 f) => listOf(boxed(a).Select(e => f.invoke(e)));

        public static List mapIndexed<T>(T[] a, Function2 f) => listOf(boxed(a).Select((e, i) => f.invoke(Integer.valueOf(i), e)));

        public static List flatMap<T>(T[] a, Function1 f) => (List)flatMapTo(a, new ArrayList(), f);

        public static Collection flatMapTo<T>(T[] a, Collection to, Function1 f) => addAll(to, boxed(a).SelectMany(e => each(((java.lang.Iterable)f.invoke(e)).iterator())));

        public static List flatMapSequence(object[] a, Function1 f) => (List)flatMapSequenceTo(a, new ArrayList(), f);

        public static Collection flatMapSequenceTo(object[] a, Collection to, Function1 f) => addAll(to, a.SelectMany(e => each(((sequences.Sequence)f.invoke(e)).iterator())));

        public static Map groupBy<T>(T[] a, Function1 key) => group(a, new LinkedHashMap(), key, null);

        public static Map groupBy<T>(T[] a, Function1 key, Function1 value) => group(a, new LinkedHashMap(), key, value);

        public static Map groupByTo<T>(T[] a, Map to, Function1 key) => group(a, to, key, null);

        public static Map groupByTo<T>(T[] a, Map to, Function1 key, Function1 value) => group(a, to, key, value);

        // The keys are taken only when an operation runs over the grouping, from the array as it is then.
        public static Grouping groupingBy(object[] a, Function1 key) => new ArrayGrouping(a, key);

        // ---- walking ----

        public static void forEach<T>(T[] a, Function1 f)
        {
            foreach (T e in a) f.invoke(box(e));
        }

        public static void forEachIndexed<T>(T[] a, Function2 f)
        {
            for (int i = 0; i < a.Length; i++) f.invoke(Integer.valueOf(i), box(a[i]));
        }

        public static object foldRight<T>(T[] a, object initial, Function2 f)
        {
            object acc = initial;
            for (int i = a.Length - 1; i >= 0; i--) acc = f.invoke(box(a[i]), acc);
            return acc;
        }

        public static object foldRightIndexed<T>(T[] a, object initial, Function3 f)
        {
            object acc = initial;
            for (int i = a.Length - 1; i >= 0; i--) acc = f.invoke(Integer.valueOf(i), box(a[i]), acc);
            return acc;
        }

        // Elements are joined into buffer after prefix; past limit (when not negative) the rest is
        // replaced by truncated, then postfix follows.
        public static java.lang.Appendable joinTo<T>(T[] a, java.lang.Appendable buffer, java.lang.CharSequence separator, java.lang.CharSequence prefix, java.lang.CharSequence postfix, int limit, java.lang.CharSequence truncated, Function1 transform)
        {
            buffer.append(prefix);
            int count = 0;
            foreach (object e in boxed(a))
            {
                if (++count > 1) buffer.append(separator);
                if (limit >= 0 && count > limit) break;
                buffer.append(java.lang.CharSequence.Cast(transform != null ? transform.invoke(e) : e == null || e is string ? e : java.lang.String.valueOf(e)));
            }
            if (limit >= 0 && count > limit) buffer.append(truncated);
            buffer.append(postfix);
            return buffer;
        }

        // joinTo$default: each set bit of mask leaves its argument to Kotlin's default.
        public static java.lang.Appendable agb<T>(T[] a, java.lang.Appendable buffer, java.lang.CharSequence separator, java.lang.CharSequence prefix, java.lang.CharSequence postfix, int limit, java.lang.CharSequence truncated, Function1 transform, int mask, object marker)
        {
            if ((mask & 2) != 0) separator = ", ";
            if ((mask & 4) != 0) prefix = "";
            if ((mask & 8) != 0) postfix = "";
            if ((mask & 16) != 0) limit = -1;
            if ((mask & 32) != 0) truncated = "...";
            if ((mask & 64) != 0) transform = null;
            return joinTo(a, buffer, separator, prefix, postfix, limit, truncated, transform);
        }

        // ---- pairing ----

        // The result is as long as the shorter input; without f each entry is a Pair.
        public static List zip<A, B>(A[] a, B[] b) => zipped(boxed(a), boxed(b), null);

        public static List zip<A, B>(A[] a, B[] b, Function2 f) => zipped(boxed(a), boxed(b), f);

        public static List zip<A>(A[] a, java.lang.Iterable b) => zipped(boxed(a), each(b.iterator()), null);

        public static List zip<A>(A[] a, java.lang.Iterable b, Function2 f) => zipped(boxed(a), each(b.iterator()), f);

        // ---- slicing ----

        // A range takes its elements in place; an empty range none, and one reaching past the array fails.
        public static List slice<T>(T[] a, ranges.IntRange r) => listOf(copyOfRange(a, r).Select(e => box(e)));

        public static List slice<T>(T[] a, java.lang.Iterable indices) => listOf(each(indices.iterator()).Select(i => box(a[index(i)])));

        public static T[] sliceArray<T>(T[] a, ranges.IntRange r) => copyOfRange(a, r);

        public static T[] sliceArray<T>(T[] a, Collection indices)
        {
            T[] result = newArray(a, indices.size());
            int target = 0;
            foreach (object i in each(indices.iterator())) result[target++] = a[index(i)];
            return result;
        }

        // ---- order ----

        public static void reverse<T>(T[] a) => global::System.Array.Reverse(a);

        public static void reverse<T>(T[] a, int fromIndex, int toIndex)
        {
            if (fromIndex < 0 || toIndex > a.Length)
                throw new java.lang.IndexOutOfBoundsException("fromIndex: " + fromIndex + ", toIndex: " + toIndex + ", size: " + a.Length);
            if (fromIndex > toIndex) throw new java.lang.IllegalArgumentException("fromIndex: " + fromIndex + " > toIndex: " + toIndex);
            global::System.Array.Reverse(a, fromIndex, toIndex - fromIndex);
        }

        public static List reversed<T>(T[] a) => listOf(boxed(a).AsEnumerable().Reverse());

        // An empty array is returned itself, as Kotlin does; so are sortedArray's.
        public static T[] reversedArray<T>(T[] a)
        {
            if (a.Length == 0) return a;
            T[] result = (T[])a.Clone();
            global::System.Array.Reverse(result);
            return result;
        }

        // Fisher-Yates from the last index down, as Kotlin draws it.
        public static void shuffle<T>(T[] a) => shuffle(a, random.Random.Default);

        public static void shuffle<T>(T[] a, random.Random random)
        {
            for (int i = a.Length - 1; i >= 1; i--)
            {
                int j = random.nextInt(i + 1);
                (a[i], a[j]) = (a[j], a[i]);
            }
        }

        // Sorts are stable; natural order is Java's (see natural).
        public static void sortDescending<T>(T[] a)
        {
            if (a.Length > 1) sortIn(a, descending(natural));
        }

        public static void sortBy(object[] a, Function1 key)
        {
            if (a.Length > 1) sortIn(a, by(key));
        }

        public static void sortByDescending(object[] a, Function1 key)
        {
            if (a.Length > 1) sortIn(a, descending(by(key)));
        }

        public static T[] sortedArray<T>(T[] a) => a.Length == 0 ? a : sortIn((T[])a.Clone(), natural);

        public static T[] sortedArrayDescending<T>(T[] a) => a.Length == 0 ? a : sortIn((T[])a.Clone(), descending(natural));

        public static T[] sortedArrayWith<T>(T[] a, Comparator c) => a.Length == 0 ? a : sortIn((T[])a.Clone(), c.compare);

        public static List sorted<T>(T[] a) => sortedList(a, natural);

        public static List sortedDescending<T>(T[] a) => sortedList(a, descending(natural));

        public static List sortedWith<T>(T[] a, Comparator c) => sortedList(a, c.compare);

        public static List sortedBy<T>(T[] a, Function1 key) => sortedList(a, by(key));

        public static List sortedByDescending<T>(T[] a, Function1 key) => sortedList(a, descending(by(key)));

        // ---- single, min and max ----
        // In Kotlin 1.4 max, min, maxBy, minBy, maxWith and minWith give null for an empty array,
        // exactly as their OrNull forms do. The first of equal elements wins.

        public static object singleOrNull(object[] a) => single(a, null);
        public static Byte singleOrNull(byte[] a) => (Byte)single(a, null);
        public static Short singleOrNull(short[] a) => (Short)single(a, null);
        public static Integer singleOrNull(int[] a) => (Integer)single(a, null);
        public static Long singleOrNull(long[] a) => (Long)single(a, null);
        public static Float singleOrNull(float[] a) => (Float)single(a, null);
        public static Double singleOrNull(double[] a) => (Double)single(a, null);
        public static Boolean singleOrNull(bool[] a) => (Boolean)single(a, null);
        public static Character singleOrNull(char[] a) => (Character)single(a, null);

        public static object singleOrNull(object[] a, Function1 p) => single(a, p);
        public static Byte singleOrNull(byte[] a, Function1 p) => (Byte)single(a, p);
        public static Short singleOrNull(short[] a, Function1 p) => (Short)single(a, p);
        public static Integer singleOrNull(int[] a, Function1 p) => (Integer)single(a, p);
        public static Long singleOrNull(long[] a, Function1 p) => (Long)single(a, p);
        public static Float singleOrNull(float[] a, Function1 p) => (Float)single(a, p);
        public static Double singleOrNull(double[] a, Function1 p) => (Double)single(a, p);
        public static Boolean singleOrNull(bool[] a, Function1 p) => (Boolean)single(a, p);
        public static Character singleOrNull(char[] a, Function1 p) => (Character)single(a, p);

        // The generic forms serve Double[], Float[] and Comparable[] arrays.
        public static T max<T>(T[] a) where T : class => (T)extreme(a, 1);
        public static Byte max(byte[] a) => (Byte)extreme(a, 1);
        public static Short max(short[] a) => (Short)extreme(a, 1);
        public static Integer max(int[] a) => (Integer)extreme(a, 1);
        public static Long max(long[] a) => (Long)extreme(a, 1);
        public static Float max(float[] a) => (Float)extreme(a, 1);
        public static Double max(double[] a) => (Double)extreme(a, 1);
        public static Character max(char[] a) => (Character)extreme(a, 1);

        public static T maxOrNull<T>(T[] a) where T : class => (T)extreme(a, 1);
        public static Byte maxOrNull(byte[] a) => (Byte)extreme(a, 1);
        public static Short maxOrNull(short[] a) => (Short)extreme(a, 1);
        public static Integer maxOrNull(int[] a) => (Integer)extreme(a, 1);
        public static Long maxOrNull(long[] a) => (Long)extreme(a, 1);
        public static Float maxOrNull(float[] a) => (Float)extreme(a, 1);
        public static Double maxOrNull(double[] a) => (Double)extreme(a, 1);
        public static Character maxOrNull(char[] a) => (Character)extreme(a, 1);

        public static T min<T>(T[] a) where T : class => (T)extreme(a, -1);
        public static Byte min(byte[] a) => (Byte)extreme(a, -1);
        public static Short min(short[] a) => (Short)extreme(a, -1);
        public static Integer min(int[] a) => (Integer)extreme(a, -1);
        public static Long min(long[] a) => (Long)extreme(a, -1);
        public static Float min(float[] a) => (Float)extreme(a, -1);
        public static Double min(double[] a) => (Double)extreme(a, -1);
        public static Character min(char[] a) => (Character)extreme(a, -1);

        public static T minOrNull<T>(T[] a) where T : class => (T)extreme(a, -1);
        public static Byte minOrNull(byte[] a) => (Byte)extreme(a, -1);
        public static Short minOrNull(short[] a) => (Short)extreme(a, -1);
        public static Integer minOrNull(int[] a) => (Integer)extreme(a, -1);
        public static Long minOrNull(long[] a) => (Long)extreme(a, -1);
        public static Float minOrNull(float[] a) => (Float)extreme(a, -1);
        public static Double minOrNull(double[] a) => (Double)extreme(a, -1);
        public static Character minOrNull(char[] a) => (Character)extreme(a, -1);

        public static object maxBy(object[] a, Function1 f) => best(boxed(a), f, natural, 1);
        public static Byte maxBy(byte[] a, Function1 f) => (Byte)best(boxed(a), f, natural, 1);
        public static Short maxBy(short[] a, Function1 f) => (Short)best(boxed(a), f, natural, 1);
        public static Integer maxBy(int[] a, Function1 f) => (Integer)best(boxed(a), f, natural, 1);
        public static Long maxBy(long[] a, Function1 f) => (Long)best(boxed(a), f, natural, 1);
        public static Float maxBy(float[] a, Function1 f) => (Float)best(boxed(a), f, natural, 1);
        public static Double maxBy(double[] a, Function1 f) => (Double)best(boxed(a), f, natural, 1);
        public static Boolean maxBy(bool[] a, Function1 f) => (Boolean)best(boxed(a), f, natural, 1);
        public static Character maxBy(char[] a, Function1 f) => (Character)best(boxed(a), f, natural, 1);

        public static object maxByOrNull(object[] a, Function1 f) => best(boxed(a), f, natural, 1);
        public static Byte maxByOrNull(byte[] a, Function1 f) => (Byte)best(boxed(a), f, natural, 1);
        public static Short maxByOrNull(short[] a, Function1 f) => (Short)best(boxed(a), f, natural, 1);
        public static Integer maxByOrNull(int[] a, Function1 f) => (Integer)best(boxed(a), f, natural, 1);
        public static Long maxByOrNull(long[] a, Function1 f) => (Long)best(boxed(a), f, natural, 1);
        public static Float maxByOrNull(float[] a, Function1 f) => (Float)best(boxed(a), f, natural, 1);
        public static Double maxByOrNull(double[] a, Function1 f) => (Double)best(boxed(a), f, natural, 1);
        public static Boolean maxByOrNull(bool[] a, Function1 f) => (Boolean)best(boxed(a), f, natural, 1);
        public static Character maxByOrNull(char[] a, Function1 f) => (Character)best(boxed(a), f, natural, 1);

        public static object minBy(object[] a, Function1 f) => best(boxed(a), f, natural, -1);
        public static Byte minBy(byte[] a, Function1 f) => (Byte)best(boxed(a), f, natural, -1);
        public static Short minBy(short[] a, Function1 f) => (Short)best(boxed(a), f, natural, -1);
        public static Integer minBy(int[] a, Function1 f) => (Integer)best(boxed(a), f, natural, -1);
        public static Long minBy(long[] a, Function1 f) => (Long)best(boxed(a), f, natural, -1);
        public static Float minBy(float[] a, Function1 f) => (Float)best(boxed(a), f, natural, -1);
        public static Double minBy(double[] a, Function1 f) => (Double)best(boxed(a), f, natural, -1);
        public static Boolean minBy(bool[] a, Function1 f) => (Boolean)best(boxed(a), f, natural, -1);
        public static Character minBy(char[] a, Function1 f) => (Character)best(boxed(a), f, natural, -1);

        public static object minByOrNull(object[] a, Function1 f) => best(boxed(a), f, natural, -1);
        public static Byte minByOrNull(byte[] a, Function1 f) => (Byte)best(boxed(a), f, natural, -1);
        public static Short minByOrNull(short[] a, Function1 f) => (Short)best(boxed(a), f, natural, -1);
        public static Integer minByOrNull(int[] a, Function1 f) => (Integer)best(boxed(a), f, natural, -1);
        public static Long minByOrNull(long[] a, Function1 f) => (Long)best(boxed(a), f, natural, -1);
        public static Float minByOrNull(float[] a, Function1 f) => (Float)best(boxed(a), f, natural, -1);
        public static Double minByOrNull(double[] a, Function1 f) => (Double)best(boxed(a), f, natural, -1);
        public static Boolean minByOrNull(bool[] a, Function1 f) => (Boolean)best(boxed(a), f, natural, -1);
        public static Character minByOrNull(char[] a, Function1 f) => (Character)best(boxed(a), f, natural, -1);

        public static object maxWith(object[] a, Comparator c) => best(boxed(a), null, c.compare, 1);
        public static Byte maxWith(byte[] a, Comparator c) => (Byte)best(boxed(a), null, c.compare, 1);
        public static Short maxWith(short[] a, Comparator c) => (Short)best(boxed(a), null, c.compare, 1);
        public static Integer maxWith(int[] a, Comparator c) => (Integer)best(boxed(a), null, c.compare, 1);
        public static Long maxWith(long[] a, Comparator c) => (Long)best(boxed(a), null, c.compare, 1);
        public static Float maxWith(float[] a, Comparator c) => (Float)best(boxed(a), null, c.compare, 1);
        public static Double maxWith(double[] a, Comparator c) => (Double)best(boxed(a), null, c.compare, 1);
        public static Boolean maxWith(bool[] a, Comparator c) => (Boolean)best(boxed(a), null, c.compare, 1);
        public static Character maxWith(char[] a, Comparator c) => (Character)best(boxed(a), null, c.compare, 1);

        public static object maxWithOrNull(object[] a, Comparator c) => best(boxed(a), null, c.compare, 1);
        public static Byte maxWithOrNull(byte[] a, Comparator c) => (Byte)best(boxed(a), null, c.compare, 1);
        public static Short maxWithOrNull(short[] a, Comparator c) => (Short)best(boxed(a), null, c.compare, 1);
        public static Integer maxWithOrNull(int[] a, Comparator c) => (Integer)best(boxed(a), null, c.compare, 1);
        public static Long maxWithOrNull(long[] a, Comparator c) => (Long)best(boxed(a), null, c.compare, 1);
        public static Float maxWithOrNull(float[] a, Comparator c) => (Float)best(boxed(a), null, c.compare, 1);
        public static Double maxWithOrNull(double[] a, Comparator c) => (Double)best(boxed(a), null, c.compare, 1);
        public static Boolean maxWithOrNull(bool[] a, Comparator c) => (Boolean)best(boxed(a), null, c.compare, 1);
        public static Character maxWithOrNull(char[] a, Comparator c) => (Character)best(boxed(a), null, c.compare, 1);

        public static object minWith(object[] a, Comparator c) => best(boxed(a), null, c.compare, -1);
        public static Byte minWith(byte[] a, Comparator c) => (Byte)best(boxed(a), null, c.compare, -1);
        public static Short minWith(short[] a, Comparator c) => (Short)best(boxed(a), null, c.compare, -1);
        public static Integer minWith(int[] a, Comparator c) => (Integer)best(boxed(a), null, c.compare, -1);
        public static Long minWith(long[] a, Comparator c) => (Long)best(boxed(a), null, c.compare, -1);
        public static Float minWith(float[] a, Comparator c) => (Float)best(boxed(a), null, c.compare, -1);
        public static Double minWith(double[] a, Comparator c) => (Double)best(boxed(a), null, c.compare, -1);
        public static Boolean minWith(bool[] a, Comparator c) => (Boolean)best(boxed(a), null, c.compare, -1);
        public static Character minWith(char[] a, Comparator c) => (Character)best(boxed(a), null, c.compare, -1);

        public static object minWithOrNull(object[] a, Comparator c) => best(boxed(a), null, c.compare, -1);
        public static Byte minWithOrNull(byte[] a, Comparator c) => (Byte)best(boxed(a), null, c.compare, -1);
        public static Short minWithOrNull(short[] a, Comparator c) => (Short)best(boxed(a), null, c.compare, -1);
        public static Integer minWithOrNull(int[] a, Comparator c) => (Integer)best(boxed(a), null, c.compare, -1);
        public static Long minWithOrNull(long[] a, Comparator c) => (Long)best(boxed(a), null, c.compare, -1);
        public static Float minWithOrNull(float[] a, Comparator c) => (Float)best(boxed(a), null, c.compare, -1);
        public static Double minWithOrNull(double[] a, Comparator c) => (Double)best(boxed(a), null, c.compare, -1);
        public static Boolean minWithOrNull(bool[] a, Comparator c) => (Boolean)best(boxed(a), null, c.compare, -1);
        public static Character minWithOrNull(char[] a, Comparator c) => (Character)best(boxed(a), null, c.compare, -1);

        // ---- helpers ----

        // A primitive element as the java.lang box Kotlin hands on; a reference element unchanged.
        private static object box<T>(T v) => !typeof(T).IsValueType ? v : v switch
        {
            byte x => Byte.valueOf(x),
            short x => Short.valueOf(x),
            int x => Integer.valueOf(x),
            long x => Long.valueOf(x),
            float x => Float.valueOf(x),
            double x => Double.valueOf(x),
            bool x => Boolean.valueOf(x),
            char x => Character.valueOf(x),
            _ => v
        };

        private static List<object> boxed<T>(T[] a) => a.Select(e => box(e)).ToList();

        /// <summary>
        /// Every list result is a new mutable ArrayList. Kotlin instead returns its shared empty
        /// list for empty results, a one-element list from take(1) and similar calls, and a
        /// fixed-size view of a sorted copy from sorted and sortedWith, and all of these reject
        /// add.
        /// </summary>
        private static ArrayList listOf(IEnumerable<object> items) => (ArrayList)addAll(new ArrayList(), items);

        private static Collection addAll(Collection to, IEnumerable<object> items)
        {
            foreach (object o in items) to.add(o);
            return to;
        }

        private static IEnumerable<object> each(Iterator it)
        {
            while (it.hasNext()) yield return it.next();
        }

        private static int count(int n)
        {
            if (n < 0) throw new java.lang.IllegalArgumentException("Requested element count " + n + " is less than zero.");
            return n;
        }

        private static int index(object i) => i is java.lang.Number n ? n.intValue() : global::System.Convert.ToInt32(i);

        // A predicate's answer, a java.lang.Boolean or a .NET bool.
        private static bool test(Function1 p, object e) => truth(p.invoke(e));

        private static bool test(Function2 p, int i, object e) => truth(p.invoke(Integer.valueOf(i), e));

        private static bool truth(object o) => o is Boolean b ? b.booleanValue() : (bool)o;

        private static T[] newArray<T>(T[] a, int length) => (T[])global::System.Array.CreateInstance(a.GetType().GetElementType(), length);

        private static T[] copyOfRange<T>(T[] a, ranges.IntRange r)
        {
            int from = r.isEmpty() ? 0 : r.getFirst(), to = r.isEmpty() ? 0 : r.getLast() + 1;
            if (to > a.Length) throw new java.lang.IndexOutOfBoundsException("toIndex (" + to + ") is greater than size (" + a.Length + ").");
            // A negative start throws IndexOutOfBoundsException itself here. Kotlin passes it on
            // to Java's Arrays.copyOfRange, whose copy throws the subclass
            // ArrayIndexOutOfBoundsException.
            if (from < 0) throw new java.lang.IndexOutOfBoundsException("fromIndex (" + from + ") is less than zero.");
            T[] result = newArray(a, to - from);
            global::System.Array.Copy(a, from, result, 0, to - from);
            return result;
        }

        private static Map group<T>(T[] a, Map to, Function1 key, Function1 value)
        {
            foreach (object e in boxed(a))
            {
                object k = key.invoke(e);
                var list = (List)to.get(k);
                if (list == null) to.put(k, list = new ArrayList());
                list.add(value == null ? e : value.invoke(e));
            }
            return to;
        }

        private static List zipped(List<object> a, IEnumerable<object> b, Function2 f)
        {
            var list = new ArrayList();
            int i = 0;
            foreach (object y in b)
            {
                if (i >= a.Count) break;
                object x = a[i++];
                list.add(f == null ? new Pair(x, y) : f.invoke(x, y));
            }
            return list;
        }

        // Java's natural order: numbers by value (byte signed; float and double as Double.compare
        // puts them, -0.0 before 0.0 and NaN last), strings by UTF-16 units, others by compareTo.
        private static int natural(object x, object y)
        {
            switch (x)
            {
                case Double or Float:
                    double d = ((java.lang.Number)x).doubleValue(), e = ((java.lang.Number)y).doubleValue();
                    return d < e ? -1 : d > e ? 1 : bits(d).CompareTo(bits(e));
                case Byte b:
                    return b.longValue().CompareTo(((Byte)y).longValue());
                case string s:
                    return string.CompareOrdinal(s, (string)y);
                case java.lang.Comparable c:
                    return c.compareTo(y);
                default:
                    return ((global::System.IComparable)x).CompareTo(y);
            }
        }

        private static long bits(double d) => double.IsNaN(d) ? 0x7ff8000000000000L : global::System.BitConverter.DoubleToInt64Bits(d);

        // Kotlin's compareValues: null before everything.
        private static int compareValues(object x, object y) => x == y ? 0 : x == null ? -1 : y == null ? 1 : natural(x, y);

        private static Comparison by(Function1 key) => (x, y) => compareValues(key.invoke(x), key.invoke(y));

        private static Comparison descending(Comparison c) => (x, y) => c(y, x);

        private static T[] sortIn<T>(T[] a, Comparison c)
        {
            T[] sorted = a.OrderBy(e => box(e), Comparer<object>.Create(c)).ToArray();
            global::System.Array.Copy(sorted, a, a.Length);
            return a;
        }

        private static List sortedList<T>(T[] a, Comparison c) => listOf(boxed(a).OrderBy(e => e, Comparer<object>.Create(c)));

        private static object single<T>(T[] a, Function1 p)
        {
            object found = null;
            bool any = false;
            foreach (T e in a)
            {
                object x = box(e);
                if (p != null && !test(p, x)) continue;
                if (any) return null;
                found = x;
                any = true;
            }
            return found;
        }

        // max and min: natural order, but floating-point values as Math.max and Math.min take
        // them, so a NaN wins either way.
        private static object extreme<T>(T[] a, int sign)
        {
            var t = typeof(T);
            bool ieee = t == typeof(double) || t == typeof(float) || t == typeof(Double) || t == typeof(Float);
            return best(boxed(a), null, ieee ? (x, y) => isNaN(x) ? sign : isNaN(y) ? -sign : natural(x, y) : natural, sign);
        }

        private static bool isNaN(object o) => double.IsNaN(((java.lang.Number)o).doubleValue());

        // The first element whose key beats the keys before it; a single element's key is not taken.
        private static object best(List<object> xs, Function1 key, Comparison c, int sign)
        {
            if (xs.Count == 0) return null;
            object result = xs[0];
            if (xs.Count == 1) return result;
            object resultKey = key == null ? result : key.invoke(result);
            foreach (object e in xs.Skip(1))
            {
                object k = key == null ? e : key.invoke(e);
                int order = c(resultKey, k);
                if (sign > 0 ? order < 0 : order > 0)
                {
                    result = e;
                    resultKey = k;
                }
            }
            return result;
        }

        private sealed class ArrayGrouping : java.lang.Object, Grouping
        {
            private readonly object[] array;
            private readonly Function1 key;

            public ArrayGrouping(object[] array, Function1 key)
            {
                this.array = array;
                this.key = key;
            }

            public Iterator sourceIterator() => new ArrayIterator(array);

            public object keyOf(object element) => key.invoke(element);
        }

        private sealed class ArrayIterator : java.lang.Object, Iterator
        {
            private readonly object[] array;
            private int cursor;

            public ArrayIterator(object[] array) { this.array = array; }

            public bool hasNext() => cursor < array.Length;

            public object next()
            {
                if (cursor >= array.Length) throw new NoSuchElementException();
                return array[cursor++];
            }

            public void remove() => throw new java.lang.UnsupportedOperationException("Operation is not supported for read-only collection");
        }
    }
}
