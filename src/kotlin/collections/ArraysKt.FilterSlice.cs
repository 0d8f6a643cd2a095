/*
 * Re-exposes the array filtering and slicing helpers of the base class ArraysKt___ArraysKt as
 * public static methods on ArraysKt. There is one stub for each array element type and argument
 * shape. Each stub passes its arguments untouched to the base method of the same name and returns
 * that method's result, so every filtering, slicing, validation and null-handling rule lives in
 * the base class. A NameSig attribute on each stub pairs a name with a JVM-style type descriptor,
 * and HideFromJava asks the IKVM runtime to keep the stub out of Java reflection, stack walks and
 * stack traces. The stubs share no state and need no particular call order.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using System.Runtime.CompilerServices;
using kotlin.jvm;
using kotlin.jvm.functions;
namespace kotlin.collections
{
	public sealed partial class ArraysKt : ArraysKt___ArraysKt
	{
		
		
		/// <summary>
		/// The NameSig descriptor spells the Java-side signature of this stub. "[B" is a JVM byte
		/// array, "Ljava.util.Collection;" is the destination and
		/// "Lkotlin.jvm.functions.Function2;" is the callback, with the return type after the
		/// closing parenthesis. Keep the descriptor matched to the C# parameter list whenever
		/// either one changes.
		/// </summary>
		[NameSig("<accessstub>235|filterIndexedTo", "([BLjava.util.Collection;Lkotlin.jvm.functions.Function2;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterIndexedTo(byte[] a, java.util.Collection b, Function2 c)
		{
			// The explicit ArraysKt___ArraysKt qualifier is required. C# overload resolution
			// prefers an applicable method declared in the more derived class, so an unqualified
			// call would bind to this same overload on ArraysKt and recurse until the stack
			// overflows. Every stub below depends on the same qualifier.
			return ArraysKt___ArraysKt.filterIndexedTo(a, b, c);
		}
		
		
		/// <summary>
		/// short[] corresponds to the descriptor "[S". The number after the prefix rises by one
		/// from stub to stub, 235 through 302, and no value repeats in this file.
		/// </summary>
		[NameSig("<accessstub>236|filterIndexedTo", "([SLjava.util.Collection;Lkotlin.jvm.functions.Function2;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterIndexedTo(short[] a, java.util.Collection b, Function2 c)
		{
			// No argument is checked here. A null array, destination or function reaches the base
			// method unchanged, and any exception it throws propagates to the caller through this
			// frame.
			return ArraysKt___ArraysKt.filterIndexedTo(a, b, c);
		}
		
		
		/// <summary>
		/// int[] corresponds to "[I", the third of the eight primitive filterIndexedTo overloads;
		/// this group has no object[] version in this file.
		/// </summary>
		[NameSig("<accessstub>237|filterIndexedTo", "([ILjava.util.Collection;Lkotlin.jvm.functions.Function2;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterIndexedTo(int[] a, java.util.Collection b, Function2 c)
		{
			// The base method's return value is passed back as is. Whether it is the same object
			// as the destination b is decided there, not in this stub.
			return ArraysKt___ArraysKt.filterIndexedTo(a, b, c);
		}
		
		
		/// <summary>
		/// long[] corresponds to "[J" rather than "[L", because "L" opens a class name such as
		/// "Ljava.util.Collection;" in the same descriptor.
		/// </summary>
		[NameSig("<accessstub>238|filterIndexedTo", "([JLjava.util.Collection;Lkotlin.jvm.functions.Function2;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterIndexedTo(long[] a, java.util.Collection b, Function2 c)
		{
			return ArraysKt___ArraysKt.filterIndexedTo(a, b, c);
		}
		
		
		/// <summary>
		/// float[] corresponds to "[F". Because the whole array reference is forwarded, no element
		/// is copied or converted in this method.
		/// </summary>
		[NameSig("<accessstub>239|filterIndexedTo", "([FLjava.util.Collection;Lkotlin.jvm.functions.Function2;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterIndexedTo(float[] a, java.util.Collection b, Function2 c)
		{
			return ArraysKt___ArraysKt.filterIndexedTo(a, b, c);
		}
		
		
		/// <summary>
		/// double[] corresponds to "[D". The callback c is forwarded without being invoked or
		/// wrapped.
		/// </summary>
		[NameSig("<accessstub>240|filterIndexedTo", "([DLjava.util.Collection;Lkotlin.jvm.functions.Function2;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterIndexedTo(double[] a, java.util.Collection b, Function2 c)
		{
			return ArraysKt___ArraysKt.filterIndexedTo(a, b, c);
		}
		
		
		/// <summary>
		/// C# bool[] stands for the JVM boolean array "[Z". Like "[J" for long, the descriptor
		/// letter differs from the type's first letter.
		/// </summary>
		[NameSig("<accessstub>241|filterIndexedTo", "([ZLjava.util.Collection;Lkotlin.jvm.functions.Function2;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterIndexedTo(bool[] a, java.util.Collection b, Function2 c)
		{
			return ArraysKt___ArraysKt.filterIndexedTo(a, b, c);
		}
		
		
		/// <summary>
		/// char[] corresponds to "[C". C# char and JVM char are both 16-bit UTF-16 code units, so
		/// the array maps directly.
		/// </summary>
		[NameSig("<accessstub>242|filterIndexedTo", "([CLjava.util.Collection;Lkotlin.jvm.functions.Function2;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterIndexedTo(char[] a, java.util.Collection b, Function2 c)
		{
			return ArraysKt___ArraysKt.filterIndexedTo(a, b, c);
		}
		
		
		/// <summary>
		/// Unlike the filterIndexedTo overloads above, filterIsInstance takes only the array, and
		/// its descriptor returns a java.util.List rather than a Collection. Only an object[]
		/// overload appears in this file.
		/// </summary>
		[NameSig("<accessstub>243|filterIsInstance", "([Ljava.lang.Object;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List filterIsInstance(object[] a)
		{
			// The C# signature has no type parameter, so callers receive an untyped java.util.List
			// and must cast its elements themselves.
			return ArraysKt___ArraysKt.filterIsInstance(a);
		}
		
		
		/// <summary>
		/// filterIsInstanceTo takes a destination collection b as well as the array, and its
		/// descriptor returns java.util.Collection instead of List.
		/// </summary>
		[NameSig("<accessstub>244|filterIsInstanceTo", "([Ljava.lang.Object;Ljava.util.Collection;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterIsInstanceTo(object[] a, java.util.Collection b)
		{
			// Both arguments go straight to the base method; a destination that rejects additions
			// fails there, not here.
			return ArraysKt___ArraysKt.filterIsInstanceTo(a, b);
		}
		
		
		/// <summary>
		/// The filterNot group begins with object[] and then covers eight primitive arrays in the
		/// order byte, short, int, long, float, double, bool, char. The filterNotTo, filterTo, both
		/// slice groups and the sliceArray Collection group repeat this order.
		/// </summary>
		[NameSig("<accessstub>245|filterNot", "([Ljava.lang.Object;Lkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List filterNot(object[] a, Function1 b)
		{
			// filterNot takes a Function1, a one-argument function object, whereas filterIndexedTo
			// takes a Function2.
			return ArraysKt___ArraysKt.filterNot(a, b);
		}
		
		
		/// <summary>
		/// C# byte is unsigned (0 to 255) while the JVM byte in "[B" is signed. Only the array
		/// reference passes through this stub, so no value is reinterpreted here.
		/// </summary>
		[NameSig("<accessstub>246|filterNot", "([BLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List filterNot(byte[] a, Function1 b)
		{
			return ArraysKt___ArraysKt.filterNot(a, b);
		}
		
		
		[NameSig("<accessstub>247|filterNot", "([SLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List filterNot(short[] a, Function1 b)
		{
			return ArraysKt___ArraysKt.filterNot(a, b);
		}
		
		
		/// <summary>
		/// The int[] overload of filterNot differs from the others only in element type; its
		/// descriptor is "([ILkotlin.jvm.functions.Function1;)Ljava.util.List;".
		/// </summary>
		[NameSig("<accessstub>248|filterNot", "([ILkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List filterNot(int[] a, Function1 b)
		{
			return ArraysKt___ArraysKt.filterNot(a, b);
		}
		
		
		[NameSig("<accessstub>249|filterNot", "([JLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List filterNot(long[] a, Function1 b)
		{
			return ArraysKt___ArraysKt.filterNot(a, b);
		}
		
		
		[NameSig("<accessstub>250|filterNot", "([FLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List filterNot(float[] a, Function1 b)
		{
			return ArraysKt___ArraysKt.filterNot(a, b);
		}
		
		
		[NameSig("<accessstub>251|filterNot", "([DLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List filterNot(double[] a, Function1 b)
		{
			return ArraysKt___ArraysKt.filterNot(a, b);
		}
		
		
		/// <summary>
		/// The bool[] overload carries "[Z" in its descriptor, matching the bool[] filterIndexedTo
		/// stub.
		/// </summary>
		[NameSig("<accessstub>252|filterNot", "([ZLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List filterNot(bool[] a, Function1 b)
		{
			return ArraysKt___ArraysKt.filterNot(a, b);
		}
		
		
		[NameSig("<accessstub>253|filterNot", "([CLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List filterNot(char[] a, Function1 b)
		{
			return ArraysKt___ArraysKt.filterNot(a, b);
		}
		
		
		/// <summary>
		/// filterNotNull takes only an object[], because primitive arrays cannot hold null, and its
		/// descriptor returns a java.util.List.
		/// </summary>
		[NameSig("<accessstub>254|filterNotNull", "([Ljava.lang.Object;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List filterNotNull(object[] a)
		{
			// The array is forwarded unchanged; a null array reference is handled, or rejected, by
			// the base method.
			return ArraysKt___ArraysKt.filterNotNull(a);
		}
		
		
		/// <summary>
		/// filterNotNullTo pairs an object[] with a destination Collection and, per its descriptor,
		/// returns a Collection.
		/// </summary>
		[NameSig("<accessstub>255|filterNotNullTo", "([Ljava.lang.Object;Ljava.util.Collection;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterNotNullTo(object[] a, java.util.Collection b)
		{
			return ArraysKt___ArraysKt.filterNotNullTo(a, b);
		}
		
		
		/// <summary>
		/// The filterNotTo group takes the array, a destination collection and a Function1, in that
		/// order, matching the descriptor's parameter order.
		/// </summary>
		[NameSig("<accessstub>256|filterNotTo", "([Ljava.lang.Object;Ljava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterNotTo(object[] a, java.util.Collection b, Function1 c)
		{
			// The argument order a, b, c must match the base method's parameters; swapping b and c
			// would not compile, because their types differ.
			return ArraysKt___ArraysKt.filterNotTo(a, b, c);
		}
		
		
		/// <summary>
		/// byte[] filterNotTo corresponds to "[B" followed by the Collection and Function1 class
		/// names.
		/// </summary>
		[NameSig("<accessstub>257|filterNotTo", "([BLjava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterNotTo(byte[] a, java.util.Collection b, Function1 c)
		{
			return ArraysKt___ArraysKt.filterNotTo(a, b, c);
		}
		
		
		[NameSig("<accessstub>258|filterNotTo", "([SLjava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterNotTo(short[] a, java.util.Collection b, Function1 c)
		{
			return ArraysKt___ArraysKt.filterNotTo(a, b, c);
		}
		
		
		[NameSig("<accessstub>259|filterNotTo", "([ILjava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterNotTo(int[] a, java.util.Collection b, Function1 c)
		{
			return ArraysKt___ArraysKt.filterNotTo(a, b, c);
		}
		
		
		[NameSig("<accessstub>260|filterNotTo", "([JLjava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterNotTo(long[] a, java.util.Collection b, Function1 c)
		{
			return ArraysKt___ArraysKt.filterNotTo(a, b, c);
		}
		
		
		[NameSig("<accessstub>261|filterNotTo", "([FLjava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterNotTo(float[] a, java.util.Collection b, Function1 c)
		{
			return ArraysKt___ArraysKt.filterNotTo(a, b, c);
		}
		
		
		[NameSig("<accessstub>262|filterNotTo", "([DLjava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterNotTo(double[] a, java.util.Collection b, Function1 c)
		{
			return ArraysKt___ArraysKt.filterNotTo(a, b, c);
		}
		
		
		[NameSig("<accessstub>263|filterNotTo", "([ZLjava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterNotTo(bool[] a, java.util.Collection b, Function1 c)
		{
			return ArraysKt___ArraysKt.filterNotTo(a, b, c);
		}
		
		
		/// <summary>
		/// char[] is the last primitive type in the filterNotTo group, numbered 264.
		/// </summary>
		[NameSig("<accessstub>264|filterNotTo", "([CLjava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterNotTo(char[] a, java.util.Collection b, Function1 c)
		{
			return ArraysKt___ArraysKt.filterNotTo(a, b, c);
		}
		
		
		/// <summary>
		/// The filterTo group mirrors filterNotTo in parameter types and order; only the name and
		/// the numbers 265 to 273 differ.
		/// </summary>
		[NameSig("<accessstub>265|filterTo", "([Ljava.lang.Object;Ljava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterTo(object[] a, java.util.Collection b, Function1 c)
		{
			// As elsewhere, the base-class qualifier stops this call from resolving back to this
			// overload.
			return ArraysKt___ArraysKt.filterTo(a, b, c);
		}
		
		
		[NameSig("<accessstub>266|filterTo", "([BLjava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterTo(byte[] a, java.util.Collection b, Function1 c)
		{
			return ArraysKt___ArraysKt.filterTo(a, b, c);
		}
		
		
		[NameSig("<accessstub>267|filterTo", "([SLjava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterTo(short[] a, java.util.Collection b, Function1 c)
		{
			return ArraysKt___ArraysKt.filterTo(a, b, c);
		}
		
		
		[NameSig("<accessstub>268|filterTo", "([ILjava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterTo(int[] a, java.util.Collection b, Function1 c)
		{
			return ArraysKt___ArraysKt.filterTo(a, b, c);
		}
		
		
		/// <summary>
		/// long[] filterTo uses "[J". Its three parameters and its Collection return type are the
		/// same as in the other filterTo stubs.
		/// </summary>
		[NameSig("<accessstub>269|filterTo", "([JLjava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterTo(long[] a, java.util.Collection b, Function1 c)
		{
			return ArraysKt___ArraysKt.filterTo(a, b, c);
		}
		
		
		[NameSig("<accessstub>270|filterTo", "([FLjava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterTo(float[] a, java.util.Collection b, Function1 c)
		{
			return ArraysKt___ArraysKt.filterTo(a, b, c);
		}
		
		
		[NameSig("<accessstub>271|filterTo", "([DLjava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterTo(double[] a, java.util.Collection b, Function1 c)
		{
			return ArraysKt___ArraysKt.filterTo(a, b, c);
		}
		
		
		[NameSig("<accessstub>272|filterTo", "([ZLjava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterTo(bool[] a, java.util.Collection b, Function1 c)
		{
			return ArraysKt___ArraysKt.filterTo(a, b, c);
		}
		
		
		/// <summary>
		/// char[] closes the filterTo group at number 273; the slice stubs continue from 274.
		/// </summary>
		[NameSig("<accessstub>273|filterTo", "([CLjava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.Collection filterTo(char[] a, java.util.Collection b, Function1 c)
		{
			return ArraysKt___ArraysKt.filterTo(a, b, c);
		}
		
		
		/// <summary>
		/// slice takes a kotlin.ranges.IntRange. If IntRange is also a java.lang.Iterable, a call
		/// with an IntRange argument picks this overload over the Iterable one below, because C#
		/// prefers the more specific parameter type.
		/// </summary>
		[NameSig("<accessstub>274|slice", "([Ljava.lang.Object;Lkotlin.ranges.IntRange;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List slice(object[] a, kotlin.ranges.IntRange b)
		{
			// The range object is passed through untouched; any bounds checking against the array
			// length happens in the base method.
			return ArraysKt___ArraysKt.slice(a, b);
		}
		
		
		/// <summary>
		/// byte[] with IntRange corresponds to "([BLkotlin.ranges.IntRange;)Ljava.util.List;", so
		/// the result is a List, not a byte[].
		/// </summary>
		[NameSig("<accessstub>275|slice", "([BLkotlin.ranges.IntRange;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List slice(byte[] a, kotlin.ranges.IntRange b)
		{
			return ArraysKt___ArraysKt.slice(a, b);
		}
		
		
		[NameSig("<accessstub>276|slice", "([SLkotlin.ranges.IntRange;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List slice(short[] a, kotlin.ranges.IntRange b)
		{
			return ArraysKt___ArraysKt.slice(a, b);
		}
		
		
		[NameSig("<accessstub>277|slice", "([ILkotlin.ranges.IntRange;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List slice(int[] a, kotlin.ranges.IntRange b)
		{
			return ArraysKt___ArraysKt.slice(a, b);
		}
		
		
		[NameSig("<accessstub>278|slice", "([JLkotlin.ranges.IntRange;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List slice(long[] a, kotlin.ranges.IntRange b)
		{
			return ArraysKt___ArraysKt.slice(a, b);
		}
		
		
		[NameSig("<accessstub>279|slice", "([FLkotlin.ranges.IntRange;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List slice(float[] a, kotlin.ranges.IntRange b)
		{
			return ArraysKt___ArraysKt.slice(a, b);
		}
		
		
		[NameSig("<accessstub>280|slice", "([DLkotlin.ranges.IntRange;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List slice(double[] a, kotlin.ranges.IntRange b)
		{
			return ArraysKt___ArraysKt.slice(a, b);
		}
		
		
		/// <summary>
		/// bool[] slice by range maps to "[Z" and, like every slice stub, returns a java.util.List.
		/// </summary>
		[NameSig("<accessstub>281|slice", "([ZLkotlin.ranges.IntRange;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List slice(bool[] a, kotlin.ranges.IntRange b)
		{
			return ArraysKt___ArraysKt.slice(a, b);
		}
		
		
		[NameSig("<accessstub>282|slice", "([CLkotlin.ranges.IntRange;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List slice(char[] a, kotlin.ranges.IntRange b)
		{
			return ArraysKt___ArraysKt.slice(a, b);
		}
		
		
		/// <summary>
		/// The second slice group takes a java.lang.Iterable instead of an IntRange. Overloads
		/// keyed on the second parameter's type are resolved at compile time from the argument's
		/// static type.
		/// </summary>
		[NameSig("<accessstub>283|slice", "([Ljava.lang.Object;Ljava.lang.Iterable;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List slice(object[] a, java.lang.Iterable b)
		{
			// The Iterable is forwarded without being enumerated here, so this stub neither
			// consumes nor copies it.
			return ArraysKt___ArraysKt.slice(a, b);
		}
		
		
		/// <summary>
		/// byte[] with Iterable corresponds to "([BLjava.lang.Iterable;)Ljava.util.List;".
		/// </summary>
		[NameSig("<accessstub>284|slice", "([BLjava.lang.Iterable;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List slice(byte[] a, java.lang.Iterable b)
		{
			return ArraysKt___ArraysKt.slice(a, b);
		}
		
		
		[NameSig("<accessstub>285|slice", "([SLjava.lang.Iterable;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List slice(short[] a, java.lang.Iterable b)
		{
			return ArraysKt___ArraysKt.slice(a, b);
		}
		
		
		[NameSig("<accessstub>286|slice", "([ILjava.lang.Iterable;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List slice(int[] a, java.lang.Iterable b)
		{
			return ArraysKt___ArraysKt.slice(a, b);
		}
		
		
		[NameSig("<accessstub>287|slice", "([JLjava.lang.Iterable;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List slice(long[] a, java.lang.Iterable b)
		{
			return ArraysKt___ArraysKt.slice(a, b);
		}
		
		
		[NameSig("<accessstub>288|slice", "([FLjava.lang.Iterable;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List slice(float[] a, java.lang.Iterable b)
		{
			return ArraysKt___ArraysKt.slice(a, b);
		}
		
		
		[NameSig("<accessstub>289|slice", "([DLjava.lang.Iterable;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List slice(double[] a, java.lang.Iterable b)
		{
			return ArraysKt___ArraysKt.slice(a, b);
		}
		
		
		[NameSig("<accessstub>290|slice", "([ZLjava.lang.Iterable;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List slice(bool[] a, java.lang.Iterable b)
		{
			return ArraysKt___ArraysKt.slice(a, b);
		}
		
		
		/// <summary>
		/// char[] closes the Iterable slice group at number 291.
		/// </summary>
		[NameSig("<accessstub>291|slice", "([CLjava.lang.Iterable;)Ljava.util.List;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static java.util.List slice(char[] a, java.lang.Iterable b)
		{
			return ArraysKt___ArraysKt.slice(a, b);
		}
		
		
		/// <summary>
		/// sliceArray returns an array rather than a List. For object[] the descriptor's return
		/// type "[Ljava.lang.Object;" maps back to the C# object[] return type.
		/// </summary>
		[NameSig("<accessstub>292|sliceArray", "([Ljava.lang.Object;Ljava.util.Collection;)[Ljava.lang.Object;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static object[] sliceArray(object[] a, java.util.Collection b)
		{
			// Here the second argument is a java.util.Collection, so an argument typed only as
			// Iterable will not bind to this overload.
			return ArraysKt___ArraysKt.sliceArray(a, b);
		}
		
		
		/// <summary>
		/// For primitive arrays, sliceArray returns the same element type it receives; "[B" appears
		/// both as the parameter and after the closing parenthesis.
		/// </summary>
		[NameSig("<accessstub>293|sliceArray", "([BLjava.util.Collection;)[B")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static byte[] sliceArray(byte[] a, java.util.Collection b)
		{
			return ArraysKt___ArraysKt.sliceArray(a, b);
		}
		
		
		[NameSig("<accessstub>294|sliceArray", "([SLjava.util.Collection;)[S")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static short[] sliceArray(short[] a, java.util.Collection b)
		{
			return ArraysKt___ArraysKt.sliceArray(a, b);
		}
		
		
		/// <summary>
		/// int[] sliceArray corresponds to "([ILjava.util.Collection;)[I" and returns a new int[]
		/// from the base method, not a List.
		/// </summary>
		[NameSig("<accessstub>295|sliceArray", "([ILjava.util.Collection;)[I")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static int[] sliceArray(int[] a, java.util.Collection b)
		{
			return ArraysKt___ArraysKt.sliceArray(a, b);
		}
		
		
		[NameSig("<accessstub>296|sliceArray", "([JLjava.util.Collection;)[J")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static long[] sliceArray(long[] a, java.util.Collection b)
		{
			return ArraysKt___ArraysKt.sliceArray(a, b);
		}
		
		
		[NameSig("<accessstub>297|sliceArray", "([FLjava.util.Collection;)[F")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static float[] sliceArray(float[] a, java.util.Collection b)
		{
			return ArraysKt___ArraysKt.sliceArray(a, b);
		}
		
		
		[NameSig("<accessstub>298|sliceArray", "([DLjava.util.Collection;)[D")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static double[] sliceArray(double[] a, java.util.Collection b)
		{
			return ArraysKt___ArraysKt.sliceArray(a, b);
		}
		
		
		/// <summary>
		/// bool[] sliceArray returns bool[], matching the "[Z" that ends its descriptor.
		/// </summary>
		[NameSig("<accessstub>299|sliceArray", "([ZLjava.util.Collection;)[Z")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static bool[] sliceArray(bool[] a, java.util.Collection b)
		{
			return ArraysKt___ArraysKt.sliceArray(a, b);
		}
		
		
		[NameSig("<accessstub>300|sliceArray", "([CLjava.util.Collection;)[C")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static char[] sliceArray(char[] a, java.util.Collection b)
		{
			// char[] closes the Collection-based sliceArray group at number 300.
			return ArraysKt___ArraysKt.sliceArray(a, b);
		}
		
		
		/// <summary>
		/// This sliceArray overload takes an IntRange instead of a Collection and returns object[],
		/// per the descriptor "([Ljava.lang.Object;Lkotlin.ranges.IntRange;)[Ljava.lang.Object;".
		/// </summary>
		[NameSig("<accessstub>301|sliceArray", "([Ljava.lang.Object;Lkotlin.ranges.IntRange;)[Ljava.lang.Object;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static object[] sliceArray(object[] a, kotlin.ranges.IntRange b)
		{
			// As in every stub, the result is returned directly without being inspected or copied.
			return ArraysKt___ArraysKt.sliceArray(a, b);
		}
		
		
		/// <summary>
		/// The IntRange-based sliceArray stubs in this file cover only object[] and byte[],
		/// numbered 301 and 302.
		/// </summary>
		[NameSig("<accessstub>302|sliceArray", "([BLkotlin.ranges.IntRange;)[B")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public static byte[] sliceArray(byte[] a, kotlin.ranges.IntRange b)
		{
			// The range and array go to the base method unchanged, and the byte[] it returns is
			// passed back to the caller as is.
			return ArraysKt___ArraysKt.sliceArray(a, b);
		}
	}
}
