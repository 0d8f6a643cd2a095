namespace kotlin.collections
{
    /// <summary>
    /// This class contains several utility functions for working with arrays.
    /// </summary>
    public sealed partial class ArraysKt : ArraysKt___ArraysKt
    {
        /// <summary>
        /// Accumulates value starting with <paramref name="b"/> and applying <paramref name="c"/> to each element from right to left in current array.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>821|foldRight", "([SLjava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.lang.Object;")]
        public static object foldRight(short[] a, object b, kotlin.jvm.functions.Function2 c)
        {
            // The base class is named explicitly so this call binds to the inherited static
            // overload. An unqualified call to foldRight with these argument types would resolve
            // to this same method first and recurse until the stack overflows. The result is
            // returned as is. For a short array the elements reach c boxed as objects, and the
            // accumulator stays typed as object throughout.
            return ArraysKt___ArraysKt.foldRight(a, b, c);
        }
        /// <summary>
        /// Accumulates value starting with <paramref name="b"/> and applying <paramref name="c"/> to each element from right to left in current array.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>822|foldRight", "([ILjava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.lang.Object;")]
        public static object foldRight(int[] a, object b, kotlin.jvm.functions.Function2 c)
        {
            // Right fold order: for {1, 2, 3} with b = 0 and c = (element, acc) -> element - acc,
            // the result is 1 - (2 - (3 - 0)) = 2. A left fold with the same function would give a
            // different value. On an empty array c is never called and b is returned unchanged.
            return ArraysKt___ArraysKt.foldRight(a, b, c);
        }
        /// <summary>
        /// Accumulates value starting with <paramref name="b"/> and applying <paramref name="c"/> to each element from right to left in current array.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>823|foldRight", "([JLjava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.lang.Object;")]
        public static object foldRight(long[] a, object b, kotlin.jvm.functions.Function2 c)
        {
            // The accumulator type comes from b and from whatever c returns, not from the element
            // type. Summing long elements here yields a boxed value of the type that c chooses to
            // return.
            return ArraysKt___ArraysKt.foldRight(a, b, c);
        }
        /// <summary>
        /// Accumulates value starting with <paramref name="b"/> and applying <paramref name="c"/> to each element from right to left in current array.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>824|foldRight", "([FLjava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.lang.Object;")]
        public static object foldRight(float[] a, object b, kotlin.jvm.functions.Function2 c)
        {
            // c receives each float boxed. Comparisons or arithmetic inside c therefore see the
            // boxed float, including NaN or negative zero exactly as stored in the array.
            return ArraysKt___ArraysKt.foldRight(a, b, c);
        }
        /// <summary>
        /// Accumulates value starting with <paramref name="b"/> and applying <paramref name="c"/> to each element from right to left in current array.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>825|foldRight", "([DLjava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.lang.Object;")]
        public static object foldRight(double[] a, object b, kotlin.jvm.functions.Function2 c)
        {
            return ArraysKt___ArraysKt.foldRight(a, b, c);
        }
        /// <summary>
        /// Accumulates value starting with <paramref name="b"/> and applying <paramref name="c"/> to each element from right to left in current array.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>826|foldRight", "([ZLjava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.lang.Object;")]
        public static object foldRight(bool[] a, object b, kotlin.jvm.functions.Function2 c)
        {
            // For a bool array c sees boxed Boolean elements. With b = true and c = logical AND,
            // any false element makes the result false.
            return ArraysKt___ArraysKt.foldRight(a, b, c);
        }
        /// <summary>
        /// Accumulates value starting with <paramref name="b"/> and applying <paramref name="c"/> to each element from right to left in current array.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>827|foldRight", "([CLjava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.lang.Object;")]
        public static object foldRight(char[] a, object b, kotlin.jvm.functions.Function2 c)
        {
            // char elements reach c as boxed Character values, not as integer codes. Arithmetic in
            // c must convert them explicitly.
            return ArraysKt___ArraysKt.foldRight(a, b, c);
        }
        /// <summary>
        /// Accumulates value starting with <paramref name="b"/> and applying <paramref name="c"/> to each element with its index from right to left in current array.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>828|foldRightIndexed", "([Ljava.lang.Object;Ljava.lang.Object;Lkotlin.jvm.functions.Function3;)Ljava.lang.Object;")]
        public static object foldRightIndexed(object[] a, object b, kotlin.jvm.functions.Function3 c)
        {
            // c takes three arguments: the index, the element, and the accumulator. Indices are
            // visited from last to first. For {"x", "y"} the calls run with index 1 and then with
            // index 0. Null elements of an object array are passed to c unchanged.
            return ArraysKt___ArraysKt.foldRightIndexed(a, b, c);
        }
        /// <summary>
        /// Accumulates value starting with <paramref name="b"/> and applying <paramref name="c"/> to each element with its index from right to left in current array.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>829|foldRightIndexed", "([BLjava.lang.Object;Lkotlin.jvm.functions.Function3;)Ljava.lang.Object;")]
        public static object foldRightIndexed(byte[] a, object b, kotlin.jvm.functions.Function3 c)
        {
            // Each index passed to c is a position in a, not a count of steps taken. The first
            // call receives a.Length - 1 and the last receives 0.
            return ArraysKt___ArraysKt.foldRightIndexed(a, b, c);
        }
        /// <summary>
        /// Accumulates value starting with <paramref name="b"/> and applying <paramref name="c"/> to each element with its index from right to left in current array.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>830|foldRightIndexed", "([SLjava.lang.Object;Lkotlin.jvm.functions.Function3;)Ljava.lang.Object;")]
        public static object foldRightIndexed(short[] a, object b, kotlin.jvm.functions.Function3 c)
        {
            return ArraysKt___ArraysKt.foldRightIndexed(a, b, c);
        }
        /// <summary>
        /// Accumulates value starting with <paramref name="b"/> and applying <paramref name="c"/> to each element with its index from right to left in current array.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>831|foldRightIndexed", "([ILjava.lang.Object;Lkotlin.jvm.functions.Function3;)Ljava.lang.Object;")]
        public static object foldRightIndexed(int[] a, object b, kotlin.jvm.functions.Function3 c)
        {
            return ArraysKt___ArraysKt.foldRightIndexed(a, b, c);
        }
        /// <summary>
        /// Accumulates value starting with <paramref name="b"/> and applying <paramref name="c"/> to each element with its index from right to left in current array.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>832|foldRightIndexed", "([JLjava.lang.Object;Lkotlin.jvm.functions.Function3;)Ljava.lang.Object;")]
        public static object foldRightIndexed(long[] a, object b, kotlin.jvm.functions.Function3 c)
        {
            return ArraysKt___ArraysKt.foldRightIndexed(a, b, c);
        }
        /// <summary>
        /// Accumulates value starting with <paramref name="b"/> and applying <paramref name="c"/> to each element with its index from right to left in current array.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>833|foldRightIndexed", "([FLjava.lang.Object;Lkotlin.jvm.functions.Function3;)Ljava.lang.Object;")]
        public static object foldRightIndexed(float[] a, object b, kotlin.jvm.functions.Function3 c)
        {
            return ArraysKt___ArraysKt.foldRightIndexed(a, b, c);
        }
        /// <summary>
        /// Accumulates value starting with <paramref name="b"/> and applying <paramref name="c"/> to each element with its index from right to left in current array.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>834|foldRightIndexed", "([DLjava.lang.Object;Lkotlin.jvm.functions.Function3;)Ljava.lang.Object;")]
        public static object foldRightIndexed(double[] a, object b, kotlin.jvm.functions.Function3 c)
        {
            return ArraysKt___ArraysKt.foldRightIndexed(a, b, c);
        }
        /// <summary>
        /// Accumulates value starting with <paramref name="b"/> and applying <paramref name="c"/> to each element with its index from right to left in current array.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>835|foldRightIndexed", "([ZLjava.lang.Object;Lkotlin.jvm.functions.Function3;)Ljava.lang.Object;")]
        public static object foldRightIndexed(bool[] a, object b, kotlin.jvm.functions.Function3 c)
        {
            return ArraysKt___ArraysKt.foldRightIndexed(a, b, c);
        }
        /// <summary>
        /// Accumulates value starting with <paramref name="b"/> and applying <paramref name="c"/> to each element with its index from right to left in current array.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>836|foldRightIndexed", "([CLjava.lang.Object;Lkotlin.jvm.functions.Function3;)Ljava.lang.Object;")]
        public static object foldRightIndexed(char[] a, object b, kotlin.jvm.functions.Function3 c)
        {
            return ArraysKt___ArraysKt.foldRightIndexed(a, b, c);
        }
        /// <summary>
        /// Performs the given action on each element.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>837|forEach", "([Ljava.lang.Object;Lkotlin.jvm.functions.Function1;)V")]
        public static void forEach(object[] a, kotlin.jvm.functions.Function1 b)
        {
            // Unlike the folds, forEach returns nothing. Any effect happens only through b.
            // Elements are visited from first to last, and b is never called on an empty array.
            ArraysKt___ArraysKt.forEach(a, b);
        }
        /// <summary>
        /// Performs the given action on each element.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>838|forEach", "([BLkotlin.jvm.functions.Function1;)V")]
        public static void forEach(byte[] a, kotlin.jvm.functions.Function1 b)
        {
            // Each byte reaches b boxed. b is called once per element, so for a 3-element array it
            // is called 3 times.
            ArraysKt___ArraysKt.forEach(a, b);
        }
        /// <summary>
        /// Performs the given action on each element.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>839|forEach", "([SLkotlin.jvm.functions.Function1;)V")]
        public static void forEach(short[] a, kotlin.jvm.functions.Function1 b)
        {
            ArraysKt___ArraysKt.forEach(a, b);
        }
        /// <summary>
        /// Performs the given action on each element.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>840|forEach", "([ILkotlin.jvm.functions.Function1;)V")]
        public static void forEach(int[] a, kotlin.jvm.functions.Function1 b)
        {
            ArraysKt___ArraysKt.forEach(a, b);
        }
        /// <summary>
        /// Performs the given action on each element.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>841|forEach", "([JLkotlin.jvm.functions.Function1;)V")]
        public static void forEach(long[] a, kotlin.jvm.functions.Function1 b)
        {
            ArraysKt___ArraysKt.forEach(a, b);
        }
        /// <summary>
        /// Performs the given action on each element.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>842|forEach", "([FLkotlin.jvm.functions.Function1;)V")]
        public static void forEach(float[] a, kotlin.jvm.functions.Function1 b)
        {
            ArraysKt___ArraysKt.forEach(a, b);
        }
        /// <summary>
        /// Performs the given action on each element.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>843|forEach", "([DLkotlin.jvm.functions.Function1;)V")]
        public static void forEach(double[] a, kotlin.jvm.functions.Function1 b)
        {
            ArraysKt___ArraysKt.forEach(a, b);
        }
        /// <summary>
        /// Performs the given action on each element.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>844|forEach", "([ZLkotlin.jvm.functions.Function1;)V")]
        public static void forEach(bool[] a, kotlin.jvm.functions.Function1 b)
        {
            ArraysKt___ArraysKt.forEach(a, b);
        }
        /// <summary>
        /// Performs the given action on each element.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>845|forEach", "([CLkotlin.jvm.functions.Function1;)V")]
        public static void forEach(char[] a, kotlin.jvm.functions.Function1 b)
        {
            ArraysKt___ArraysKt.forEach(a, b);
        }
        /// <summary>
        /// Performs the given <paramref name="b"/> on each element, providing its index.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>846|forEachIndexed", "([Ljava.lang.Object;Lkotlin.jvm.functions.Function2;)V")]
        public static void forEachIndexed(object[] a, kotlin.jvm.functions.Function2 b)
        {
            // b receives the index first and then the element. For {"p", "q"} the calls are b(0,
            // "p") and then b(1, "q").
            ArraysKt___ArraysKt.forEachIndexed(a, b);
        }
        /// <summary>
        /// Performs the given <paramref name="b"/> on each element, providing its index.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>847|forEachIndexed", "([BLkotlin.jvm.functions.Function2;)V")]
        public static void forEachIndexed(byte[] a, kotlin.jvm.functions.Function2 b)
        {
            ArraysKt___ArraysKt.forEachIndexed(a, b);
        }
        /// <summary>
        /// Performs the given <paramref name="b"/> on each element, providing its index.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>848|forEachIndexed", "([SLkotlin.jvm.functions.Function2;)V")]
        public static void forEachIndexed(short[] a, kotlin.jvm.functions.Function2 b)
        {
            ArraysKt___ArraysKt.forEachIndexed(a, b);
        }
        /// <summary>
        /// Performs the given <paramref name="b"/> on each element, providing its index.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>849|forEachIndexed", "([ILkotlin.jvm.functions.Function2;)V")]
        public static void forEachIndexed(int[] a, kotlin.jvm.functions.Function2 b)
        {
            ArraysKt___ArraysKt.forEachIndexed(a, b);
        }
        /// <summary>
        /// Performs the given <paramref name="b"/> on each element, providing its index.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>850|forEachIndexed", "([JLkotlin.jvm.functions.Function2;)V")]
        public static void forEachIndexed(long[] a, kotlin.jvm.functions.Function2 b)
        {
            ArraysKt___ArraysKt.forEachIndexed(a, b);
        }
        /// <summary>
        /// Performs the given <paramref name="b"/> on each element, providing its index.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>851|forEachIndexed", "([FLkotlin.jvm.functions.Function2;)V")]
        public static void forEachIndexed(float[] a, kotlin.jvm.functions.Function2 b)
        {
            ArraysKt___ArraysKt.forEachIndexed(a, b);
        }
        /// <summary>
        /// Performs the given <paramref name="b"/> on each element, providing its index.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>852|forEachIndexed", "([DLkotlin.jvm.functions.Function2;)V")]
        public static void forEachIndexed(double[] a, kotlin.jvm.functions.Function2 b)
        {
            ArraysKt___ArraysKt.forEachIndexed(a, b);
        }
        /// <summary>
        /// Performs the given <paramref name="b"/> on each element, providing its index.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>853|forEachIndexed", "([ZLkotlin.jvm.functions.Function2;)V")]
        public static void forEachIndexed(bool[] a, kotlin.jvm.functions.Function2 b)
        {
            ArraysKt___ArraysKt.forEachIndexed(a, b);
        }
        /// <summary>
        /// Performs the given <paramref name="b"/> on each element, providing its index.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>854|forEachIndexed", "([CLkotlin.jvm.functions.Function2;)V")]
        public static void forEachIndexed(char[] a, kotlin.jvm.functions.Function2 b)
        {
            ArraysKt___ArraysKt.forEachIndexed(a, b);
        }
        /// <summary>
        /// Returns the largest element or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>855|max", "([Ljava.lang.Double;)Ljava.lang.Double;")]
        public static java.lang.Double max(java.lang.Double[] a)
        {
            // The largest element of a boxed Double array is returned as the same boxed type. The
            // summary promises null when a is empty. This overload is max rather than maxOrNull,
            // and both forward to distinct base overloads.
            return ArraysKt___ArraysKt.max(a);
        }
        /// <summary>
        /// Returns the largest element or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>856|max", "([Ljava.lang.Float;)Ljava.lang.Float;")]
        public static java.lang.Float max(java.lang.Float[] a)
        {
            return ArraysKt___ArraysKt.max(a);
        }
        /// <summary>
        /// Returns the largest element or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>857|max", "([Ljava.lang.Comparable;)Ljava.lang.Comparable;")]
        public static global::System.IComparable max(global::System.IComparable[] a)
        {
            // Elements are compared through IComparable, so every element must be comparable with
            // the others. For a mixed array the comparison in the base class decides the outcome.
            return ArraysKt___ArraysKt.max(a);
        }
        /// <summary>
        /// Returns the largest element or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>858|max", "([B)Ljava.lang.Byte;")]
        public static java.lang.Byte max(byte[] a)
        {
            // The primitive byte result comes back boxed so that the empty case can return null. A
            // caller must check for null before unboxing.
            return ArraysKt___ArraysKt.max(a);
        }
        /// <summary>
        /// Returns the largest element or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>859|max", "([S)Ljava.lang.Short;")]
        public static java.lang.Short max(short[] a)
        {
            return ArraysKt___ArraysKt.max(a);
        }
        /// <summary>
        /// Returns the largest element or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>860|max", "([I)Ljava.lang.Integer;")]
        public static java.lang.Integer max(int[] a)
        {
            return ArraysKt___ArraysKt.max(a);
        }
        /// <summary>
        /// Returns the largest element or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>861|max", "([J)Ljava.lang.Long;")]
        public static java.lang.Long max(long[] a)
        {
            return ArraysKt___ArraysKt.max(a);
        }
        /// <summary>
        /// Returns the largest element or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>862|max", "([F)Ljava.lang.Float;")]
        public static java.lang.Float max(float[] a)
        {
            // The result is a boxed Float. For a non-empty array it is one of the elements of a.
            return ArraysKt___ArraysKt.max(a);
        }
        /// <summary>
        /// Returns the largest element or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>863|max", "([D)Ljava.lang.Double;")]
        public static java.lang.Double max(double[] a)
        {
            return ArraysKt___ArraysKt.max(a);
        }
        /// <summary>
        /// Returns the largest element or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>864|max", "([C)Ljava.lang.Character;")]
        public static java.lang.Character max(char[] a)
        {
            // chars are compared by code value, so for {'a', 'Z'} the result is 'a', because 'a'
            // sorts after 'Z'.
            return ArraysKt___ArraysKt.max(a);
        }
        /// <summary>
        /// Returns the first element yielding the largest value of the given function or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>865|maxBy", "([Ljava.lang.Object;Lkotlin.jvm.functions.Function1;)Ljava.lang.Object;")]
        public static object maxBy(object[] a, kotlin.jvm.functions.Function1 b)
        {
            // b maps each element to a key, and the element itself is returned, not its key. When
            // keys tie, the first element wins. For {"aa", "b", "cc"} keyed by length, the result
            // is "aa".
            return ArraysKt___ArraysKt.maxBy(a, b);
        }
        /// <summary>
        /// Returns the first element yielding the largest value of the given function or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>866|maxBy", "([BLkotlin.jvm.functions.Function1;)Ljava.lang.Byte;")]
        public static java.lang.Byte maxBy(byte[] a, kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.maxBy(a, b);
        }
        /// <summary>
        /// Returns the first element yielding the largest value of the given function or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>867|maxBy", "([SLkotlin.jvm.functions.Function1;)Ljava.lang.Short;")]
        public static java.lang.Short maxBy(short[] a, kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.maxBy(a, b);
        }
        /// <summary>
        /// Returns the first element yielding the largest value of the given function or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>868|maxBy", "([ILkotlin.jvm.functions.Function1;)Ljava.lang.Integer;")]
        public static java.lang.Integer maxBy(int[] a, kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.maxBy(a, b);
        }
        /// <summary>
        /// Returns the first element yielding the largest value of the given function or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>869|maxBy", "([JLkotlin.jvm.functions.Function1;)Ljava.lang.Long;")]
        public static java.lang.Long maxBy(long[] a, kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.maxBy(a, b);
        }
        /// <summary>
        /// Returns the first element yielding the largest value of the given function or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>870|maxBy", "([FLkotlin.jvm.functions.Function1;)Ljava.lang.Float;")]
        public static java.lang.Float maxBy(float[] a, kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.maxBy(a, b);
        }
        /// <summary>
        /// Returns the first element yielding the largest value of the given function or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>871|maxBy", "([DLkotlin.jvm.functions.Function1;)Ljava.lang.Double;")]
        public static java.lang.Double maxBy(double[] a, kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.maxBy(a, b);
        }
        /// <summary>
        /// Returns the first element yielding the largest value of the given function or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>872|maxBy", "([ZLkotlin.jvm.functions.Function1;)Ljava.lang.Boolean;")]
        public static java.lang.Boolean maxBy(bool[] a, kotlin.jvm.functions.Function1 b)
        {
            // Boolean elements are boxed on return. With b = identity on {false, true, true}, the
            // result is the element at index 1, the first true.
            return ArraysKt___ArraysKt.maxBy(a, b);
        }
        /// <summary>
        /// Returns the first element yielding the largest value of the given function or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>873|maxBy", "([CLkotlin.jvm.functions.Function1;)Ljava.lang.Character;")]
        public static java.lang.Character maxBy(char[] a, kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.maxBy(a, b);
        }
        /// <summary>
        /// Returns the first element yielding the largest value of the given function or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>874|maxByOrNull", "([Ljava.lang.Object;Lkotlin.jvm.functions.Function1;)Ljava.lang.Object;")]
        public static object maxByOrNull(object[] a, kotlin.jvm.functions.Function1 b)
        {
            // maxByOrNull forwards to its own base overload, separate from maxBy. It has the same
            // tie rule, and per the summary it returns null for an empty array.
            return ArraysKt___ArraysKt.maxByOrNull(a, b);
        }
        /// <summary>
        /// Returns the first element yielding the largest value of the given function or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>875|maxByOrNull", "([BLkotlin.jvm.functions.Function1;)Ljava.lang.Byte;")]
        public static java.lang.Byte maxByOrNull(byte[] a, kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.maxByOrNull(a, b);
        }
        /// <summary>
        /// Returns the first element yielding the largest value of the given function or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>876|maxByOrNull", "([SLkotlin.jvm.functions.Function1;)Ljava.lang.Short;")]
        public static java.lang.Short maxByOrNull(short[] a, kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.maxByOrNull(a, b);
        }
        /// <summary>
        /// Returns the first element yielding the largest value of the given function or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>877|maxByOrNull", "([ILkotlin.jvm.functions.Function1;)Ljava.lang.Integer;")]
        public static java.lang.Integer maxByOrNull(int[] a, kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.maxByOrNull(a, b);
        }
        /// <summary>
        /// Returns the first element yielding the largest value of the given function or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>878|maxByOrNull", "([JLkotlin.jvm.functions.Function1;)Ljava.lang.Long;")]
        public static java.lang.Long maxByOrNull(long[] a, kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.maxByOrNull(a, b);
        }
        /// <summary>
        /// Returns the first element yielding the largest value of the given function or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>879|maxByOrNull", "([FLkotlin.jvm.functions.Function1;)Ljava.lang.Float;")]
        public static java.lang.Float maxByOrNull(float[] a, kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.maxByOrNull(a, b);
        }
        /// <summary>
        /// Returns the first element yielding the largest value of the given function or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>880|maxByOrNull", "([DLkotlin.jvm.functions.Function1;)Ljava.lang.Double;")]
        public static java.lang.Double maxByOrNull(double[] a, kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.maxByOrNull(a, b);
        }
        /// <summary>
        /// Returns the first element yielding the largest value of the given function or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>881|maxByOrNull", "([ZLkotlin.jvm.functions.Function1;)Ljava.lang.Boolean;")]
        public static java.lang.Boolean maxByOrNull(bool[] a, kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.maxByOrNull(a, b);
        }
        /// <summary>
        /// Returns the first element yielding the largest value of the given function or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>882|maxByOrNull", "([CLkotlin.jvm.functions.Function1;)Ljava.lang.Character;")]
        public static java.lang.Character maxByOrNull(char[] a, kotlin.jvm.functions.Function1 b)
        {
            return ArraysKt___ArraysKt.maxByOrNull(a, b);
        }
        /// <summary>
        /// Returns the largest element or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>883|maxOrNull", "([Ljava.lang.Double;)Ljava.lang.Double;")]
        public static java.lang.Double maxOrNull(java.lang.Double[] a)
        {
            // This is the OrNull counterpart of max for boxed Double arrays. The caller must test
            // the return value for null before using it.
            return ArraysKt___ArraysKt.maxOrNull(a);
        }
        /// <summary>
        /// Returns the largest element or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>884|maxOrNull", "([Ljava.lang.Float;)Ljava.lang.Float;")]
        public static java.lang.Float maxOrNull(java.lang.Float[] a)
        {
            return ArraysKt___ArraysKt.maxOrNull(a);
        }
        /// <summary>
        /// Returns the largest element or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>885|maxOrNull", "([Ljava.lang.Comparable;)Ljava.lang.Comparable;")]
        public static global::System.IComparable maxOrNull(global::System.IComparable[] a)
        {
            // Same comparability rule as max over IComparable: every pair of elements must be
            // comparable with one another.
            return ArraysKt___ArraysKt.maxOrNull(a);
        }
        /// <summary>
        /// Returns the largest element or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>886|maxOrNull", "([B)Ljava.lang.Byte;")]
        public static java.lang.Byte maxOrNull(byte[] a)
        {
            return ArraysKt___ArraysKt.maxOrNull(a);
        }
        /// <summary>
        /// Returns the largest element or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>887|maxOrNull", "([S)Ljava.lang.Short;")]
        public static java.lang.Short maxOrNull(short[] a)
        {
            return ArraysKt___ArraysKt.maxOrNull(a);
        }
        /// <summary>
        /// Returns the largest element or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>888|maxOrNull", "([I)Ljava.lang.Integer;")]
        public static java.lang.Integer maxOrNull(int[] a)
        {
            // The int result is boxed as Integer so that the empty case can return null. For {3,
            // 7, 5} the result is 7.
            return ArraysKt___ArraysKt.maxOrNull(a);
        }
        /// <summary>
        /// Returns the largest element or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>889|maxOrNull", "([J)Ljava.lang.Long;")]
        public static java.lang.Long maxOrNull(long[] a)
        {
            return ArraysKt___ArraysKt.maxOrNull(a);
        }
        /// <summary>
        /// Returns the largest element or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>890|maxOrNull", "([F)Ljava.lang.Float;")]
        public static java.lang.Float maxOrNull(float[] a)
        {
            return ArraysKt___ArraysKt.maxOrNull(a);
        }
        /// <summary>
        /// Returns the largest element or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>891|maxOrNull", "([D)Ljava.lang.Double;")]
        public static java.lang.Double maxOrNull(double[] a)
        {
            return ArraysKt___ArraysKt.maxOrNull(a);
        }
        /// <summary>
        /// Returns the largest element or `null` if there are no elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>892|maxOrNull", "([C)Ljava.lang.Character;")]
        public static java.lang.Character maxOrNull(char[] a)
        {
            // chars are compared by code value here as in max. The result is a boxed Character, or
            // null when a is empty.
            return ArraysKt___ArraysKt.maxOrNull(a);
        }
    }
}
