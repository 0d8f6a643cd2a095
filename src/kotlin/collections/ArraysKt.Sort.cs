/*
 * Provides static shuffle and sort helpers for arrays. Each method passes its arguments unchanged
 * to the static method of the same name on the base class ArraysKt___ArraysKt and, when that
 * method returns something, hands the result back as is. No fields or shared state exist, so no
 * call order is needed and each wrapper stands alone. Overloads are split by element type, so the
 * static type of the caller's array picks both the wrapper and the base overload it reaches. The
 * void methods return nothing, while the sorted family returns either a java.util.List or an array
 * typed like the input.
 */
namespace kotlin.collections
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    
    using IKVM.Attributes;
    
    using kotlin.jvm.functions;
    using kotlin.random;
    
    
    public sealed partial class ArraysKt : kotlin.collections.ArraysKt___ArraysKt
    {
        
        /// <summary>
        /// The one-argument shuffle overloads take no Random, so the base method decides where
        /// randomness comes from. Use the two-argument overloads further down when the caller must
        /// supply the kotlin.random.Random.
        /// </summary>
        public static void shuffle(long[] a)
        {
            // The call is qualified with the base class name because an unqualified shuffle(a)
            // would bind to this class's own overload with the same signature. That would recurse
            // until the stack overflows. The same rule applies to every forwarding call in this
            // file, so keep the qualifier if you edit any of them.
            kotlin.collections.ArraysKt___ArraysKt.shuffle(a);
        }
        
        /// <summary>
        /// This method works the same way as the long[] overload. The float[] parameter type alone
        /// picks the matching base overload, and no conversion to another element type happens
        /// here.
        /// </summary>
        public static void shuffle(float[] a)
        {
            kotlin.collections.ArraysKt___ArraysKt.shuffle(a);
        }
        
        public static void shuffle(double[] a)
        {
            kotlin.collections.ArraysKt___ArraysKt.shuffle(a);
        }
        
        /// <summary>
        /// bool arrays get their own overload because C# has no implicit conversion from bool[] to
        /// any other array type here. A bool[] argument can bind to nothing else in this group.
        /// </summary>
        public static void shuffle(bool[] a)
        {
            kotlin.collections.ArraysKt___ArraysKt.shuffle(a);
        }
        
        public static void shuffle(char[] a)
        {
            kotlin.collections.ArraysKt___ArraysKt.shuffle(a);
        }
        
        /// <summary>
        /// Any reference-type array can bind here through C# array covariance; for example, a
        /// string[] is accepted as object[]. Primitive arrays such as int[] cannot bind here and go
        /// to their dedicated overloads.
        /// </summary>
        public static void shuffle(object[] a, kotlin.random.Random b)
        {
            // The Random instance is passed on untouched, and this wrapper reads nothing from it.
            // Whatever the base does with it is the only use.
            kotlin.collections.ArraysKt___ArraysKt.shuffle(a, b);
        }
        
        public static void shuffle(byte[] a, kotlin.random.Random b)
        {
            kotlin.collections.ArraysKt___ArraysKt.shuffle(a, b);
        }
        
        public static void shuffle(short[] a, kotlin.random.Random b)
        {
            kotlin.collections.ArraysKt___ArraysKt.shuffle(a, b);
        }
        
        /// <summary>
        /// A call such as shuffle(new int[] { 3, 1, 2 }, r) resolves to this overload by the int[]
        /// static type. It then reaches the base shuffle(int[], Random) with the same two
        /// references.
        /// </summary>
        public static void shuffle(int[] a, kotlin.random.Random b)
        {
            kotlin.collections.ArraysKt___ArraysKt.shuffle(a, b);
        }
        
        public static void shuffle(long[] a, kotlin.random.Random b)
        {
            kotlin.collections.ArraysKt___ArraysKt.shuffle(a, b);
        }
        
        public static void shuffle(float[] a, kotlin.random.Random b)
        {
            kotlin.collections.ArraysKt___ArraysKt.shuffle(a, b);
        }
        
        public static void shuffle(double[] a, kotlin.random.Random b)
        {
            kotlin.collections.ArraysKt___ArraysKt.shuffle(a, b);
        }
        
        public static void shuffle(bool[] a, kotlin.random.Random b)
        {
            kotlin.collections.ArraysKt___ArraysKt.shuffle(a, b);
        }
        
        public static void shuffle(char[] a, kotlin.random.Random b)
        {
            kotlin.collections.ArraysKt___ArraysKt.shuffle(a, b);
        }
        
        /// <summary>
        /// The Function1 is forwarded without being invoked here. How often it runs and what its
        /// results must support is set entirely by the base sortBy.
        /// </summary>
        public static void sortBy(object[] a, kotlin.jvm.functions.Function1 b)
        {
            kotlin.collections.ArraysKt___ArraysKt.sortBy(a, b);
        }
        
        /// <summary>
        /// The descending variant takes the same arguments as sortBy above and also forwards them
        /// directly. Nothing in this wrapper reverses or compares anything.
        /// </summary>
        public static void sortByDescending(object[] a, kotlin.jvm.functions.Function1 b)
        {
            kotlin.collections.ArraysKt___ArraysKt.sortByDescending(a, b);
        }
        
        /// <summary>
        /// String arrays and other reference arrays whose element type implements
        /// System.IComparable bind here through array covariance. Arrays whose element type does
        /// not implement it will not compile against this overload.
        /// </summary>
        public static void sortDescending(System.IComparable[] a)
        {
            kotlin.collections.ArraysKt___ArraysKt.sortDescending(a);
        }
        
        /// <summary>
        /// From here, the sortDescending overloads differ only in primitive element type. No
        /// argument checks happen in any of them, so null or empty arrays get whatever handling the
        /// base gives them.
        /// </summary>
        public static void sortDescending(byte[] a)
        {
            kotlin.collections.ArraysKt___ArraysKt.sortDescending(a);
        }
        
        public static void sortDescending(short[] a)
        {
            kotlin.collections.ArraysKt___ArraysKt.sortDescending(a);
        }
        
        public static void sortDescending(int[] a)
        {
            kotlin.collections.ArraysKt___ArraysKt.sortDescending(a);
        }
        
        public static void sortDescending(long[] a)
        {
            kotlin.collections.ArraysKt___ArraysKt.sortDescending(a);
        }
        
        public static void sortDescending(float[] a)
        {
            kotlin.collections.ArraysKt___ArraysKt.sortDescending(a);
        }
        
        public static void sortDescending(double[] a)
        {
            kotlin.collections.ArraysKt___ArraysKt.sortDescending(a);
        }
        
        public static void sortDescending(char[] a)
        {
            kotlin.collections.ArraysKt___ArraysKt.sortDescending(a);
        }
        
        /// <summary>
        /// The java.util.List returned by the base is passed back directly, without wrapping.
        /// Whatever mutability or sharing that object has, the caller receives it unchanged.
        /// </summary>
        public static java.util.List sorted(System.IComparable[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sorted(a);
        }
        
        public static java.util.List sorted(byte[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sorted(a);
        }
        
        public static java.util.List sorted(short[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sorted(a);
        }
        
        /// <summary>
        /// For example, sorted(new int[] { 3, 1, 2 }) picks this int[] overload and returns exactly
        /// the List reference produced by the base sorted(int[]).
        /// </summary>
        public static java.util.List sorted(int[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sorted(a);
        }
        
        public static java.util.List sorted(long[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sorted(a);
        }
        
        public static java.util.List sorted(float[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sorted(a);
        }
        
        public static java.util.List sorted(double[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sorted(a);
        }
        
        public static java.util.List sorted(char[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sorted(a);
        }
        
        /// <summary>
        /// The static return type is IComparable[] whatever the argument's runtime element type is.
        /// Callers holding a string[] must cast the result, and whether that cast succeeds depends
        /// on the array the base returns.
        /// </summary>
        public static System.IComparable[] sortedArray(System.IComparable[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedArray(a);
        }
        
        /// <summary>
        /// The primitive sortedArray overloads return an array of the same primitive type as the
        /// input. This wrapper does not decide whether that array is the argument itself or a
        /// separate one; the base does.
        /// </summary>
        public static byte[] sortedArray(byte[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedArray(a);
        }
        
        public static short[] sortedArray(short[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedArray(a);
        }
        
        public static int[] sortedArray(int[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedArray(a);
        }
        
        public static long[] sortedArray(long[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedArray(a);
        }
        
        public static float[] sortedArray(float[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedArray(a);
        }
        
        public static double[] sortedArray(double[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedArray(a);
        }
        
        public static char[] sortedArray(char[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedArray(a);
        }
        
        /// <summary>
        /// This method mirrors sortedArray(IComparable[]) above, with the same static return type.
        /// The base's descending variant is called instead.
        /// </summary>
        public static System.IComparable[] sortedArrayDescending(System.IComparable[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedArrayDescending(a);
        }
        
        public static byte[] sortedArrayDescending(byte[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedArrayDescending(a);
        }
        
        public static short[] sortedArrayDescending(short[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedArrayDescending(a);
        }
        
        public static int[] sortedArrayDescending(int[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedArrayDescending(a);
        }
        
        public static long[] sortedArrayDescending(long[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedArrayDescending(a);
        }
        
        public static float[] sortedArrayDescending(float[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedArrayDescending(a);
        }
        
        public static double[] sortedArrayDescending(double[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedArrayDescending(a);
        }
        
        public static char[] sortedArrayDescending(char[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedArrayDescending(a);
        }
        
        /// <summary>
        /// The java.util.Comparator is handed over unchanged together with the array. This wrapper
        /// calls neither compare nor any other member of it.
        /// </summary>
        public static object[] sortedArrayWith(object[] a, java.util.Comparator b)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedArrayWith(a, b);
        }
        
        /// <summary>
        /// The sortedBy overloads pair each array type with a Function1. Unlike sortBy, they return
        /// a java.util.List, and that List is passed back exactly as the base produces it.
        /// </summary>
        public static java.util.List sortedBy(object[] a, kotlin.jvm.functions.Function1 b)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedBy(a, b);
        }
        
        public static java.util.List sortedBy(byte[] a, kotlin.jvm.functions.Function1 b)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedBy(a, b);
        }
        
        public static java.util.List sortedBy(short[] a, kotlin.jvm.functions.Function1 b)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedBy(a, b);
        }
        
        public static java.util.List sortedBy(int[] a, kotlin.jvm.functions.Function1 b)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedBy(a, b);
        }
        
        public static java.util.List sortedBy(long[] a, kotlin.jvm.functions.Function1 b)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedBy(a, b);
        }
        
        public static java.util.List sortedBy(float[] a, kotlin.jvm.functions.Function1 b)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedBy(a, b);
        }
        
        public static java.util.List sortedBy(double[] a, kotlin.jvm.functions.Function1 b)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedBy(a, b);
        }
        
        /// <summary>
        /// This bool[] overload exists for sortedBy even though sorted has none in this file. Do
        /// not assume every method name here covers the same set of element types.
        /// </summary>
        public static java.util.List sortedBy(bool[] a, kotlin.jvm.functions.Function1 b)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedBy(a, b);
        }
        
        public static java.util.List sortedBy(char[] a, kotlin.jvm.functions.Function1 b)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedBy(a, b);
        }
        
        /// <summary>
        /// Each sortedByDescending overload mirrors the sortedBy overload with the same array type
        /// and forwards to the base method of the matching name.
        /// </summary>
        public static java.util.List sortedByDescending(object[] a, kotlin.jvm.functions.Function1 b)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedByDescending(a, b);
        }
        
        public static java.util.List sortedByDescending(byte[] a, kotlin.jvm.functions.Function1 b)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedByDescending(a, b);
        }
        
        public static java.util.List sortedByDescending(short[] a, kotlin.jvm.functions.Function1 b)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedByDescending(a, b);
        }
        
        public static java.util.List sortedByDescending(int[] a, kotlin.jvm.functions.Function1 b)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedByDescending(a, b);
        }
        
        public static java.util.List sortedByDescending(long[] a, kotlin.jvm.functions.Function1 b)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedByDescending(a, b);
        }
        
        public static java.util.List sortedByDescending(float[] a, kotlin.jvm.functions.Function1 b)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedByDescending(a, b);
        }
        
        public static java.util.List sortedByDescending(double[] a, kotlin.jvm.functions.Function1 b)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedByDescending(a, b);
        }
        
        public static java.util.List sortedByDescending(bool[] a, kotlin.jvm.functions.Function1 b)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedByDescending(a, b);
        }
        
        public static java.util.List sortedByDescending(char[] a, kotlin.jvm.functions.Function1 b)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedByDescending(a, b);
        }
        
        /// <summary>
        /// The sortedDescending overloads return a java.util.List for each element type. Their
        /// argument set matches the sorted group above.
        /// </summary>
        public static java.util.List sortedDescending(System.IComparable[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedDescending(a);
        }
        
        public static java.util.List sortedDescending(byte[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedDescending(a);
        }
        
        public static java.util.List sortedDescending(short[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedDescending(a);
        }
        
        public static java.util.List sortedDescending(int[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedDescending(a);
        }
        
        public static java.util.List sortedDescending(long[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedDescending(a);
        }
        
        public static java.util.List sortedDescending(float[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedDescending(a);
        }
        
        public static java.util.List sortedDescending(double[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedDescending(a);
        }
        
        public static java.util.List sortedDescending(char[] a)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedDescending(a);
        }
        
        /// <summary>
        /// The array and Comparator both go straight to the base sortedWith, and its List result is
        /// returned unchanged.
        /// </summary>
        public static java.util.List sortedWith(object[] a, java.util.Comparator b)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedWith(a, b);
        }
        
        /// <summary>
        /// A byte[] is paired with a java.util.Comparator here. How the primitive values are
        /// presented to the comparator is decided inside the base overload, not in this wrapper.
        /// </summary>
        public static java.util.List sortedWith(byte[] a, java.util.Comparator b)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedWith(a, b);
        }
        
        public static java.util.List sortedWith(short[] a, java.util.Comparator b)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedWith(a, b);
        }
        
        public static java.util.List sortedWith(int[] a, java.util.Comparator b)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedWith(a, b);
        }
        
        /// <summary>
        /// This last overload covers long[] and follows the same single-line forwarding pattern as
        /// every method in the class. Adding an overload means naming the base class explicitly in
        /// the same way, so the call does not recurse.
        /// </summary>
        public static java.util.List sortedWith(long[] a, java.util.Comparator b)
        {
            return kotlin.collections.ArraysKt___ArraysKt.sortedWith(a, b);
        }
    }
}
