/*
 * Static forwarding members on the sealed ArraysKt class, each passing its arguments unchanged to
 * the same-named static method on its base class ArraysKt___ArraysKt and returning that result
 * untouched. They cover singleOrNull with and without a predicate, drop, dropLast, dropLastWhile,
 * dropWhile, filter and filterIndexed for object arrays and for each of the eight primitive array
 * kinds, plus filterIndexedTo for object arrays. No member keeps state, so calls may come in any
 * order, and every result or exception comes from the base method. Every stub carries the same
 * HideFromJava flags, which keep it out of Java reflection, stack walks and stack traces. Each
 * stub also carries a NameSig attribute that pairs an "<accessstub>" label with a JVM method
 * descriptor.
 */
namespace kotlin.collections
{
    public sealed partial class ArraysKt : global::kotlin.collections.ArraysKt___ArraysKt
    {
        /// <summary>
        /// Returns the only element of an object array, or null when the array is empty or holds
        /// more than one element. The descriptor records the Java view: an Object array in, an
        /// Object out. Example: {"x"} gives "x", while {} and {"x", "y"} both give null. A
        /// one-element array holding null also yields null, so a null result alone does not tell
        /// the caller which case occurred.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>162|singleOrNull", "([Ljava.lang.Object;)Ljava.lang.Object;")]
		public static object singleOrNull(object[] a) {
			// The array is handed on as is, and no checks are added here, so the base method alone
			// decides the result.
			return kotlin.collections.ArraysKt___ArraysKt.singleOrNull(a);
		}
        
        /// <summary>
        /// Byte version, where "[B" is the JVM code for a byte array. The result is the boxed
        /// java.lang.Byte rather than a plain byte so that null can be returned for an empty array
        /// or one with two or more bytes. Example: {7} gives a Byte holding 7.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>163|singleOrNull", "([B)Ljava.lang.Byte;")]
		public static global::java.lang.Byte singleOrNull(byte[] a) {
			// Callers must test for null before unboxing. A lone 0 comes back as a non-null Byte
			// holding 0, which is distinct from the null of the empty case.
			return kotlin.collections.ArraysKt___ArraysKt.singleOrNull(a);
		}
        
        /// <summary>
        /// Short version, descriptor "[S". It follows the same rule: one element is returned boxed
        /// as java.lang.Short, and zero or several elements give null.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>164|singleOrNull", "([S)Ljava.lang.Short;")]
		public static global::java.lang.Short singleOrNull(short[] a) {
			return kotlin.collections.ArraysKt___ArraysKt.singleOrNull(a);
		}
        
        /// <summary>
        /// Int version, descriptor "[I". Example: {42} gives Integer 42, while {1, 2} gives null
        /// because two elements exist, not because any value is rejected.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>165|singleOrNull", "([I)Ljava.lang.Integer;")]
		public static global::java.lang.Integer singleOrNull(int[] a) {
			return kotlin.collections.ArraysKt___ArraysKt.singleOrNull(a);
		}
        
        /// <summary>
        /// Long version. The JVM uses the letter "J" for long, so the descriptor reads
        /// ([J)Ljava.lang.Long;.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>166|singleOrNull", "([J)Ljava.lang.Long;")]
		public static global::java.lang.Long singleOrNull(long[] a) {
			return kotlin.collections.ArraysKt___ArraysKt.singleOrNull(a);
		}
        
        /// <summary>
        /// Float version, descriptor "[F". A single NaN element is still returned boxed, since the
        /// element count decides the result, not the element's value.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>167|singleOrNull", "([F)Ljava.lang.Float;")]
		public static global::java.lang.Float singleOrNull(float[] a) {
			return kotlin.collections.ArraysKt___ArraysKt.singleOrNull(a);
		}
        
        /// <summary>
        /// Double version, descriptor "[D". It behaves like the float stub but boxes the result as
        /// java.lang.Double.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>168|singleOrNull", "([D)Ljava.lang.Double;")]
		public static global::java.lang.Double singleOrNull(double[] a) {
			return kotlin.collections.ArraysKt___ArraysKt.singleOrNull(a);
		}
        
