/*
 * Gives .NET callers static zip and joinTo overloads on the partial class ArraysKt for object
 * arrays and each primitive array type. Each method forwards its arguments, unchanged and in the
 * same order, to the same-shaped static method on the base class ArraysKt___ArraysKt and returns
 * that method's result. The `new` modifier hides the inherited static with the same signature, so
 * a call written as ArraysKt.zip or ArraysKt.joinTo binds to these stubs first. Every stub carries
 * a NameSig attribute, whose descriptor spells out its JVM-level name and types, and a
 * HideFromJava attribute that keeps it out of the Java view of the class. The file holds no fields
 * or shared state, so the stubs can be called in any order, and none of them checks its arguments.
 */
using System;

namespace kotlin.collections
{
	#pragma warning disable 1591

	public sealed partial class ArraysKt : kotlin.collections.ArraysKt___ArraysKt
	{
		/// <summary>
		/// The NameSig string after the bar gives the Java name, zip, and the descriptor
		/// "([F[Ljava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.util.List;" reads as float
		/// array, object array and Function2, returning java.util.List. That matches the C#
		/// float[], object[], Function2 and List one for one. Changing the C# signature without
		/// changing the descriptor would leave the two describing different methods.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1107|zip", "([F[Ljava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(float[] a, object[] b, global::kotlin.jvm.functions.Function2 c)
		{
			// The call is qualified with the base class name on purpose. Inside ArraysKt, an
			// unqualified zip(a, b, c) would resolve to this hiding method itself, because C#
			// prefers an applicable derived-class method over the base one, and it would recurse
			// until the stack overflows.
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b, c);
		}
		
		/// <summary>
		/// This is the same shape as the float stub above; only the first array differs. "[D" in
		/// the descriptor is the JVM code for a double array, matching the C# double[].
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1108|zip", "([D[Ljava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(double[] a, object[] b, global::kotlin.jvm.functions.Function2 c)
		{
			// No null or length check happens here. A null or empty a or b reaches the base method
			// exactly as the caller passed it, so any exception or empty result comes from there.
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b, c);
		}
		
		/// <summary>
		/// "[Z" is the JVM code for a boolean array, which is why the C# side takes bool[] even
		/// though the letter looks unrelated.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1109|zip", "([Z[Ljava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(bool[] a, object[] b, global::kotlin.jvm.functions.Function2 c)
		{
			// The List the base method returns is handed back by reference; this stub neither
			// wraps it nor reads it.
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b, c);
		}
		
		/// <summary>
		/// "[C" denotes a char array. This completes the group of primitive-array overloads that
		/// pair with an object[] and a Function2 in this file.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1110|zip", "([C[Ljava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(char[] a, object[] b, global::kotlin.jvm.functions.Function2 c)
		{
			// The Function2 c is passed through untouched; this stub never invokes it, so how
			// often and in what order it is called is decided entirely by the base method.
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b, c);
		}
		
