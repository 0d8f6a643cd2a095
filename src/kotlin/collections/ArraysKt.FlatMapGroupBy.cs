namespace kotlin.collections
{
	public sealed partial class ArraysKt : kotlin.collections.ArraysKt___ArraysKt
	{
		/// <summary>
		/// Forwards flatMap for a bool[] array. In the descriptor, [Z is the JVM code for a boolean
		/// array; B belongs to byte. The JVM code matches the C# parameter. Function1's invoke
		/// takes and returns object, so any bool element that the base method passes to the
		/// function reaches it as a boxed value.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>612|flatMap", "([ZLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.List flatMap(bool[] a, global::kotlin.jvm.functions.Function1 b)
		{
			// Passes both arguments through with no null or length check, so an empty or null
			// array gets exactly the behaviour of the base overload.
			return global::kotlin.collections.ArraysKt___ArraysKt.flatMap(a, b);
		}
		/// <summary>
		/// Forwards flatMap for char[], which is [C in the descriptor. The overload is picked by
		/// the static array type, so a string argument does not bind here; the caller must turn it
		/// into a char[] first.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>613|flatMap", "([CLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.List flatMap(char[] a, global::kotlin.jvm.functions.Function1 b)
		{
			// The stub adds no copy or wrapper, so the caller receives the same List object that
			// the base flatMap returns.
			return global::kotlin.collections.ArraysKt___ArraysKt.flatMap(a, b);
		}
		/// <summary>
		/// There is only an object[] overload for flatMapSequence. A string[] or other
		/// reference-type array still binds to it through C# array covariance, while an int[] does
		/// not convert to object[] and will not compile against this stub.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>614|flatMapSequence", "([Ljava.lang.Object;Lkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.List flatMapSequence(object[] a, global::kotlin.jvm.functions.Function1 b)
		{
			// Function1 carries no element or result type, so the compiler cannot check that the
			// function fits the array. The stub passes it on as given.
			return global::kotlin.collections.ArraysKt___ArraysKt.flatMapSequence(a, b);
		}
		/// <summary>
		/// Forwards flatMapTo for object arrays, with the destination collection b between the
		/// array and the function. In the Kotlin standard library, the ...To functions add their
		/// results to the given destination and return that destination. That is why the return
		/// type here matches the type of b.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>615|flatMapTo", "([Ljava.lang.Object;Ljava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Collection flatMapTo(object[] a, global::java.util.Collection b, global::kotlin.jvm.functions.Function1 c)
		{
			// Returns the base method's Collection with no cast, so the static type the caller
			// sees is java.util.Collection whatever concrete collection b was.
			return global::kotlin.collections.ArraysKt___ArraysKt.flatMapTo(a, b, c);
		}
		/// <summary>
		/// The descriptor's [B names the JVM's signed byte array, while C# byte is unsigned, from 0
		/// to 255. The same eight bits that read as 200 unsigned read as -56 signed, which matters
		/// to any function that compares element values.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>616|flatMapTo", "([BLjava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Collection flatMapTo(byte[] a, global::java.util.Collection b, global::kotlin.jvm.functions.Function1 c)
		{
			// The destination b is handed over unchanged. Whatever it already holds before the
			// call is left entirely to the base method.
			return global::kotlin.collections.ArraysKt___ArraysKt.flatMapTo(a, b, c);
		}
		/// <summary>
		/// Forwards flatMapTo for short[], which is [S in the descriptor. As in every flatMapTo
		/// stub, the second argument is the target collection and the third is the function.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>617|flatMapTo", "([SLjava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Collection flatMapTo(short[] a, global::java.util.Collection b, global::kotlin.jvm.functions.Function1 c)
		{
			// Nothing runs before or after the call and there is no try block, so any exception
			// raised by the function or the destination passes through this frame unchanged.
			return global::kotlin.collections.ArraysKt___ArraysKt.flatMapTo(a, b, c);
		}
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>618|flatMapTo", "([ILjava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Collection flatMapTo(int[] a, global::java.util.Collection b, global::kotlin.jvm.functions.Function1 c)
		{
			// Returns exactly what the base flatMapTo returns for the int array.
			return global::kotlin.collections.ArraysKt___ArraysKt.flatMapTo(a, b, c);
		}
		/// <summary>
		/// Forwards flatMapTo for long[]. In a JVM descriptor, long[] is written [J rather than [L,
		/// because L begins an object type name such as Ljava.util.Collection; in the same string.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>619|flatMapTo", "([JLjava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Collection flatMapTo(long[] a, global::java.util.Collection b, global::kotlin.jvm.functions.Function1 c)
		{
			// C# arrays are reference types, so only the reference to the long[] is passed here.
			// The stub neither reads nor copies the elements.
			return global::kotlin.collections.ArraysKt___ArraysKt.flatMapTo(a, b, c);
		}
		/// <summary>
		/// Forwards flatMapTo for float[], which is [F in the descriptor. Like every primitive
		/// overload, it exists because float[] cannot convert to object[], so each primitive array
		/// type needs its own stub.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>620|flatMapTo", "([FLjava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Collection flatMapTo(float[] a, global::java.util.Collection b, global::kotlin.jvm.functions.Function1 c)
		{
			// Argument order a, b, c is kept exactly as the base method declares it, with the
			// array first, then the destination, then the function.
			return global::kotlin.collections.ArraysKt___ArraysKt.flatMapTo(a, b, c);
		}
		/// <summary>
		/// Forwards flatMapTo for double[], which is [D in the descriptor. Any double element that
		/// the base method passes to the object-typed invoke of Function1 is boxed first.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>621|flatMapTo", "([DLjava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Collection flatMapTo(double[] a, global::java.util.Collection b, global::kotlin.jvm.functions.Function1 c)
		{
			// Returns the base method's result as it stands.
			return global::kotlin.collections.ArraysKt___ArraysKt.flatMapTo(a, b, c);
		}
		/// <summary>
		/// Forwards flatMapTo for bool[], which is [Z again. The descriptor's return type,
		/// Ljava.util.Collection;, matches the C# return type and the type of the destination
		/// parameter.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>622|flatMapTo", "([ZLjava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Collection flatMapTo(bool[] a, global::java.util.Collection b, global::kotlin.jvm.functions.Function1 c)
		{
			// No argument is validated here. A null destination or a null function reaches the
			// base method as is.
			return global::kotlin.collections.ArraysKt___ArraysKt.flatMapTo(a, b, c);
		}
		/// <summary>
		/// Forwards flatMapTo for char[], which is [C in the descriptor. C# char and JVM char are
		/// both 16-bit UTF-16 code units, so the element types line up one to one.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>623|flatMapTo", "([CLjava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Collection flatMapTo(char[] a, global::java.util.Collection b, global::kotlin.jvm.functions.Function1 c)
		{
			// Returns the base method's Collection unchanged.
			return global::kotlin.collections.ArraysKt___ArraysKt.flatMapTo(a, b, c);
		}
		/// <summary>
		/// Like flatMapSequence, this exists only for object[]. It fills the destination b, and a
		/// reference-type array such as string[] reaches it through array covariance.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>624|flatMapSequenceTo", "([Ljava.lang.Object;Ljava.util.Collection;Lkotlin.jvm.functions.Function1;)Ljava.util.Collection;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Collection flatMapSequenceTo(object[] a, global::java.util.Collection b, global::kotlin.jvm.functions.Function1 c)
		{
			// Forwards all three arguments in their declared order and returns the
			// destination-typed result.
			return global::kotlin.collections.ArraysKt___ArraysKt.flatMapSequenceTo(a, b, c);
		}
		/// <summary>
		/// groupBy with a single Function1 takes the array and a key selector and returns the
		/// java.util.Map that the base method builds. In the Kotlin standard library, grouping {
		/// "a", "bb", "cc" } by length gives 1 mapped to [a] and 2 mapped to [bb, cc].
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>625|groupBy", "([Ljava.lang.Object;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupBy(object[] a, global::kotlin.jvm.functions.Function1 b)
		{
			// The map comes back exactly as the base groupBy creates it. The stub neither copies
			// it nor makes it read-only.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupBy(a, b);
		}
		/// <summary>
		/// Each array type has two groupBy stubs. One takes only a key selector; the other takes a
		/// key selector plus a value transform. C# chooses between them by argument count alone, so
		/// adding a second function to a call moves it to the three-parameter stub.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>626|groupBy", "([BLkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupBy(byte[] a, global::kotlin.jvm.functions.Function1 b)
		{
			// Returns the base method's map for the byte array.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupBy(a, b);
		}
		/// <summary>
		/// Forwards the key-selector-only groupBy for short[], which is [S in the descriptor. A
		/// short element reaches the selector as a boxed value because invoke takes object.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>627|groupBy", "([SLkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupBy(short[] a, global::kotlin.jvm.functions.Function1 b)
		{
			// Returns the base method's map unchanged.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupBy(a, b);
		}
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>628|groupBy", "([ILkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupBy(int[] a, global::kotlin.jvm.functions.Function1 b)
		{
			// Returns the grouped map as produced by the base method.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupBy(a, b);
		}
		/// <summary>
		/// Forwards groupBy for long[], which is [J in the descriptor, keeping the single-function
		/// form.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>629|groupBy", "([JLkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupBy(long[] a, global::kotlin.jvm.functions.Function1 b)
		{
			// Returns the base method's map.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupBy(a, b);
		}
		/// <summary>
		/// Forwards groupBy for float[], which is [F in the descriptor. Keys come from the
		/// selector's boxed results, so key equality is whatever java.util.Map uses on those
		/// objects.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>630|groupBy", "([FLkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupBy(float[] a, global::kotlin.jvm.functions.Function1 b)
		{
			// Returns the base method's map.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupBy(a, b);
		}
		/// <summary>
		/// Forwards groupBy for double[], which is [D in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>631|groupBy", "([DLkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupBy(double[] a, global::kotlin.jvm.functions.Function1 b)
		{
			// Returns the base method's map.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupBy(a, b);
		}
		/// <summary>
		/// Forwards groupBy for bool[], which is [Z in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>632|groupBy", "([ZLkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupBy(bool[] a, global::kotlin.jvm.functions.Function1 b)
		{
			// Returns the base method's map.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupBy(a, b);
		}
		/// <summary>
		/// Forwards groupBy for char[], which is [C in the descriptor, and closes the
		/// single-function set of groupBy stubs.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>633|groupBy", "([CLkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupBy(char[] a, global::kotlin.jvm.functions.Function1 b)
		{
			// Returns the base method's map.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupBy(a, b);
		}
		/// <summary>
		/// With two functions, b selects each element's key and c transforms the element before it
		/// is stored under that key. In Kotlin, grouping { 1, 2, 3 } by oddness with a transform
		/// that doubles gives true mapped to [2, 6] and false mapped to [4]. Because b and c share
		/// the type Function1, swapping them at a call site still compiles but changes what the
		/// result contains.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>634|groupBy", "([Ljava.lang.Object;Lkotlin.jvm.functions.Function1;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupBy(object[] a, global::kotlin.jvm.functions.Function1 b, global::kotlin.jvm.functions.Function1 c)
		{
			// Forwards a, b and c in the same order, so the selector stays second and the
			// transform third.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupBy(a, b, c);
		}
		/// <summary>
		/// Forwards the selector-plus-transform groupBy for byte[], which is [B in the descriptor.
		/// Its descriptor lists Lkotlin.jvm.functions.Function1; twice, matching the two function
		/// parameters.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>635|groupBy", "([BLkotlin.jvm.functions.Function1;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupBy(byte[] a, global::kotlin.jvm.functions.Function1 b, global::kotlin.jvm.functions.Function1 c)
		{
			// Returns the base method's map.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupBy(a, b, c);
		}
		/// <summary>
		/// Forwards the two-function groupBy for short[], which is [S in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>636|groupBy", "([SLkotlin.jvm.functions.Function1;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupBy(short[] a, global::kotlin.jvm.functions.Function1 b, global::kotlin.jvm.functions.Function1 c)
		{
			// Returns the base method's map.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupBy(a, b, c);
		}
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>637|groupBy", "([ILkotlin.jvm.functions.Function1;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupBy(int[] a, global::kotlin.jvm.functions.Function1 b, global::kotlin.jvm.functions.Function1 c)
		{
			// Returns the base method's map.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupBy(a, b, c);
		}
		/// <summary>
		/// Forwards the two-function groupBy for long[], which is [J in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>638|groupBy", "([JLkotlin.jvm.functions.Function1;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupBy(long[] a, global::kotlin.jvm.functions.Function1 b, global::kotlin.jvm.functions.Function1 c)
		{
			// Returns the base method's map.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupBy(a, b, c);
		}
		/// <summary>
		/// Forwards the two-function groupBy for float[], which is [F in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>639|groupBy", "([FLkotlin.jvm.functions.Function1;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupBy(float[] a, global::kotlin.jvm.functions.Function1 b, global::kotlin.jvm.functions.Function1 c)
		{
			// Returns the base method's map.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupBy(a, b, c);
		}
		/// <summary>
		/// Forwards the two-function groupBy for double[], which is [D in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>640|groupBy", "([DLkotlin.jvm.functions.Function1;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupBy(double[] a, global::kotlin.jvm.functions.Function1 b, global::kotlin.jvm.functions.Function1 c)
		{
			// Returns the base method's map.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupBy(a, b, c);
		}
		/// <summary>
		/// Forwards the two-function groupBy for bool[], which is [Z in the descriptor. Keys from a
		/// selector on booleans can take at most two distinct values if the selector returns the
		/// element itself.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>641|groupBy", "([ZLkotlin.jvm.functions.Function1;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupBy(bool[] a, global::kotlin.jvm.functions.Function1 b, global::kotlin.jvm.functions.Function1 c)
		{
			// Returns the base method's map.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupBy(a, b, c);
		}
		/// <summary>
		/// Forwards the two-function groupBy for char[], which is [C in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>642|groupBy", "([CLkotlin.jvm.functions.Function1;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupBy(char[] a, global::kotlin.jvm.functions.Function1 b, global::kotlin.jvm.functions.Function1 c)
		{
			// Returns the base method's map.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupBy(a, b, c);
		}
		/// <summary>
		/// groupByTo takes the destination map b before the key selector c. In the Kotlin standard
		/// library, the returned map is b itself, with new keys added and elements appended to the
		/// lists of keys already present.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>643|groupByTo", "([Ljava.lang.Object;Ljava.util.Map;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupByTo(object[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c)
		{
			// Passes b through untouched, so a map the caller already filled keeps its existing
			// entries going into the base method.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupByTo(a, b, c);
		}
		/// <summary>
		/// Forwards the selector-only groupByTo for byte[], which is [B in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>644|groupByTo", "([BLjava.util.Map;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupByTo(byte[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c)
		{
			// Returns the map the base method returns.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupByTo(a, b, c);
		}
		/// <summary>
		/// Forwards the selector-only groupByTo for short[], which is [S in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>645|groupByTo", "([SLjava.util.Map;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupByTo(short[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c)
		{
			// Returns the map the base method returns.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupByTo(a, b, c);
		}
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>646|groupByTo", "([ILjava.util.Map;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupByTo(int[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c)
		{
			// Returns the map the base method returns.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupByTo(a, b, c);
		}
		/// <summary>
		/// Forwards the selector-only groupByTo for long[], which is [J in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>647|groupByTo", "([JLjava.util.Map;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupByTo(long[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c)
		{
			// Returns the map the base method returns.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupByTo(a, b, c);
		}
		/// <summary>
		/// Forwards the selector-only groupByTo for float[], which is [F in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>648|groupByTo", "([FLjava.util.Map;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupByTo(float[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c)
		{
			// Returns the map the base method returns.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupByTo(a, b, c);
		}
		/// <summary>
		/// Forwards the selector-only groupByTo for double[], which is [D in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>649|groupByTo", "([DLjava.util.Map;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupByTo(double[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c)
		{
			// Returns the map the base method returns.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupByTo(a, b, c);
		}
		/// <summary>
		/// Forwards the selector-only groupByTo for bool[], which is [Z in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>650|groupByTo", "([ZLjava.util.Map;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupByTo(bool[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c)
		{
			// Returns the map the base method returns.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupByTo(a, b, c);
		}
		/// <summary>
		/// Forwards the selector-only groupByTo for char[], which is [C in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>651|groupByTo", "([CLjava.util.Map;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupByTo(char[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c)
		{
			// Returns the map the base method returns.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupByTo(a, b, c);
		}
		/// <summary>
		/// The four-argument groupByTo adds a value transform d after the key selector c. Both are
		/// Function1, so their order must be kept when editing a call, because the compiler cannot
		/// tell them apart.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>652|groupByTo", "([Ljava.lang.Object;Ljava.util.Map;Lkotlin.jvm.functions.Function1;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupByTo(object[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c, global::kotlin.jvm.functions.Function1 d)
		{
			// Forwards a, b, c and d in declared order and returns the destination-typed map.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupByTo(a, b, c, d);
		}
		/// <summary>
		/// Forwards the four-argument groupByTo for byte[], which is [B in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>653|groupByTo", "([BLjava.util.Map;Lkotlin.jvm.functions.Function1;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupByTo(byte[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c, global::kotlin.jvm.functions.Function1 d)
		{
			// Returns the map the base method returns.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupByTo(a, b, c, d);
		}
		/// <summary>
		/// Forwards the four-argument groupByTo for short[], which is [S in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>654|groupByTo", "([SLjava.util.Map;Lkotlin.jvm.functions.Function1;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupByTo(short[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c, global::kotlin.jvm.functions.Function1 d)
		{
			// Returns the map the base method returns.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupByTo(a, b, c, d);
		}
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>655|groupByTo", "([ILjava.util.Map;Lkotlin.jvm.functions.Function1;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupByTo(int[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c, global::kotlin.jvm.functions.Function1 d)
		{
			// Returns the map the base method returns.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupByTo(a, b, c, d);
		}
		/// <summary>
		/// Forwards the four-argument groupByTo for long[], which is [J in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>656|groupByTo", "([JLjava.util.Map;Lkotlin.jvm.functions.Function1;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupByTo(long[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c, global::kotlin.jvm.functions.Function1 d)
		{
			// Returns the map the base method returns.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupByTo(a, b, c, d);
		}
		/// <summary>
		/// Forwards the four-argument groupByTo for float[], which is [F in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>657|groupByTo", "([FLjava.util.Map;Lkotlin.jvm.functions.Function1;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupByTo(float[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c, global::kotlin.jvm.functions.Function1 d)
		{
			// Returns the map the base method returns.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupByTo(a, b, c, d);
		}
		/// <summary>
		/// Forwards the four-argument groupByTo for double[], which is [D in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>658|groupByTo", "([DLjava.util.Map;Lkotlin.jvm.functions.Function1;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupByTo(double[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c, global::kotlin.jvm.functions.Function1 d)
		{
			// Returns the map the base method returns.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupByTo(a, b, c, d);
		}
		/// <summary>
		/// Forwards the four-argument groupByTo for bool[], which is [Z in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>659|groupByTo", "([ZLjava.util.Map;Lkotlin.jvm.functions.Function1;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupByTo(bool[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c, global::kotlin.jvm.functions.Function1 d)
		{
			// Returns the map the base method returns.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupByTo(a, b, c, d);
		}
		/// <summary>
		/// Forwards the four-argument groupByTo for char[], which is [C in the descriptor, and ends
		/// the groupByTo set.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>660|groupByTo", "([CLjava.util.Map;Lkotlin.jvm.functions.Function1;Lkotlin.jvm.functions.Function1;)Ljava.util.Map;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.Map groupByTo(char[] a, global::java.util.Map b, global::kotlin.jvm.functions.Function1 c, global::kotlin.jvm.functions.Function1 d)
		{
			// Returns the map the base method returns.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupByTo(a, b, c, d);
		}
		/// <summary>
		/// Unlike groupBy, groupingBy returns a kotlin.collections.Grouping rather than a Map. In
		/// the Kotlin standard library, that object keeps the source and key selector and does no
		/// grouping until an operation such as eachCount is applied. Only an object[] overload is
		/// present here.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>661|groupingBy", "([Ljava.lang.Object;Lkotlin.jvm.functions.Function1;)Lkotlin.collections.Grouping;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::kotlin.collections.Grouping groupingBy(object[] a, global::kotlin.jvm.functions.Function1 b)
		{
			// Hands back the Grouping from the base method without starting any grouping work.
			return global::kotlin.collections.ArraysKt___ArraysKt.groupingBy(a, b);
		}
		/// <summary>
		/// map returns a java.util.List of the function's results. In Kotlin's definition that list
		/// has one result per element, in array order, so a three-element array gives a
		/// three-element list.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>662|map", "([Ljava.lang.Object;Lkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.List map(object[] a, global::kotlin.jvm.functions.Function1 b)
		{
			// Returns the base method's list.
			return global::kotlin.collections.ArraysKt___ArraysKt.map(a, b);
		}
		/// <summary>
		/// Forwards map for byte[], which is [B in the descriptor. Each byte is boxed when passed
		/// to the object-typed invoke.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>663|map", "([BLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.List map(byte[] a, global::kotlin.jvm.functions.Function1 b)
		{
			// Returns the base method's list.
			return global::kotlin.collections.ArraysKt___ArraysKt.map(a, b);
		}
		/// <summary>
		/// Forwards map for short[], which is [S in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>664|map", "([SLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.List map(short[] a, global::kotlin.jvm.functions.Function1 b)
		{
			// Returns the base method's list.
			return global::kotlin.collections.ArraysKt___ArraysKt.map(a, b);
		}
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>665|map", "([ILkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.List map(int[] a, global::kotlin.jvm.functions.Function1 b)
		{
			// Returns the base method's list.
			return global::kotlin.collections.ArraysKt___ArraysKt.map(a, b);
		}
		/// <summary>
		/// Forwards map for long[], which is [J in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>666|map", "([JLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.List map(long[] a, global::kotlin.jvm.functions.Function1 b)
		{
			// Returns the base method's list.
			return global::kotlin.collections.ArraysKt___ArraysKt.map(a, b);
		}
		/// <summary>
		/// Forwards map for float[], which is [F in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>667|map", "([FLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.List map(float[] a, global::kotlin.jvm.functions.Function1 b)
		{
			// Returns the base method's list.
			return global::kotlin.collections.ArraysKt___ArraysKt.map(a, b);
		}
		/// <summary>
		/// Forwards map for double[], which is [D in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>668|map", "([DLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.List map(double[] a, global::kotlin.jvm.functions.Function1 b)
		{
			// Returns the base method's list.
			return global::kotlin.collections.ArraysKt___ArraysKt.map(a, b);
		}
		/// <summary>
		/// Forwards map for bool[], which is [Z in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>669|map", "([ZLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.List map(bool[] a, global::kotlin.jvm.functions.Function1 b)
		{
			// Returns the base method's list.
			return global::kotlin.collections.ArraysKt___ArraysKt.map(a, b);
		}
		/// <summary>
		/// Forwards map for char[], which is [C in the descriptor.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>670|map", "([CLkotlin.jvm.functions.Function1;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.List map(char[] a, global::kotlin.jvm.functions.Function1 b)
		{
			// Returns the base method's list.
			return global::kotlin.collections.ArraysKt___ArraysKt.map(a, b);
		}
		/// <summary>
		/// mapIndexed takes a Function2 rather than a Function1. In Kotlin, the function's first
		/// argument is the element's index and its second is the element, so { "x", "y" } with (i,
		/// s) -&gt; s + i gives [x0, y1].
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>671|mapIndexed", "([Ljava.lang.Object;Lkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.List mapIndexed(object[] a, global::kotlin.jvm.functions.Function2 b)
		{
			// Returns the base method's list; the index passed to the function is supplied by the
			// base method, not by this stub.
			return global::kotlin.collections.ArraysKt___ArraysKt.mapIndexed(a, b);
		}
		/// <summary>
		/// Forwards mapIndexed for byte[], which is [B in the descriptor, with the Function2 shown
		/// as Lkotlin.jvm.functions.Function2;.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>672|mapIndexed", "([BLkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.List mapIndexed(byte[] a, global::kotlin.jvm.functions.Function2 b)
		{
			// Returns the base method's list.
			return global::kotlin.collections.ArraysKt___ArraysKt.mapIndexed(a, b);
		}
		/// <summary>
		/// Forwards mapIndexed for short[], which is [S in the descriptor. Its access-stub number,
		/// 673, is the last of the run from 612 that numbers these stubs one apart in order.
		/// </summary>
		[global::IKVM.Attributes.NameSigAttribute("<accessstub>673|mapIndexed", "([SLkotlin.jvm.functions.Function2;)Ljava.util.List;")]
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static new global::java.util.List mapIndexed(short[] a, global::kotlin.jvm.functions.Function2 b)
		{
			// Returns the base method's list unchanged, like every other stub here.
			return global::kotlin.collections.ArraysKt___ArraysKt.mapIndexed(a, b);
		}
	}
}
