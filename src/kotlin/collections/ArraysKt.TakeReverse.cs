/*
 * Exposes Kotlin array operations as public static stubs on ArraysKt: slicing by an IntRange,
 * keeping leading or trailing elements by count or by predicate, reversing in place, reversing
 * into a new list or array, and shuffling in place. Each stub passes its arguments unchanged to
 * the same-named static on the base class ArraysKt___ArraysKt and returns that method's result.
 * Results, exceptions and null handling therefore all come from the base. The NameSig attributes
 * bind each stub to a Java-side name and JVM descriptor, and HideFromJava hides the stubs from
 * reflection, stack walks and stack traces. The stubs keep no state, so they can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using IKVM.Attributes;
namespace kotlin.collections
{
    public sealed partial class ArraysKt : ArraysKt___ArraysKt
    {
        /// <summary>
        /// Stub for slicing a short array. The NameSig descriptor is in JVM form: [S is short[],
        /// Lkotlin.ranges.IntRange; is the range, and the trailing [S is the returned short[]. Any
        /// change to the C# parameter or return types must be mirrored in the descriptor.
        /// HideFromJava hides this frame from Java reflection, stack walks and stack traces, so on
        /// the Java side the call appears to come straight from the caller.
        /// </summary>
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>303|sliceArray", "([SLkotlin.ranges.IntRange;)[S")]
        public static short[] sliceArray(short[] a, global::kotlin.ranges.IntRange b)
        {
            // The base class name is written out because ArraysKt derives from
            // ArraysKt___ArraysKt. An unqualified sliceArray(a, b) here would bind to this same
            // overload and recurse until the stack overflows. Under the Kotlin contract the range
            // includes both ends, so for {10, 20, 30, 40} and 1..2 the result is a new array {20,
            // 30}.
            return global::kotlin.collections.ArraysKt___ArraysKt.sliceArray(a, b);
        }
        
        [NameSig("<accessstub>304|sliceArray", "([ILkotlin.ranges.IntRange;)[I")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static int[] sliceArray(int[] a, global::kotlin.ranges.IntRange b)
        {
            // An empty range such as 3..2 gives a zero-length int[] rather than an error. A range
            // that reaches past the last index makes the target throw, because this stub does no
            // bounds check of its own.
            return global::kotlin.collections.ArraysKt___ArraysKt.sliceArray(a, b);
        }
        
        /// <summary>
        /// The long[] overload. J is the JVM letter for long, which is why the descriptor reads [J.
        /// </summary>
        [NameSig("<accessstub>305|sliceArray", "([JLkotlin.ranges.IntRange;)[J")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static long[] sliceArray(long[] a, global::kotlin.ranges.IntRange b)
        {
            return global::kotlin.collections.ArraysKt___ArraysKt.sliceArray(a, b);
        }
        
        /// <summary>
        /// The float[] overload, written [F in the descriptor.
        /// </summary>
        [NameSig("<accessstub>306|sliceArray", "([FLkotlin.ranges.IntRange;)[F")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static float[] sliceArray(float[] a, global::kotlin.ranges.IntRange b)
        {
            return global::kotlin.collections.ArraysKt___ArraysKt.sliceArray(a, b);
        }
        
        /// <summary>
        /// The double[] overload, written [D in the descriptor.
        /// </summary>
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>307|sliceArray", "([DLkotlin.ranges.IntRange;)[D")]
        public static double[] sliceArray(double[] a, global::kotlin.ranges.IntRange b)
        {
            return global::kotlin.collections.ArraysKt___ArraysKt.sliceArray(a, b);
        }
        
        /// <summary>
        /// bool[] maps to the JVM boolean array, which is written [Z and not [B; [B is the byte
        /// array.
        /// </summary>
        [NameSig("<accessstub>308|sliceArray", "([ZLkotlin.ranges.IntRange;)[Z")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static bool[] sliceArray(bool[] a, global::kotlin.ranges.IntRange b)
        {
            // The result is a fresh array copied from the slice, so writing to it leaves the array
            // a unchanged.
            return global::kotlin.collections.ArraysKt___ArraysKt.sliceArray(a, b);
        }
        
        /// <summary>
        /// The char[] overload, written [C. The element type of the returned array always matches
        /// the input.
        /// </summary>
        [NameSig("<accessstub>309|sliceArray", "([CLkotlin.ranges.IntRange;)[C")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static char[] sliceArray(char[] a, global::kotlin.ranges.IntRange b)
        {
            return global::kotlin.collections.ArraysKt___ArraysKt.sliceArray(a, b);
        }
        
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>310|take", "([Ljava.lang.Object;I)Ljava.util.List;")]
        public static global::java.util.List take(object[] a, int b)
        {
            // Under the Kotlin contract a negative count throws IllegalArgumentException, and zero
            // gives an empty list. A count at or above the length gives every element. For {x, y,
            // z} and 2 the list is [x, y].
            return ArraysKt___ArraysKt.take(a, b);
        }
        
        /// <summary>
        /// [B in this descriptor is the byte array that the C# byte[] parameter is bound to.
        /// </summary>
        [NameSig("<accessstub>311|take", "([BI)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List take(byte[] a, int b)
        {
            return ArraysKt___ArraysKt.take(a, b);
        }
        
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>312|take", "([SI)Ljava.util.List;")]
        public static global::java.util.List take(short[] a, int b)
        {
            return ArraysKt___ArraysKt.take(a, b);
        }
        
        /// <summary>
        /// For the int[] overload, take({5, 6, 7}, 5) gives [5, 6, 7]. A count larger than the
        /// array is not an error; it just yields the whole array as a list.
        /// </summary>
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>313|take", "([II)Ljava.util.List;")]
        public static global::java.util.List take(int[] a, int b)
        {
            return ArraysKt___ArraysKt.take(a, b);
        }
        
        [NameSig("<accessstub>314|take", "([JI)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List take(long[] a, int b)
        {
            return ArraysKt___ArraysKt.take(a, b);
        }
        
        [NameSig("<accessstub>315|take", "([FI)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List take(float[] a, int b)
        {
            return ArraysKt___ArraysKt.take(a, b);
        }
        
        /// <summary>
        /// The double[] overload. The list holds boxed doubles in the array's original order.
        /// </summary>
        [NameSig("<accessstub>316|take", "([DI)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List take(double[] a, int b)
        {
            return ArraysKt___ArraysKt.take(a, b);
        }
        
        [NameSig("<accessstub>317|take", "([ZI)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List take(bool[] a, int b)
        {
            return ArraysKt___ArraysKt.take(a, b);
        }
        
        [NameSig("<accessstub>318|take", "([CI)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List take(char[] a, int b)
        {
            return ArraysKt___ArraysKt.take(a, b);
        }
        
        /// <summary>
        /// The takeLast stubs keep the trailing b elements in their original order, not reversed.
        /// For {1, 2, 3, 4} and 2 the list is [3, 4].
        /// </summary>
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>319|takeLast", "([Ljava.lang.Object;I)Ljava.util.List;")]
        public static global::java.util.List takeLast(object[] a, int b)
        {
            // As with take, a negative count throws under the Kotlin contract. Zero gives an empty
            // list, and a count at or above the length gives the whole array.
            return ArraysKt___ArraysKt.takeLast(a, b);
        }
        
        [NameSig("<accessstub>320|takeLast", "([BI)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List takeLast(byte[] a, int b)
        {
            return ArraysKt___ArraysKt.takeLast(a, b);
        }
        
        [NameSig("<accessstub>321|takeLast", "([SI)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List takeLast(short[] a, int b)
        {
            return ArraysKt___ArraysKt.takeLast(a, b);
        }
        
        /// <summary>
        /// The int[] overload. takeLast({7, 8, 9}, 1) gives [9].
        /// </summary>
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>322|takeLast", "([II)Ljava.util.List;")]
        public static global::java.util.List takeLast(int[] a, int b)
        {
            return ArraysKt___ArraysKt.takeLast(a, b);
        }
        
        [NameSig("<accessstub>323|takeLast", "([JI)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List takeLast(long[] a, int b)
        {
            return ArraysKt___ArraysKt.takeLast(a, b);
        }
        
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>324|takeLast", "([FI)Ljava.util.List;")]
        public static global::java.util.List takeLast(float[] a, int b)
        {
            return ArraysKt___ArraysKt.takeLast(a, b);
        }
        
        [NameSig("<accessstub>325|takeLast", "([DI)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List takeLast(double[] a, int b)
        {
            return ArraysKt___ArraysKt.takeLast(a, b);
        }
        
        [NameSig("<accessstub>326|takeLast", "([ZI)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List takeLast(bool[] a, int b)
        {
            return ArraysKt___ArraysKt.takeLast(a, b);
        }
        
        [NameSig("<accessstub>327|takeLast", "([CI)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List takeLast(char[] a, int b)
        {
            return ArraysKt___ArraysKt.takeLast(a, b);
        }
        
        /// <summary>
        /// The predicate arrives as a Kotlin Function1, whose invoke takes and returns an object.
        /// Primitive elements are therefore boxed for each test, and the predicate must return a
        /// Boolean. The scan runs from the end and stops at the first element that fails. For {1,
        /// 5, 2, 3} with "less than 4" the list is [2, 3].
        /// </summary>
        [NameSig("<accessstub>328|takeLastWhile", "([Ljava.lang.Object;Lkotlin.jvm.functions.Function1;)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List takeLastWhile(object[] a, global::kotlin.jvm.functions.Function1 b)
        {
            // The stub neither checks b for null nor calls it; every predicate call happens inside
            // the target.
            return ArraysKt___ArraysKt.takeLastWhile(a, b);
        }
        
        [NameSig("<accessstub>329|takeLastWhile", "([BLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List takeLastWhile(byte[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.takeLastWhile(a, b);
        }
        
        [NameSig("<accessstub>330|takeLastWhile", "([SLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List takeLastWhile(short[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.takeLastWhile(a, b);
        }

        /// <summary>
        /// The int[] overload. If the last element already fails the predicate, the result is an
        /// empty list.
        /// </summary>
        [NameSig("<accessstub>331|takeLastWhile", "([ILkotlin.jvm.functions.Function1;)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List takeLastWhile(int[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.takeLastWhile(a, b);
        }

        [NameSig("<accessstub>332|takeLastWhile", "([JLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List takeLastWhile(long[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.takeLastWhile(a, b);
        }
        
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>333|takeLastWhile", "([FLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
        public static global::java.util.List takeLastWhile(float[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.takeLastWhile(a, b);
        }
        
        [NameSig("<accessstub>334|takeLastWhile", "([DLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List takeLastWhile(double[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.takeLastWhile(a, b);
        }
        
        [NameSig("<accessstub>335|takeLastWhile", "([ZLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List takeLastWhile(bool[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.takeLastWhile(a, b);
        }
        
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>336|takeLastWhile", "([CLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
        public static global::java.util.List takeLastWhile(char[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.takeLastWhile(a, b);
        }
        
        /// <summary>
        /// takeWhile works like takeLastWhile but from the front. Elements are kept up to, but not
        /// including, the first one that fails, and later matches are not picked up. For {1, 2, 9,
        /// 3} with "less than 4" the list is [1, 2].
        /// </summary>
        [NameSig("<accessstub>337|takeWhile", "([Ljava.lang.Object;Lkotlin.jvm.functions.Function1;)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List takeWhile(object[] a, global::kotlin.jvm.functions.Function1 b)
        {
            // If the first element fails, the result is an empty list. If no element fails, the
            // list holds every element in order.
            return ArraysKt___ArraysKt.takeWhile(a, b);
        }
        
        [NameSig("<accessstub>338|takeWhile", "([BLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List takeWhile(byte[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.takeWhile(a, b);
        }
        
        [NameSig("<accessstub>339|takeWhile", "([SLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List takeWhile(short[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.takeWhile(a, b);
        }
        
        /// <summary>
        /// The int[] overload. The predicate sees each value boxed and is not called again after
        /// its first false result.
        /// </summary>
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>340|takeWhile", "([ILkotlin.jvm.functions.Function1;)Ljava.util.List;")]
        public static global::java.util.List takeWhile(int[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.takeWhile(a, b);
        }
        
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>341|takeWhile", "([JLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
        public static global::java.util.List takeWhile(long[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.takeWhile(a, b);
        }
        
        [NameSig("<accessstub>342|takeWhile", "([FLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List takeWhile(float[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.takeWhile(a, b);
        }
        
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>343|takeWhile", "([DLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
        public static global::java.util.List takeWhile(double[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.takeWhile(a, b);
        }
        
        [NameSig("<accessstub>344|takeWhile", "([ZLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List takeWhile(bool[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.takeWhile(a, b);
        }
        
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>345|takeWhile", "([CLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
        public static global::java.util.List takeWhile(char[] a, global::kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.takeWhile(a, b);
        }
        
        /// <summary>
        /// The one-argument reverse stubs return void because they reorder the caller's array in
        /// place; V in the descriptor is the JVM void return. Any other holder of a reference to
        /// the same array sees the new order.
        /// </summary>
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>346|reverse", "([Ljava.lang.Object;)V")]
        public static void reverse(object[] a)
        {
            // {1, 2, 3} becomes {3, 2, 1}. An empty or one-element array is left as it is.
            global::kotlin.collections.ArraysKt___ArraysKt.reverse(a);
        }
        
        [NameSig("<accessstub>347|reverse", "([B)V")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static void reverse(byte[] a)
        {
            global::kotlin.collections.ArraysKt___ArraysKt.reverse(a);
        }
        
        [NameSig("<accessstub>348|reverse", "([S)V")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static void reverse(short[] a)
        {
            global::kotlin.collections.ArraysKt___ArraysKt.reverse(a);
        }
        
        /// <summary>
        /// The int[] overload, same in-place contract. Reversing twice restores the original order.
        /// </summary>
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>349|reverse", "([I)V")]
        public static void reverse(int[] a)
        {
            global::kotlin.collections.ArraysKt___ArraysKt.reverse(a);
        }
        
        [NameSig("<accessstub>350|reverse", "([J)V")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static void reverse(long[] a)
        {
            global::kotlin.collections.ArraysKt___ArraysKt.reverse(a);
        }
        
        [NameSig("<accessstub>351|reverse", "([F)V")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static void reverse(float[] a)
        {
            global::kotlin.collections.ArraysKt___ArraysKt.reverse(a);
        }
        
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>352|reverse", "([D)V")]
        public static void reverse(double[] a)
        {
            global::kotlin.collections.ArraysKt___ArraysKt.reverse(a);
        }
        
        [NameSig("<accessstub>353|reverse", "([Z)V")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static void reverse(bool[] a)
        {
            global::kotlin.collections.ArraysKt___ArraysKt.reverse(a);
        }
        
        [NameSig("<accessstub>354|reverse", "([C)V")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static void reverse(char[] a)
        {
            global::kotlin.collections.ArraysKt___ArraysKt.reverse(a);
        }
        
        /// <summary>
        /// Ranged reverse. b is the first index reversed and c is one past the last, so only the
        /// part from b up to but not including c changes. For {1, 2, 3, 4, 5} with b = 1 and c = 4,
        /// the array becomes {1, 4, 3, 2, 5}.
        /// </summary>
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>355|reverse", "([Ljava.lang.Object;II)V")]
        public static void reverse(object[] a, int b, int c)
        {
            // Under the Kotlin contract an index outside the array, or b greater than c, throws.
            // When b equals c nothing changes.
            global::kotlin.collections.ArraysKt___ArraysKt.reverse(a, b, c);
        }
        
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>356|reverse", "([BII)V")]
        public static void reverse(byte[] a, int b, int c)
        {
            global::kotlin.collections.ArraysKt___ArraysKt.reverse(a, b, c);
        }
        
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>357|reverse", "([SII)V")]
        public static void reverse(short[] a, int b, int c)
        {
            global::kotlin.collections.ArraysKt___ArraysKt.reverse(a, b, c);
        }
        
        /// <summary>
        /// The int[] ranged overload. With b = 0 and c equal to the length it behaves like the
        /// one-argument reverse.
        /// </summary>
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>358|reverse", "([III)V")]
        public static void reverse(int[] a, int b, int c)
        {
            global::kotlin.collections.ArraysKt___ArraysKt.reverse(a, b, c);
        }
        
        [NameSig("<accessstub>359|reverse", "([JII)V")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static void reverse(long[] a, int b, int c)
        {
            global::kotlin.collections.ArraysKt___ArraysKt.reverse(a, b, c);
        }
        
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>360|reverse", "([FII)V")]
        public static void reverse(float[] a, int b, int c)
        {
            global::kotlin.collections.ArraysKt___ArraysKt.reverse(a, b, c);
        }
        
        [NameSig("<accessstub>361|reverse", "([DII)V")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static void reverse(double[] a, int b, int c)
        {
            global::kotlin.collections.ArraysKt___ArraysKt.reverse(a, b, c);
        }
        
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>362|reverse", "([ZII)V")]
        public static void reverse(bool[] a, int b, int c)
        {
            global::kotlin.collections.ArraysKt___ArraysKt.reverse(a, b, c);
        }
        
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>363|reverse", "([CII)V")]
        public static void reverse(char[] a, int b, int c)
        {
            global::kotlin.collections.ArraysKt___ArraysKt.reverse(a, b, c);
        }
        
        /// <summary>
        /// reversed, unlike reverse, leaves the array untouched. It returns a new java.util.List
        /// with the elements in opposite order, boxed for the primitive overloads.
        /// </summary>
        [NameSig("<accessstub>364|reversed", "([Ljava.lang.Object;)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List reversed(object[] a)
        {
            // For {1, 2, 3} the result is [3, 2, 1]; an empty array gives an empty list.
            return global::kotlin.collections.ArraysKt___ArraysKt.reversed(a);
        }
        
        [NameSig("<accessstub>365|reversed", "([B)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List reversed(byte[] a)
        {
            return global::kotlin.collections.ArraysKt___ArraysKt.reversed(a);
        }
        
        [NameSig("<accessstub>366|reversed", "([S)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List reversed(short[] a)
        {
            return global::kotlin.collections.ArraysKt___ArraysKt.reversed(a);
        }
        
        /// <summary>
        /// The int[] overload. The list holds boxed ints, so callers needing an int[] should use
        /// reversedArray instead.
        /// </summary>
        [NameSig("<accessstub>367|reversed", "([I)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List reversed(int[] a)
        {
            return global::kotlin.collections.ArraysKt___ArraysKt.reversed(a);
        }
        
        [NameSig("<accessstub>368|reversed", "([J)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List reversed(long[] a)
        {
            return global::kotlin.collections.ArraysKt___ArraysKt.reversed(a);
        }
        
        [NameSig("<accessstub>369|reversed", "([F)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List reversed(float[] a)
        {
            return global::kotlin.collections.ArraysKt___ArraysKt.reversed(a);
        }
        
        [NameSig("<accessstub>370|reversed", "([D)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List reversed(double[] a)
        {
            return global::kotlin.collections.ArraysKt___ArraysKt.reversed(a);
        }
        
        [NameSig("<accessstub>371|reversed", "([Z)Ljava.util.List;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static global::java.util.List reversed(bool[] a)
        {
            return global::kotlin.collections.ArraysKt___ArraysKt.reversed(a);
        }
        
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>372|reversed", "([C)Ljava.util.List;")]
        public static global::java.util.List reversed(char[] a)
        {
            return global::kotlin.collections.ArraysKt___ArraysKt.reversed(a);
        }
        
        /// <summary>
        /// reversedArray keeps the element type and returns a new array of the same kind and length
        /// instead of a list. Primitives are not boxed, and the input array is not changed.
        /// </summary>
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>373|reversedArray", "([Ljava.lang.Object;)[Ljava.lang.Object;")]
        public static object[] reversedArray(object[] a)
        {
            return global::kotlin.collections.ArraysKt___ArraysKt.reversedArray(a);
        }
        
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>374|reversedArray", "([B)[B")]
        public static byte[] reversedArray(byte[] a)
        {
            return global::kotlin.collections.ArraysKt___ArraysKt.reversedArray(a);
        }
        
        [NameSig("<accessstub>375|reversedArray", "([S)[S")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static short[] reversedArray(short[] a)
        {
            return global::kotlin.collections.ArraysKt___ArraysKt.reversedArray(a);
        }
        
        /// <summary>
        /// The int[] overload. {4, 5, 6} gives a new {6, 5, 4}, while the argument still reads {4,
        /// 5, 6}.
        /// </summary>
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>376|reversedArray", "([I)[I")]
        public static int[] reversedArray(int[] a)
        {
            return global::kotlin.collections.ArraysKt___ArraysKt.reversedArray(a);
        }
        
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>377|reversedArray", "([J)[J")]
        public static long[] reversedArray(long[] a)
        {
            return global::kotlin.collections.ArraysKt___ArraysKt.reversedArray(a);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>378|reversedArray", "([F)[F")]
        public static float[] reversedArray(float[] a)
        {
            return global::kotlin.collections.ArraysKt___ArraysKt.reversedArray(a);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>379|reversedArray", "([D)[D")]
        public static double[] reversedArray(double[] a)
        {
            return global::kotlin.collections.ArraysKt___ArraysKt.reversedArray(a);
        }

        [NameSig("<accessstub>380|reversedArray", "([Z)[Z")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static bool[] reversedArray(bool[] a)
        {
            return global::kotlin.collections.ArraysKt___ArraysKt.reversedArray(a);
        }
        
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>381|reversedArray", "([C)[C")]
        public static char[] reversedArray(char[] a)
        {
            return global::kotlin.collections.ArraysKt___ArraysKt.reversedArray(a);
        }
        
        /// <summary>
        /// shuffle reorders the given array in place into a random order, so two calls on equal
        /// arrays need not give the same result. Nothing is returned.
        /// </summary>
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>382|shuffle", "([Ljava.lang.Object;)V")]
        public static void shuffle(object[] a)
        {
            // The source of randomness is chosen inside the target; this stub takes no generator
            // argument.
            global::kotlin.collections.ArraysKt___ArraysKt.shuffle(a);
        }
        
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>383|shuffle", "([B)V")]
        public static void shuffle(byte[] a)
        {
            global::kotlin.collections.ArraysKt___ArraysKt.shuffle(a);
        }
        
        [NameSig("<accessstub>384|shuffle", "([S)V")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static void shuffle(short[] a)
        {
            global::kotlin.collections.ArraysKt___ArraysKt.shuffle(a);
        }
        
        /// <summary>
        /// The int[] overload. Shuffling does not add or remove elements; only their order changes.
        /// </summary>
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        [NameSig("<accessstub>385|shuffle", "([I)V")]
        public static void shuffle(int[] a)
        {
            global::kotlin.collections.ArraysKt___ArraysKt.shuffle(a);
        }
    }
    
    
}