		/// <summary>
		/// The next group takes a java.lang.Iterable as the second argument instead of an array.
		/// This first one has no Function2, so its descriptor ends at the Iterable and it forwards
		/// to the two-argument base zip.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1111|zip", "([Ljava.lang.Object;Ljava.lang.Iterable;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(object[] a, global::java.lang.Iterable b)
		{
			// Overload resolution is static. Because a is object[] and b is Iterable, this binds
			// to the base zip(object[], Iterable) and not to any array-and-array form, even if the
			// object passed as b is also an array at run time.
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b);
		}
		
		/// <summary>
		/// "[B" is a byte array. The C# byte[] maps to it, and the element values reach the base
		/// method unchanged because the array reference itself is what is forwarded.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1112|zip", "([BLjava.lang.Iterable;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(byte[] a, global::java.lang.Iterable b)
		{
			// This is a one-line forward. Any exception thrown while the base method walks b's
			// iterator passes straight through, since no try block surrounds the call.
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b);
		}
		
		/// <summary>
		/// "[S" denotes a short array, paired here with an Iterable and no transform.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1113|zip", "([SLjava.lang.Iterable;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(short[] a, global::java.lang.Iterable b)
		{
			// The forward keeps the argument order a then b; swapping them would select no
			// matching base overload, since none takes an Iterable first in this shape.
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b);
		}
		
		/// <summary>
		/// "[I" denotes an int array in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1114|zip", "([ILjava.lang.Iterable;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(int[] a, global::java.lang.Iterable b)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b);
		}
		
		/// <summary>
		/// "[J" is the JVM code for a long array. It uses J rather than L because L starts an
		/// object type name in descriptors, as in "Ljava.lang.Iterable;".
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1115|zip", "([JLjava.lang.Iterable;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(long[] a, global::java.lang.Iterable b)
		{
			// Only references are forwarded, so a long[] of any length costs nothing extra here;
			// all iteration happens in the base method.
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b);
		}
		
		/// <summary>
		/// "[F" denotes a float array; this is the float form of the Iterable pairing without a
		/// transform.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1116|zip", "([FLjava.lang.Iterable;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(float[] a, global::java.lang.Iterable b)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b);
		}
		
		/// <summary>
		/// "[D" denotes a double array; the shape otherwise matches the neighbouring Iterable
		/// stubs.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1117|zip", "([DLjava.lang.Iterable;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(double[] a, global::java.lang.Iterable b)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b);
		}
		
		/// <summary>
		/// The boolean form uses "[Z" in the descriptor and bool[] in C#.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1118|zip", "([ZLjava.lang.Iterable;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(bool[] a, global::java.lang.Iterable b)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b);
		}
		
		/// <summary>
		/// The char form closes the Iterable-without-transform group; "[C" denotes char[].
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1119|zip", "([CLjava.lang.Iterable;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(char[] a, global::java.lang.Iterable b)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b);
		}
		
		/// <summary>
		/// The next group adds a Function2 after the Iterable. Its descriptor gains
		/// "Lkotlin.jvm.functions.Function2;" before the closing parenthesis, and the
		/// three-argument base zip is selected to match.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1120|zip", "([Ljava.lang.Object;Ljava.lang.Iterable;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(object[] a, global::java.lang.Iterable b, global::kotlin.jvm.functions.Function2 c)
		{
			// A null c is not rejected here; it is forwarded as is, together with a and b, in
			// their original order.
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b, c);
		}
		
		/// <summary>
		/// This is the byte[] form of array-plus-Iterable with a Function2. The descriptor starts
		/// with "[B" and is otherwise the same as the object form above.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1121|zip", "([BLjava.lang.Iterable;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(byte[] a, global::java.lang.Iterable b, global::kotlin.jvm.functions.Function2 c)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b, c);
		}
		
		/// <summary>
		/// The short[] form; "[S" leads the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1122|zip", "([SLjava.lang.Iterable;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(short[] a, global::java.lang.Iterable b, global::kotlin.jvm.functions.Function2 c)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b, c);
		}
		
		/// <summary>
		/// The int[] form; "[I" leads the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1123|zip", "([ILjava.lang.Iterable;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(int[] a, global::java.lang.Iterable b, global::kotlin.jvm.functions.Function2 c)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b, c);
		}
		
		/// <summary>
		/// The long[] form; "[J" leads the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1124|zip", "([JLjava.lang.Iterable;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(long[] a, global::java.lang.Iterable b, global::kotlin.jvm.functions.Function2 c)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b, c);
		}
		
		/// <summary>
		/// The float[] form; "[F" leads the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1125|zip", "([FLjava.lang.Iterable;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(float[] a, global::java.lang.Iterable b, global::kotlin.jvm.functions.Function2 c)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b, c);
		}
		
		/// <summary>
		/// The double[] form; "[D" leads the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1126|zip", "([DLjava.lang.Iterable;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(double[] a, global::java.lang.Iterable b, global::kotlin.jvm.functions.Function2 c)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b, c);
		}
		
		/// <summary>
		/// The bool[] form; "[Z" leads the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1127|zip", "([ZLjava.lang.Iterable;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(bool[] a, global::java.lang.Iterable b, global::kotlin.jvm.functions.Function2 c)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b, c);
		}
		
		/// <summary>
		/// The char[] form closes the Iterable-with-transform group; "[C" leads the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1128|zip", "([CLjava.lang.Iterable;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(char[] a, global::java.lang.Iterable b, global::kotlin.jvm.functions.Function2 c)
		{
			// As with every stub here, the result is whatever the base method returns, with no
			// post-processing.
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b, c);
		}
		
		/// <summary>
		/// The next group pairs two arrays of the same primitive type. The descriptor repeats the
		/// element code, as in "([B[B)", and the C# side takes byte[] twice.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1129|zip", "([B[B)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(byte[] a, byte[] b)
		{
			// Both arrays go to the base method, and the C# compiler binds to the base overload
			// whose two parameters are both byte[].
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b);
		}
		
		/// <summary>
		/// The short[]-with-short[] form; the descriptor "([S[S)" lists the element code twice.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1130|zip", "([S[S)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(short[] a, short[] b)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b);
		}
		
		/// <summary>
		/// The int[]-with-int[] form; the descriptor is "([I[I)".
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1131|zip", "([I[I)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(int[] a, int[] b)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b);
		}
		
		/// <summary>
		/// The long[]-with-long[] form; the descriptor is "([J[J)".
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1132|zip", "([J[J)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(long[] a, long[] b)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b);
		}
		
		/// <summary>
		/// The float[]-with-float[] form; the descriptor is "([F[F)".
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1133|zip", "([F[F)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(float[] a, float[] b)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b);
		}
		
		/// <summary>
		/// The double[]-with-double[] form; the descriptor is "([D[D)".
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1134|zip", "([D[D)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(double[] a, double[] b)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b);
		}
		
		/// <summary>
		/// The bool[]-with-bool[] form; the descriptor is "([Z[Z)".
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1135|zip", "([Z[Z)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(bool[] a, bool[] b)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b);
		}
		
		/// <summary>
		/// The char[]-with-char[] form closes the same-type pairs without a transform.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1136|zip", "([C[C)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(char[] a, char[] b)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b);
		}
		
		/// <summary>
		/// The same-type pairs repeat here with a Function2 third argument, so the descriptor reads
		/// "([B[BLkotlin.jvm.functions.Function2;)".
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1137|zip", "([B[BLkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(byte[] a, byte[] b, global::kotlin.jvm.functions.Function2 c)
		{
			// The transform c is never called in this stub; it travels with a and b to the base
			// method.
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b, c);
		}
		
		/// <summary>
		/// The short[] pair with a Function2.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1138|zip", "([S[SLkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(short[] a, short[] b, global::kotlin.jvm.functions.Function2 c)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b, c);
		}
		
		/// <summary>
		/// The int[] pair with a Function2.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1139|zip", "([I[ILkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(int[] a, int[] b, global::kotlin.jvm.functions.Function2 c)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b, c);
		}
		
		/// <summary>
		/// The long[] pair with a Function2.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1140|zip", "([J[JLkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(long[] a, long[] b, global::kotlin.jvm.functions.Function2 c)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b, c);
		}
		
		/// <summary>
		/// The float[] pair with a Function2.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1141|zip", "([F[FLkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(float[] a, float[] b, global::kotlin.jvm.functions.Function2 c)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b, c);
		}
		
		/// <summary>
		/// The double[] pair with a Function2.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1142|zip", "([D[DLkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(double[] a, double[] b, global::kotlin.jvm.functions.Function2 c)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b, c);
		}
		
		/// <summary>
		/// The bool[] pair with a Function2.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1143|zip", "([Z[ZLkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(bool[] a, bool[] b, global::kotlin.jvm.functions.Function2 c)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b, c);
		}
		
		/// <summary>
		/// The char[] pair with a Function2, the last zip stub in the file.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1144|zip", "([C[CLkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.util.List zip(char[] a, char[] b, global::kotlin.jvm.functions.Function2 c)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.zip(a, b, c);
		}
		
		/// <summary>
		/// joinTo takes eight arguments. The descriptor reads object array, Appendable, three
		/// CharSequence, int, CharSequence and Function1, returning Appendable. The C# parameter
		/// letters skip g, so f is the int and h is the CharSequence that follows it.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1145|joinTo", "([Ljava.lang.Object;Ljava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.Appendable;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.lang.Appendable joinTo(object[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence h, global::kotlin.jvm.functions.Function1 i)
		{
			// The Appendable b is passed to the base method, and the Appendable it returns goes
			// back to the caller. This stub writes nothing to b itself.
			return global::kotlin.collections.ArraysKt___ArraysKt.joinTo(a, b, c, d, e, f, h, i);
		}
		
		/// <summary>
		/// NameSig gives this method, aeg, the Java name joinTo$default. Its descriptor is the
		/// joinTo one above with an extra int and Object at the end, which are the C# parameters k
		/// and l.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1146|joinTo$default", "([Ljava.lang.Object;Ljava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;ILjava.lang.Object;)Ljava.lang.Appendable;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.lang.Appendable aeg(object[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence h, global::kotlin.jvm.functions.Function1 i, int k, object l)
		{
			// This forwards to agb on the base class rather than to joinTo, passing all ten
			// arguments in order, including the trailing k and l.
			return global::kotlin.collections.ArraysKt___ArraysKt.agb(a, b, c, d, e, f, h, i, k, l);
		}
		
		/// <summary>
		/// The byte[] form of joinTo; only the leading "[B" differs from the object form.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1147|joinTo", "([BLjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.Appendable;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.lang.Appendable joinTo(byte[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence h, global::kotlin.jvm.functions.Function1 i)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.joinTo(a, b, c, d, e, f, h, i);
		}
		
		/// <summary>
		/// The byte[] counterpart of aeg; the same trailing int and Object follow the Function1.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1148|joinTo$default", "([BLjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;ILjava.lang.Object;)Ljava.lang.Appendable;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.lang.Appendable aeg(byte[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence h, global::kotlin.jvm.functions.Function1 i, int k, object l)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.agb(a, b, c, d, e, f, h, i, k, l);
		}
		
		/// <summary>
		/// The short[] form of joinTo.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1149|joinTo", "([SLjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.Appendable;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.lang.Appendable joinTo(short[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence h, global::kotlin.jvm.functions.Function1 i)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.joinTo(a, b, c, d, e, f, h, i);
		}
		
		/// <summary>
		/// The short[] form of aeg, forwarding to agb with k and l appended.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1150|joinTo$default", "([SLjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;ILjava.lang.Object;)Ljava.lang.Appendable;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.lang.Appendable aeg(short[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence h, global::kotlin.jvm.functions.Function1 i, int k, object l)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.agb(a, b, c, d, e, f, h, i, k, l);
		}
		
		/// <summary>
		/// The int[] form of joinTo. The int f comes after the three CharSequence arguments in both
		/// the C# list and the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1151|joinTo", "([ILjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.Appendable;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.lang.Appendable joinTo(int[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence h, global::kotlin.jvm.functions.Function1 i)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.joinTo(a, b, c, d, e, f, h, i);
		}
		
		/// <summary>
		/// The int[] form of aeg.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1152|joinTo$default", "([ILjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;ILjava.lang.Object;)Ljava.lang.Appendable;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.lang.Appendable aeg(int[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence h, global::kotlin.jvm.functions.Function1 i, int k, object l)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.agb(a, b, c, d, e, f, h, i, k, l);
		}
		
		/// <summary>
		/// The long[] form of joinTo.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1153|joinTo", "([JLjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.Appendable;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.lang.Appendable joinTo(long[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence h, global::kotlin.jvm.functions.Function1 i)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.joinTo(a, b, c, d, e, f, h, i);
		}
		
		/// <summary>
		/// The long[] form of aeg.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1154|joinTo$default", "([JLjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;ILjava.lang.Object;)Ljava.lang.Appendable;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.lang.Appendable aeg(long[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence h, global::kotlin.jvm.functions.Function1 i, int k, object l)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.agb(a, b, c, d, e, f, h, i, k, l);
		}
		
		/// <summary>
		/// The float[] form of joinTo.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1155|joinTo", "([FLjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.Appendable;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.lang.Appendable joinTo(float[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence h, global::kotlin.jvm.functions.Function1 i)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.joinTo(a, b, c, d, e, f, h, i);
		}
		
		/// <summary>
		/// The float[] form of aeg.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1156|joinTo$default", "([FLjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;ILjava.lang.Object;)Ljava.lang.Appendable;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.lang.Appendable aeg(float[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence h, global::kotlin.jvm.functions.Function1 i, int k, object l)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.agb(a, b, c, d, e, f, h, i, k, l);
		}
		
		/// <summary>
		/// The double[] form of joinTo.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1157|joinTo", "([DLjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.Appendable;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.lang.Appendable joinTo(double[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence h, global::kotlin.jvm.functions.Function1 i)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.joinTo(a, b, c, d, e, f, h, i);
		}
		
		/// <summary>
		/// The double[] form of aeg.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1158|joinTo$default", "([DLjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;ILjava.lang.Object;)Ljava.lang.Appendable;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.lang.Appendable aeg(double[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence h, global::kotlin.jvm.functions.Function1 i, int k, object l)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.agb(a, b, c, d, e, f, h, i, k, l);
		}
		
		/// <summary>
		/// The bool[] form of joinTo; "[Z" leads its descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1159|joinTo", "([ZLjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.Appendable;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.lang.Appendable joinTo(bool[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence h, global::kotlin.jvm.functions.Function1 i)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.joinTo(a, b, c, d, e, f, h, i);
		}
		
		/// <summary>
		/// The bool[] form of aeg; "[Z" leads its descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1160|joinTo$default", "([ZLjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;ILjava.lang.Object;)Ljava.lang.Appendable;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.lang.Appendable aeg(bool[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence h, global::kotlin.jvm.functions.Function1 i, int k, object l)
		{
			return global::kotlin.collections.ArraysKt___ArraysKt.agb(a, b, c, d, e, f, h, i, k, l);
		}
		
		/// <summary>
		/// The char[] form of joinTo, the last stub in the class. It follows the same
		/// eight-argument layout and forwards to the base joinTo.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>1161|joinTo", "([CLjava.lang.Appendable;Ljava.lang.CharSequence;Ljava.lang.CharSequence;Ljava.lang.CharSequence;ILjava.lang.CharSequence;Lkotlin.jvm.functions.Function1;)Ljava.lang.Appendable;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.StubsAndCompilation)]
		public static new global::java.lang.Appendable joinTo(char[] a, global::java.lang.Appendable b, global::java.lang.CharSequence c, global::java.lang.CharSequence d, global::java.lang.CharSequence e, int f, global::java.lang.CharSequence h, global::kotlin.jvm.functions.Function1 i)
		{
			// As elsewhere, no argument is checked or changed before the call, so a null
			// Appendable or array reaches the base method as given.
			return global::kotlin.collections.ArraysKt___ArraysKt.joinTo(a, b, c, d, e, f, h, i);
		}
	}
	#pragma warning restore 1591
}