        /// <summary>
        /// Boolean version, where "Z" is the JVM letter for boolean. The boxed java.lang.Boolean
        /// result has three outcomes: true, false, or null for an empty or longer array, so null
        /// must not be read as false.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>169|singleOrNull", "([Z)Ljava.lang.Boolean;")]
		public static global::java.lang.Boolean singleOrNull(bool[] a) {
			return kotlin.collections.ArraysKt___ArraysKt.singleOrNull(a);
		}
        
        /// <summary>
        /// Char version, descriptor "[C". It returns the lone char boxed as java.lang.Character, or
        /// null.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>170|singleOrNull", "([C)Ljava.lang.Character;")]
		public static global::java.lang.Character singleOrNull(char[] a) {
			return kotlin.collections.ArraysKt___ArraysKt.singleOrNull(a);
		}
        
        /// <summary>
        /// Predicate form for object arrays. It scans the elements in order with the Function1 and
        /// returns the one matching element. It returns null when nothing matches, and also when a
        /// second match turns up, at which point the scan stops early. Example: {1, 2, 3} with "is
        /// even" gives 2, but with "greater than 1" gives null because both 2 and 3 match.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>171|singleOrNull", 
            "([Ljava.lang.Object;Lkotlin.jvm.functions.Function1;)Ljava.lang.Object;")]
		public static object singleOrNull(object[] a, global::kotlin.jvm.functions.Function1 b) {
			// The predicate is passed through without wrapping, so any exception it throws reaches
			// the caller of this stub.
			return kotlin.collections.ArraysKt___ArraysKt.singleOrNull(a, b);
		}
        
        /// <summary>
        /// Byte array with a Function1 predicate, descriptor
        /// ([BLkotlin.jvm.functions.Function1;)Ljava.lang.Byte;. Because Function1 works on
        /// objects, the predicate receives each byte boxed.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>172|singleOrNull", 
            "([BLkotlin.jvm.functions.Function1;)Ljava.lang.Byte;")]
		public static global::java.lang.Byte singleOrNull(
            byte[] a, 
            global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.singleOrNull(a, b);
		}
        
        /// <summary>
        /// Short array with a predicate. Example: {5, 6, 7} with "is odd" returns null, because
        /// both 5 and 7 match.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>173|singleOrNull", 
            "([SLkotlin.jvm.functions.Function1;)Ljava.lang.Short;")]
		public static global::java.lang.Short singleOrNull(
            short[] a, 
            global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.singleOrNull(a, b);
		}
        
        /// <summary>
        /// Int array with a predicate. Example: {3, 8, 10} with "greater than 9" yields Integer 10.
        /// An empty array yields null without the predicate ever being called.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>174|singleOrNull", 
            "([ILkotlin.jvm.functions.Function1;)Ljava.lang.Integer;")]
		public static global::java.lang.Integer singleOrNull(
            int[] a, 
            global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.singleOrNull(a, b);
		}
        
        /// <summary>
        /// Long array with a predicate. It keeps the same single-match rule and boxes the result as
        /// java.lang.Long.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>175|singleOrNull", 
            "([JLkotlin.jvm.functions.Function1;)Ljava.lang.Long;")]
		public static global::java.lang.Long singleOrNull(
            long[] a, 
            global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.singleOrNull(a, b);
		}
        
        /// <summary>
        /// Float array with a predicate. The result is boxed as java.lang.Float, or is null when
        /// there are zero or several matches.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>176|singleOrNull", 
            "([FLkotlin.jvm.functions.Function1;)Ljava.lang.Float;")]
		public static global::java.lang.Float singleOrNull(
            float[] a, 
            global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.singleOrNull(a, b);
		}
        
        /// <summary>
        /// Double array with a predicate, using descriptor letter "D". The one matching value comes
        /// back boxed as java.lang.Double.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>177|singleOrNull", 
            "([DLkotlin.jvm.functions.Function1;)Ljava.lang.Double;")]
		public static global::java.lang.Double singleOrNull(
            double[] a, 
            global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.singleOrNull(a, b);
		}
        
        /// <summary>
        /// Boolean array with a predicate. Example: {true, false} with "is true" returns a boxed
        /// true, while {true, true} returns null.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>178|singleOrNull", 
            "([ZLkotlin.jvm.functions.Function1;)Ljava.lang.Boolean;")]
		public static global::java.lang.Boolean singleOrNull(
            bool[] a, 
            global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.singleOrNull(a, b);
		}
        
        /// <summary>
        /// Char array with a predicate. Example: the chars of "abc" with "equals 'b'" return 'b'
        /// boxed as Character.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>179|singleOrNull", 
            "([CLkotlin.jvm.functions.Function1;)Ljava.lang.Character;")]
		public static global::java.lang.Character singleOrNull(
            char[] a, 
            global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.singleOrNull(a, b);
		}
        
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>180|drop", "([Ljava.lang.Object;I)Ljava.util.List;")]
		public static global::java.util.List drop(object[] a, int b) {
			// The source array is only read, never changed; the remaining elements are delivered
			// as a List.
			return kotlin.collections.ArraysKt___ArraysKt.drop(a, b);
		}
        
        /// <summary>
        /// Byte drop. The primitive elements come back boxed inside the List; for example, {1, 2,
        /// 3} with 2 gives a list holding Byte 3.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>181|drop", "([BI)Ljava.util.List;")]
		public static global::java.util.List drop(byte[] a, int b) {
			return kotlin.collections.ArraysKt___ArraysKt.drop(a, b);
		}
        
        /// <summary>
        /// Short drop, descriptor ([SI)Ljava.util.List;. A count of 0 skips nothing, so every
        /// element is returned in the list.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>182|drop", "([SI)Ljava.util.List;")]
		public static global::java.util.List drop(short[] a, int b) {
			return kotlin.collections.ArraysKt___ArraysKt.drop(a, b);
		}
        
        /// <summary>
        /// Int drop. Example: {10, 20, 30, 40} with 2 gives [30, 40]; the kept tail stays in its
        /// original order.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>183|drop", "([II)Ljava.util.List;")]
		public static global::java.util.List drop(int[] a, int b) {
			return kotlin.collections.ArraysKt___ArraysKt.drop(a, b);
		}
        
        /// <summary>
        /// Long drop, descriptor ([JI)Ljava.util.List;. The list holds java.lang.Long values.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>184|drop", "([JI)Ljava.util.List;")]
		public static global::java.util.List drop(long[] a, int b) {
			return kotlin.collections.ArraysKt___ArraysKt.drop(a, b);
		}
        
        /// <summary>
        /// Float drop. A count equal to the array length gives an empty list rather than an error.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>185|drop", "([FI)Ljava.util.List;")]
		public static global::java.util.List drop(float[] a, int b) {
			return kotlin.collections.ArraysKt___ArraysKt.drop(a, b);
		}
        
        /// <summary>
        /// Double drop. It applies the same count rules as the other primitive versions, with the
        /// elements boxed as java.lang.Double.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>186|drop", "([DI)Ljava.util.List;")]
		public static global::java.util.List drop(double[] a, int b) {
			return kotlin.collections.ArraysKt___ArraysKt.drop(a, b);
		}
        
        /// <summary>
        /// Boolean drop. It produces a list of java.lang.Boolean holding the elements after the
        /// skipped prefix.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>187|drop", "([ZI)Ljava.util.List;")]
		public static global::java.util.List drop(bool[] a, int b) {
			return kotlin.collections.ArraysKt___ArraysKt.drop(a, b);
		}
        
        /// <summary>
        /// Char drop. Example: the chars of "hello" with 3 give ['l', 'o'].
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>188|drop", "([CI)Ljava.util.List;")]
		public static global::java.util.List drop(char[] a, int b) {
			return kotlin.collections.ArraysKt___ArraysKt.drop(a, b);
		}
        
        /// <summary>
        /// Mirror of drop: keeps all but the last n elements. Example: {a, b, c} with 1 gives [a,
        /// b]. A count at or above the length gives an empty list, and a negative count is rejected
        /// by the base method.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>189|dropLast", "([Ljava.lang.Object;I)Ljava.util.List;")]
		public static global::java.util.List dropLast(object[] a, int b) {
			// Only the array and the count travel on; the base method works out how many leading
			// elements survive.
			return kotlin.collections.ArraysKt___ArraysKt.dropLast(a, b);
		}
        
        /// <summary>
        /// Byte dropLast. Example: {1, 2, 3, 4} with 3 leaves [1].
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>190|dropLast", "([BI)Ljava.util.List;")]
		public static global::java.util.List dropLast(byte[] a, int b) {
			return kotlin.collections.ArraysKt___ArraysKt.dropLast(a, b);
		}
        
        /// <summary>
        /// Short dropLast, descriptor ([SI)Ljava.util.List;. The surviving elements are boxed as
        /// java.lang.Short.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>191|dropLast", "([SI)Ljava.util.List;")]
		public static global::java.util.List dropLast(short[] a, int b) {
			return kotlin.collections.ArraysKt___ArraysKt.dropLast(a, b);
		}
        
        /// <summary>
        /// Int dropLast. Example: {10, 20, 30} with 0 returns all three values, since nothing is
        /// removed from the end.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>192|dropLast", "([II)Ljava.util.List;")]
		public static global::java.util.List dropLast(int[] a, int b) {
			return kotlin.collections.ArraysKt___ArraysKt.dropLast(a, b);
		}
        
        /// <summary>
        /// Long dropLast. It keeps the leading elements in order, boxed as java.lang.Long.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>193|dropLast", "([JI)Ljava.util.List;")]
		public static global::java.util.List dropLast(long[] a, int b) {
			return kotlin.collections.ArraysKt___ArraysKt.dropLast(a, b);
		}
        
        /// <summary>
        /// Float dropLast. Removing as many elements as the array holds leaves an empty list.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>194|dropLast", "([FI)Ljava.util.List;")]
		public static global::java.util.List dropLast(float[] a, int b) {
			return kotlin.collections.ArraysKt___ArraysKt.dropLast(a, b);
		}
        
        /// <summary>
        /// Double dropLast. It uses the same count rules with java.lang.Double elements.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>195|dropLast", "([DI)Ljava.util.List;")]
		public static global::java.util.List dropLast(double[] a, int b) {
			return kotlin.collections.ArraysKt___ArraysKt.dropLast(a, b);
		}
        
        /// <summary>
        /// Boolean dropLast. Example: {true, false} with 1 leaves [true].
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>196|dropLast", "([ZI)Ljava.util.List;")]
		public static global::java.util.List dropLast(bool[] a, int b) {
			return kotlin.collections.ArraysKt___ArraysKt.dropLast(a, b);
		}
        
        /// <summary>
        /// Char dropLast. Example: the chars of "hello" with 2 give ['h', 'e', 'l'].
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>197|dropLast", "([CI)Ljava.util.List;")]
		public static global::java.util.List dropLast(char[] a, int b) {
			return kotlin.collections.ArraysKt___ArraysKt.dropLast(a, b);
		}
        
        /// <summary>
        /// Removes trailing elements while the Function1 predicate holds. It tests from the last
        /// element backward and stops at the first element for which the predicate is false.
        /// Everything up to and including that element is returned. Example: {1, 2, 3, 4} with
        /// "greater than 2" gives [1, 2].
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>198|dropLastWhile", 
            "([Ljava.lang.Object;Lkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List dropLastWhile(object[] a, global::kotlin.jvm.functions.Function1 b) {
			// Because the scan runs from the end and stops early, the predicate may never be
			// called for the leading elements.
			return kotlin.collections.ArraysKt___ArraysKt.dropLastWhile(a, b);
		}
        
        /// <summary>
        /// Byte dropLastWhile. If the predicate holds for every byte the result is empty; if it
        /// fails on the last byte, the whole array comes back as a list.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>199|dropLastWhile", 
            "([BLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List dropLastWhile(
            byte[] a, 
            global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.dropLastWhile(a, b);
		}
        
        /// <summary>
        /// Short dropLastWhile. An earlier match is kept once a later element fails; for example,
        /// {5, 1, 5} with "equals 5" gives [5, 1].
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>200|dropLastWhile", 
            "([SLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List dropLastWhile(
            short[] a, 
            global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.dropLastWhile(a, b);
		}
        
        /// <summary>
        /// Int dropLastWhile. An empty array gives an empty list without the predicate being
        /// called.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>201|dropLastWhile", 
            "([ILkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List dropLastWhile(
            int[] a, 
            global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.dropLastWhile(a, b);
		}
        
        /// <summary>
        /// Long dropLastWhile. It uses the same backward scan, with the predicate receiving boxed
        /// longs.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>202|dropLastWhile", 
            "([JLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List dropLastWhile(
            long[] a, 
            global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.dropLastWhile(a, b);
		}
        
        /// <summary>
        /// Float dropLastWhile. The predicate receives boxed floats, starting with the last one.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>203|dropLastWhile", 
            "([FLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List dropLastWhile(
            float[] a, 
            global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.dropLastWhile(a, b);
		}
        
        /// <summary>
        /// Double dropLastWhile. It follows the same rule, and the kept prefix keeps its original
        /// order.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>204|dropLastWhile", 
            "([DLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List dropLastWhile(
            double[] a, 
            global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.dropLastWhile(a, b);
		}
        
        /// <summary>
        /// Boolean dropLastWhile. Example: {false, true, true} with "is true" gives [false].
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>205|dropLastWhile", 
            "([ZLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List dropLastWhile(
            bool[] a, 
            global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.dropLastWhile(a, b);
		}
        
        /// <summary>
        /// Char dropLastWhile. Example: the chars of "abc  " with "is space" give ['a', 'b', 'c'],
        /// trimming only the trailing spaces.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>206|dropLastWhile", 
            "([CLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List dropLastWhile(
            char[] a, 
            global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.dropLastWhile(a, b);
		}
        
        /// <summary>
        /// Skips leading elements while the predicate holds and returns the rest, starting at the
        /// first element for which it is false. Later elements are kept even if they match.
        /// Example: {1, 2, 3, 1} with "less than 3" gives [3, 1].
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>207|dropWhile", 
            "([Ljava.lang.Object;Lkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List dropWhile(object[] a, global::kotlin.jvm.functions.Function1 b) {
			// Once the first failing element is found, the base method takes the remainder, so the
			// predicate's later results do not affect what is kept.
			return kotlin.collections.ArraysKt___ArraysKt.dropWhile(a, b);
		}
        
        /// <summary>
        /// Byte dropWhile. If every byte matches, the result is an empty list.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>208|dropWhile", 
            "([BLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List dropWhile(byte[] a, global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.dropWhile(a, b);
		}
        
        /// <summary>
        /// Short dropWhile. If the first element already fails, the whole array is returned as a
        /// list.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>209|dropWhile", 
            "([SLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List dropWhile(short[] a, global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.dropWhile(a, b);
		}
        
        /// <summary>
        /// Int dropWhile. Example: {0, 0, 7, 0} with "equals 0" gives [7, 0].
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>210|dropWhile", 
            "([ILkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List dropWhile(int[] a, global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.dropWhile(a, b);
		}
        
        /// <summary>
        /// Long dropWhile. The predicate receives boxed longs from the front of the array.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>211|dropWhile", 
            "([JLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List dropWhile(long[] a, global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.dropWhile(a, b);
		}
        
        /// <summary>
        /// Float dropWhile. It keeps the tail that begins at the first non-matching value.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>212|dropWhile", 
            "([FLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List dropWhile(float[] a, global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.dropWhile(a, b);
		}
        
        /// <summary>
        /// Double dropWhile. It uses the same front-to-back rule, and the result holds
        /// java.lang.Double values.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>213|dropWhile", 
            "([DLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List dropWhile(double[] a, global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.dropWhile(a, b);
		}
        
        /// <summary>
        /// Boolean dropWhile. Example: {true, true, false, true} with "is true" gives [false,
        /// true].
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>214|dropWhile", 
            "([ZLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List dropWhile(bool[] a, global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.dropWhile(a, b);
		}
        
        /// <summary>
        /// Char dropWhile. Example: the chars of "  hi" with "is space" give ['h', 'i'].
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>215|dropWhile", 
            "([CLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List dropWhile(char[] a, global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.dropWhile(a, b);
		}
        
        /// <summary>
        /// Returns a list of every element for which the Function1 predicate holds, in source
        /// order, calling the predicate once per element. Example: {1, 2, 3, 4} with "is even"
        /// gives [2, 4]. When nothing matches, the result is an empty list.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>216|filter", 
            "([Ljava.lang.Object;Lkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List filter(object[] a, global::kotlin.jvm.functions.Function1 b) {
			// The result is a List, separate from the array, and matching duplicates are all kept.
			return kotlin.collections.ArraysKt___ArraysKt.filter(a, b);
		}
        
        /// <summary>
        /// Byte filter. The kept bytes are boxed inside the returned list.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>217|filter", 
            "([BLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List filter(byte[] a, global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.filter(a, b);
		}
        
        /// <summary>
        /// Short filter, descriptor ([SLkotlin.jvm.functions.Function1;)Ljava.util.List;. The kept
        /// values are java.lang.Short.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>218|filter", 
            "([SLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List filter(short[] a, global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.filter(a, b);
		}
        
        /// <summary>
        /// Int filter. Example: {5, 5, 6} with "equals 5" gives [5, 5], since duplicates are kept.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>219|filter", 
            "([ILkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List filter(int[] a, global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.filter(a, b);
		}
        
        /// <summary>
        /// Long filter. The predicate sees each long boxed, and the matches keep their order.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>220|filter", 
            "([JLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List filter(long[] a, global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.filter(a, b);
		}
        
        /// <summary>
        /// Float filter. Each element is tested individually, including any NaN values.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>221|filter", 
            "([FLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List filter(float[] a, global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.filter(a, b);
		}
        
        /// <summary>
        /// Double filter. The result is a list of java.lang.Double.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>222|filter", 
            "([DLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List filter(double[] a, global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.filter(a, b);
		}
        
        /// <summary>
        /// Boolean filter. Example: {true, false, true} with "is false" gives [false].
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>223|filter", 
            "([ZLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List filter(bool[] a, global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.filter(a, b);
		}
        
        /// <summary>
        /// Char filter. Example: the chars of "a1b2" with "is digit" give ['1', '2'].
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>224|filter", 
            "([CLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		public static global::java.util.List filter(char[] a, global::kotlin.jvm.functions.Function1 b) {
			return kotlin.collections.ArraysKt___ArraysKt.filter(a, b);
		}
        
        /// <summary>
        /// Like filter, but the predicate is a Function2 that receives the index first and the
        /// element second. Example: {a, b, c, d} with "index is even" gives [a, c].
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>225|filterIndexed", 
            "([Ljava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		public static global::java.util.List filterIndexed(object[] a, global::kotlin.jvm.functions.Function2 b) {
			// Indices start at 0 and follow array order, so the index passed with each element is
			// its position in the array.
			return kotlin.collections.ArraysKt___ArraysKt.filterIndexed(a, b);
		}
        
        /// <summary>
        /// Byte filterIndexed. The predicate receives the index and the byte, both boxed.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>226|filterIndexed", 
            "([BLkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		public static global::java.util.List filterIndexed(byte[] a, global::kotlin.jvm.functions.Function2 b) {
			return kotlin.collections.ArraysKt___ArraysKt.filterIndexed(a, b);
		}
        
        /// <summary>
        /// Short filterIndexed. Example: {9, 8, 7} with "index equals 2" gives [7].
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>227|filterIndexed", 
            "([SLkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		public static global::java.util.List filterIndexed(short[] a, global::kotlin.jvm.functions.Function2 b) {
			return kotlin.collections.ArraysKt___ArraysKt.filterIndexed(a, b);
		}
        
        /// <summary>
        /// Int filterIndexed. Example: {4, 1, 6} with "element greater than index" gives [4, 6],
        /// since 1 is not greater than its index 1.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>228|filterIndexed", 
            "([ILkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		public static global::java.util.List filterIndexed(int[] a, global::kotlin.jvm.functions.Function2 b) {
			return kotlin.collections.ArraysKt___ArraysKt.filterIndexed(a, b);
		}
        
        /// <summary>
        /// Long filterIndexed. It follows the same index-and-element rule, with the kept values
        /// boxed as java.lang.Long.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>229|filterIndexed", 
            "([JLkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		public static global::java.util.List filterIndexed(long[] a, global::kotlin.jvm.functions.Function2 b) {
			return kotlin.collections.ArraysKt___ArraysKt.filterIndexed(a, b);
		}
        
        /// <summary>
        /// Float filterIndexed. It keeps the elements whose index and value satisfy the Function2,
        /// in array order.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>230|filterIndexed", 
            "([FLkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		public static global::java.util.List filterIndexed(float[] a, global::kotlin.jvm.functions.Function2 b) {
			return kotlin.collections.ArraysKt___ArraysKt.filterIndexed(a, b);
		}
        
        /// <summary>
        /// Double filterIndexed, descriptor letter "D". The result is a list of java.lang.Double.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>231|filterIndexed", 
            "([DLkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		public static global::java.util.List filterIndexed(double[] a, global::kotlin.jvm.functions.Function2 b) {
			return kotlin.collections.ArraysKt___ArraysKt.filterIndexed(a, b);
		}
        
        /// <summary>
        /// Boolean filterIndexed. Example: {true, true, false} with "index is 0" gives [true].
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>232|filterIndexed", 
            "([ZLkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		public static global::java.util.List filterIndexed(bool[] a, global::kotlin.jvm.functions.Function2 b) {
			return kotlin.collections.ArraysKt___ArraysKt.filterIndexed(a, b);
		}
        
        /// <summary>
        /// Char filterIndexed. Example: the chars of "abcd" with "index greater than 1" give ['c',
        /// 'd'].
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>233|filterIndexed", 
            "([CLkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		public static global::java.util.List filterIndexed(char[] a, global::kotlin.jvm.functions.Function2 b) {
			return kotlin.collections.ArraysKt___ArraysKt.filterIndexed(a, b);
		}
        
        /// <summary>
        /// Appends each element that passes the index-and-element Function2 to the caller's
        /// destination Collection and returns that same collection. Existing contents stay, and new
        /// matches are added after them in a destination that keeps order. The descriptor lists
        /// three parameters: an Object array, a Collection and a Function2. Example: destination
        /// [x] with {a, b, c} and "index is 0" gives [x, a].
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute(
            "<accessstub>234|filterIndexedTo", 
            "([Ljava.lang.Object;Ljava.util.Collection;Lkotlin.jvm.functions.Function2;)Ljava.util.Collection;")]
		public static global::java.util.Collection filterIndexedTo(
            object[] a, 
            global::java.util.Collection b, 
            global::kotlin.jvm.functions.Function2 c) {
			// The destination is changed in place and the returned reference is the one passed in,
			// so it must accept additions; an unmodifiable Java collection throws
			// UnsupportedOperationException on add.
			return kotlin.collections.ArraysKt___ArraysKt.filterIndexedTo(a, b, c);
		}
    }
}
