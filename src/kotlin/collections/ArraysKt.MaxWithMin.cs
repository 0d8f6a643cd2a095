/*
 * Exposes, on ArraysKt, static maxWith, maxWithOrNull, min, minBy, minByOrNull, minOrNull, minWith
 * and minWithOrNull overloads for reference, boxed and primitive arrays. Each is a one-line
 * pass-through to the method of the same name and parameter list on the base class
 * ArraysKt___ArraysKt. No method here keeps state, checks its arguments or calls anything else:
 * the array and any Comparator or Function1 reach the base unchanged, and the base's return value,
 * null or exception comes straight back. Every member is declared with new to hide the inherited
 * one of the same signature, and each call names the base class so that it binds there and not
 * back to itself.
 */
using System;
using System.Runtime.CompilerServices;
using java.io;
using java.lang;
using java.lang.annotation;
using java.util;
using java.util.concurrent;
using java.util.concurrent.atomic;
using java.util.function;
using java.util.regex;
using kotlin.jvm.functions;
using IKVM.Attributes;
using IKVM.Runtime;
using __ = IKVM.Attributes.JavaSignatureAttribute;
using Byte = java.lang.Byte;
using Double = java.lang.Double;
using Boolean = java.lang.Boolean;

namespace kotlin.collections
{
    // Declared partial, so ArraysKt also gets members from other declarations of the same class,
    // and sealed, so no type can derive from it. The MetadataAttribute carries Kotlin metadata as
    // nested object arrays; its d1 entry lists four class names, and the last of them is the base
    // class named here. The #nullable disable directive above switches off nullable reference
    // annotations, so the null-capable boxed returns below raise no warnings.
    [SourceFile(null)]
    [MetadataAttribute(new object[]
    {
        (byte)64,
        "Lkotlin/Metadata;",
        "mv",
        new object[]
        {
            (byte)91,
            1,
            4,
            1
        },
        "bv",
        new object[]
        {
            (byte)91,
            1,
            0,
            3
        },
        "k",
        4,
        "xi",
        1,
        "d1",
        new object[]
        {
            (byte)91,
            "kotlin/collections/ArraysKt__ArraysJVMKt",
            "kotlin/collections/ArraysKt__ArraysKt",
            "kotlin/collections/ArraysKt___ArraysJvmKt",
            "kotlin/collections/ArraysKt___ArraysKt"
        }
    })]
    public 
#nullable disable
    sealed partial class ArraysKt : ArraysKt___ArraysKt
    {
        // Forwards to the base maxWith for a reference-type array, with b as the Comparator. The
        // explicit ArraysKt___ArraysKt qualifier matters: an unqualified maxWith(a, b) inside this
        // class would resolve to this hiding member and recurse until the stack overflows. In the
        // NameSig descriptor, [Ljava.lang.Object; is an Object array and the trailing type is the
        // return.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>893|maxWith", "([Ljava.lang.Object;Ljava.util.Comparator;)Ljava.lang.Object;")]
        public static new object maxWith(object[] a, Comparator b) => ArraysKt___ArraysKt.maxWith(a, b);

        // Byte is java.lang.Byte through the using alias at the top of the file. System also
        // declares a Byte, so without the alias the name would be ambiguous between the two
        // imported namespaces. The input is a primitive byte array, written [B in the descriptor,
        // while the result is a boxed reference that can hold null.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>894|maxWith", "([BLjava.util.Comparator;)Ljava.lang.Byte;")]
        public static new Byte maxWith(byte[] a, Comparator b) => ArraysKt___ArraysKt.maxWith(a, b);

        // Short needs no alias, and neither do Integer, Long, Float or Character further down,
        // because System has no type with those names, so each resolves only to java.lang.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>895|maxWith", "([SLjava.util.Comparator;)Ljava.lang.Short;")]
        public static new Short maxWith(short[] a, Comparator b) => ArraysKt___ArraysKt.maxWith(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>896|maxWith", "([ILjava.util.Comparator;)Ljava.lang.Integer;")]
        public static new Integer maxWith(int[] a, Comparator b) => ArraysKt___ArraysKt.maxWith(a, b);

        // J is the JVM descriptor letter for long, so [J is the long[] parameter. J and Z, for
        // boolean, are the only letters in this file that differ from the first letter of their
        // type name.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>897|maxWith", "([JLjava.util.Comparator;)Ljava.lang.Long;")]
        public static new Long maxWith(long[] a, Comparator b) => ArraysKt___ArraysKt.maxWith(a, b);

        // The float array goes through untouched; how NaN or signed zero are ordered depends only
        // on b and the base method.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>898|maxWith", "([FLjava.util.Comparator;)Ljava.lang.Float;")]
        public static new Float maxWith(float[] a, Comparator b) => ArraysKt___ArraysKt.maxWith(a, b);

        // Double also needs its alias, since System.Double would otherwise clash with
        // java.lang.Double.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>899|maxWith", "([DLjava.util.Comparator;)Ljava.lang.Double;")]
        public static new Double maxWith(double[] a, Comparator b) => ArraysKt___ArraysKt.maxWith(a, b);

        // bool[] corresponds to the JVM boolean[] (descriptor [Z). The result is a
        // java.lang.Boolean, which also resolves through an alias because System.Boolean exists
        // too.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>900|maxWith", "([ZLjava.util.Comparator;)Ljava.lang.Boolean;")]
        public static new Boolean maxWith(bool[] a, Comparator b) => ArraysKt___ArraysKt.maxWith(a, b);

        // The maxWith overloads differ only in the element type of the array, so C# picks one from
        // the static type of the first argument: passing a char[] selects this one, and the result
        // comes back as a boxed Character.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>901|maxWith", "([CLjava.util.Comparator;)Ljava.lang.Character;")]
        public static new Character maxWith(char[] a, Comparator b) => ArraysKt___ArraysKt.maxWith(a, b);

        // maxWithOrNull overloads have the same shape as maxWith. This file adds no length check,
        // so the result for an empty array is whatever the base method returns.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>902|maxWithOrNull", "([Ljava.lang.Object;Ljava.util.Comparator;)Ljava.lang.Object;")]
        public static new object maxWithOrNull(object[] a, Comparator b) => ArraysKt___ArraysKt.maxWithOrNull(a, b);

        // A null array or comparator is not checked here; whatever the base method does with it
        // reaches the caller unchanged.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>903|maxWithOrNull", "([BLjava.util.Comparator;)Ljava.lang.Byte;")]
        public static new Byte maxWithOrNull(byte[] a, Comparator b) => ArraysKt___ArraysKt.maxWithOrNull(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>904|maxWithOrNull", "([SLjava.util.Comparator;)Ljava.lang.Short;")]
        public static new Short maxWithOrNull(short[] a, Comparator b) => ArraysKt___ArraysKt.maxWithOrNull(a, b);

        // The Integer result is a reference, so null can pass back through this stub without any
        // conversion.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>905|maxWithOrNull", "([ILjava.util.Comparator;)Ljava.lang.Integer;")]
        public static new Integer maxWithOrNull(int[] a, Comparator b) => ArraysKt___ArraysKt.maxWithOrNull(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>906|maxWithOrNull", "([JLjava.util.Comparator;)Ljava.lang.Long;")]
        public static new Long maxWithOrNull(long[] a, Comparator b) => ArraysKt___ArraysKt.maxWithOrNull(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>907|maxWithOrNull", "([FLjava.util.Comparator;)Ljava.lang.Float;")]
        public static new Float maxWithOrNull(float[] a, Comparator b) => ArraysKt___ArraysKt.maxWithOrNull(a, b);

        // The boxed Double return type is what allows a null result from a primitive double array.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>908|maxWithOrNull", "([DLjava.util.Comparator;)Ljava.lang.Double;")]
        public static new Double maxWithOrNull(double[] a, Comparator b) => ArraysKt___ArraysKt.maxWithOrNull(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>909|maxWithOrNull", "([ZLjava.util.Comparator;)Ljava.lang.Boolean;")]
        public static new Boolean maxWithOrNull(bool[] a, Comparator b) => ArraysKt___ArraysKt.maxWithOrNull(a, b);

        // The last maxWithOrNull overload; the descriptors of the nine differ only in the element
        // letter of the array and the boxed return type.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>910|maxWithOrNull", "([CLjava.util.Comparator;)Ljava.lang.Character;")]
        public static new Character maxWithOrNull(char[] a, Comparator b) => ArraysKt___ArraysKt.maxWithOrNull(a, b);

        // min over a boxed Double[] is a separate overload from min(double[]) below, since the
        // element types differ. A Double[] may contain null entries; how they are treated is left
        // to the base method.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>911|min", "([Ljava.lang.Double;)Ljava.lang.Double;")]
        public static new Double min(Double[] a) => ArraysKt___ArraysKt.min(a);

        // The same split applies to Float[] and float[]: the descriptor [Ljava.lang.Float; marks
        // an array of references rather than [F.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>912|min", "([Ljava.lang.Float;)Ljava.lang.Float;")]
        public static new Float min(Float[] a) => ArraysKt___ArraysKt.min(a);

        // The C# signature uses IComparable where the descriptor names java.lang.Comparable. No
        // comparator is passed, so the ordering comes from the elements themselves.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>913|min", "([Ljava.lang.Comparable;)Ljava.lang.Comparable;")]
        public static new IComparable min(IComparable[] a) => ArraysKt___ArraysKt.min(a);

        // From here the min overloads take primitive arrays and no ordering argument, so they
        // compare in the natural order of the element type as the base implements it.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>914|min", "([B)Ljava.lang.Byte;")]
        public static new Byte min(byte[] a) => ArraysKt___ArraysKt.min(a);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>915|min", "([S)Ljava.lang.Short;")]
        public static new Short min(short[] a) => ArraysKt___ArraysKt.min(a);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>916|min", "([I)Ljava.lang.Integer;")]
        public static new Integer min(int[] a) => ArraysKt___ArraysKt.min(a);

        // A long[] maps to descriptor [J; the result is boxed in java.lang.Long.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>917|min", "([J)Ljava.lang.Long;")]
        public static new Long min(long[] a) => ArraysKt___ArraysKt.min(a);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>918|min", "([F)Ljava.lang.Float;")]
        public static new Float min(float[] a) => ArraysKt___ArraysKt.min(a);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>919|min", "([D)Ljava.lang.Double;")]
        public static new Double min(double[] a) => ArraysKt___ArraysKt.min(a);

        // No boolean overload of min appears among these min members, unlike the maxWith family
        // above, which covers bool[] as well.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>920|min", "([C)Ljava.lang.Character;")]
        public static new Character min(char[] a) => ArraysKt___ArraysKt.min(a);

        // minBy takes a Function1 selector b instead of a Comparator. The selector is passed on
        // without being called here, so how often it runs for each element depends on the base
        // method.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>921|minBy", "([Ljava.lang.Object;Lkotlin.jvm.functions.Function1;)Ljava.lang.Object;")]
        public static new object minBy(object[] a, Function1 b) => ArraysKt___ArraysKt.minBy(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>922|minBy", "([BLkotlin.jvm.functions.Function1;)Ljava.lang.Byte;")]
        public static new Byte minBy(byte[] a, Function1 b) => ArraysKt___ArraysKt.minBy(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>923|minBy", "([SLkotlin.jvm.functions.Function1;)Ljava.lang.Short;")]
        public static new Short minBy(short[] a, Function1 b) => ArraysKt___ArraysKt.minBy(a, b);

        // The descriptor names kotlin.jvm.functions.Function1 as the selector type, matching the
        // using of kotlin.jvm.functions at the top.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>924|minBy", "([ILkotlin.jvm.functions.Function1;)Ljava.lang.Integer;")]
        public static new Integer minBy(int[] a, Function1 b) => ArraysKt___ArraysKt.minBy(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>925|minBy", "([JLkotlin.jvm.functions.Function1;)Ljava.lang.Long;")]
        public static new Long minBy(long[] a, Function1 b) => ArraysKt___ArraysKt.minBy(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>926|minBy", "([FLkotlin.jvm.functions.Function1;)Ljava.lang.Float;")]
        public static new Float minBy(float[] a, Function1 b) => ArraysKt___ArraysKt.minBy(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>927|minBy", "([DLkotlin.jvm.functions.Function1;)Ljava.lang.Double;")]
        public static new Double minBy(double[] a, Function1 b) => ArraysKt___ArraysKt.minBy(a, b);

        // Even a bool[] has a minBy overload, because the selector b supplies the values that are
        // compared.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>928|minBy", "([ZLkotlin.jvm.functions.Function1;)Ljava.lang.Boolean;")]
        public static new Boolean minBy(bool[] a, Function1 b) => ArraysKt___ArraysKt.minBy(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>929|minBy", "([CLkotlin.jvm.functions.Function1;)Ljava.lang.Character;")]
        public static new Character minBy(char[] a, Function1 b) => ArraysKt___ArraysKt.minBy(a, b);

        // minByOrNull overloads mirror minBy one for one, with the same parameters and boxed
        // returns.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>930|minByOrNull", "([Ljava.lang.Object;Lkotlin.jvm.functions.Function1;)Ljava.lang.Object;")]
        public static new object minByOrNull(object[] a, Function1 b) => ArraysKt___ArraysKt.minByOrNull(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>931|minByOrNull", "([BLkotlin.jvm.functions.Function1;)Ljava.lang.Byte;")]
        public static new Byte minByOrNull(byte[] a, Function1 b) => ArraysKt___ArraysKt.minByOrNull(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>932|minByOrNull", "([SLkotlin.jvm.functions.Function1;)Ljava.lang.Short;")]
        public static new Short minByOrNull(short[] a, Function1 b) => ArraysKt___ArraysKt.minByOrNull(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>933|minByOrNull", "([ILkotlin.jvm.functions.Function1;)Ljava.lang.Integer;")]
        public static new Integer minByOrNull(int[] a, Function1 b) => ArraysKt___ArraysKt.minByOrNull(a, b);

        // A selector that throws is not caught here; the exception propagates from the base call
        // straight to the caller.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>934|minByOrNull", "([JLkotlin.jvm.functions.Function1;)Ljava.lang.Long;")]
        public static new Long minByOrNull(long[] a, Function1 b) => ArraysKt___ArraysKt.minByOrNull(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>935|minByOrNull", "([FLkotlin.jvm.functions.Function1;)Ljava.lang.Float;")]
        public static new Float minByOrNull(float[] a, Function1 b) => ArraysKt___ArraysKt.minByOrNull(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>936|minByOrNull", "([DLkotlin.jvm.functions.Function1;)Ljava.lang.Double;")]
        public static new Double minByOrNull(double[] a, Function1 b) => ArraysKt___ArraysKt.minByOrNull(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>937|minByOrNull", "([ZLkotlin.jvm.functions.Function1;)Ljava.lang.Boolean;")]
        public static new Boolean minByOrNull(bool[] a, Function1 b) => ArraysKt___ArraysKt.minByOrNull(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>938|minByOrNull", "([CLkotlin.jvm.functions.Function1;)Ljava.lang.Character;")]
        public static new Character minByOrNull(char[] a, Function1 b) => ArraysKt___ArraysKt.minByOrNull(a, b);

        // minOrNull overloads cover the same ten array types as min, starting again with the boxed
        // Double[] and Float[] arrays.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>939|minOrNull", "([Ljava.lang.Double;)Ljava.lang.Double;")]
        public static new Double minOrNull(Double[] a) => ArraysKt___ArraysKt.minOrNull(a);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>940|minOrNull", "([Ljava.lang.Float;)Ljava.lang.Float;")]
        public static new Float minOrNull(Float[] a) => ArraysKt___ArraysKt.minOrNull(a);

        // As with min, IComparable on the C# side stands for java.lang.Comparable in the
        // descriptor.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>941|minOrNull", "([Ljava.lang.Comparable;)Ljava.lang.Comparable;")]
        public static new IComparable minOrNull(IComparable[] a) => ArraysKt___ArraysKt.minOrNull(a);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>942|minOrNull", "([B)Ljava.lang.Byte;")]
        public static new Byte minOrNull(byte[] a) => ArraysKt___ArraysKt.minOrNull(a);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>943|minOrNull", "([S)Ljava.lang.Short;")]
        public static new Short minOrNull(short[] a) => ArraysKt___ArraysKt.minOrNull(a);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>944|minOrNull", "([I)Ljava.lang.Integer;")]
        public static new Integer minOrNull(int[] a) => ArraysKt___ArraysKt.minOrNull(a);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>945|minOrNull", "([J)Ljava.lang.Long;")]
        public static new Long minOrNull(long[] a) => ArraysKt___ArraysKt.minOrNull(a);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>946|minOrNull", "([F)Ljava.lang.Float;")]
        public static new Float minOrNull(float[] a) => ArraysKt___ArraysKt.minOrNull(a);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>947|minOrNull", "([D)Ljava.lang.Double;")]
        public static new Double minOrNull(double[] a) => ArraysKt___ArraysKt.minOrNull(a);

        // The char version returns a boxed Character, so the result can be null.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>948|minOrNull", "([C)Ljava.lang.Character;")]
        public static new Character minOrNull(char[] a) => ArraysKt___ArraysKt.minOrNull(a);

        // minWith mirrors maxWith, passing b as the ordering, and covers the same nine element
        // types, including bool[].
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>949|minWith", "([Ljava.lang.Object;Ljava.util.Comparator;)Ljava.lang.Object;")]
        public static new object minWith(object[] a, Comparator b) => ArraysKt___ArraysKt.minWith(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>950|minWith", "([BLjava.util.Comparator;)Ljava.lang.Byte;")]
        public static new Byte minWith(byte[] a, Comparator b) => ArraysKt___ArraysKt.minWith(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>951|minWith", "([SLjava.util.Comparator;)Ljava.lang.Short;")]
        public static new Short minWith(short[] a, Comparator b) => ArraysKt___ArraysKt.minWith(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>952|minWith", "([ILjava.util.Comparator;)Ljava.lang.Integer;")]
        public static new Integer minWith(int[] a, Comparator b) => ArraysKt___ArraysKt.minWith(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>953|minWith", "([JLjava.util.Comparator;)Ljava.lang.Long;")]
        public static new Long minWith(long[] a, Comparator b) => ArraysKt___ArraysKt.minWith(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>954|minWith", "([FLjava.util.Comparator;)Ljava.lang.Float;")]
        public static new Float minWith(float[] a, Comparator b) => ArraysKt___ArraysKt.minWith(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>955|minWith", "([DLjava.util.Comparator;)Ljava.lang.Double;")]
        public static new Double minWith(double[] a, Comparator b) => ArraysKt___ArraysKt.minWith(a, b);

        // For booleans the Comparator alone defines which value counts as smaller.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>956|minWith", "([ZLjava.util.Comparator;)Ljava.lang.Boolean;")]
        public static new Boolean minWith(bool[] a, Comparator b) => ArraysKt___ArraysKt.minWith(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>957|minWith", "([CLjava.util.Comparator;)Ljava.lang.Character;")]
        public static new Character minWith(char[] a, Comparator b) => ArraysKt___ArraysKt.minWith(a, b);

        // minWithOrNull overloads close the file with the same nine element types as
        // maxWithOrNull.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>958|minWithOrNull", "([Ljava.lang.Object;Ljava.util.Comparator;)Ljava.lang.Object;")]
        public static new object minWithOrNull(object[] a, Comparator b) => ArraysKt___ArraysKt.minWithOrNull(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>959|minWithOrNull", "([BLjava.util.Comparator;)Ljava.lang.Byte;")]
        public static new Byte minWithOrNull(byte[] a, Comparator b) => ArraysKt___ArraysKt.minWithOrNull(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>960|minWithOrNull", "([SLjava.util.Comparator;)Ljava.lang.Short;")]
        public static new Short minWithOrNull(short[] a, Comparator b) => ArraysKt___ArraysKt.minWithOrNull(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>961|minWithOrNull", "([ILjava.util.Comparator;)Ljava.lang.Integer;")]
        public static new Integer minWithOrNull(int[] a, Comparator b) => ArraysKt___ArraysKt.minWithOrNull(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>962|minWithOrNull", "([JLjava.util.Comparator;)Ljava.lang.Long;")]
        public static new Long minWithOrNull(long[] a, Comparator b) => ArraysKt___ArraysKt.minWithOrNull(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>963|minWithOrNull", "([FLjava.util.Comparator;)Ljava.lang.Float;")]
        public static new Float minWithOrNull(float[] a, Comparator b) => ArraysKt___ArraysKt.minWithOrNull(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>964|minWithOrNull", "([DLjava.util.Comparator;)Ljava.lang.Double;")]
        public static new Double minWithOrNull(double[] a, Comparator b) => ArraysKt___ArraysKt.minWithOrNull(a, b);

        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>965|minWithOrNull", "([ZLjava.util.Comparator;)Ljava.lang.Boolean;")]
        public static new Boolean minWithOrNull(bool[] a, Comparator b) => ArraysKt___ArraysKt.minWithOrNull(a, b);

        // The last stub forwards a char[] and a Comparator, returning the base's boxed Character
        // result or null unchanged.
        [HideFromJava(HideFromJavaFlags.StubOnly)]
        [NameSig("<accessstub>966|minWithOrNull", "([CLjava.util.Comparator;)Ljava.lang.Character;")]
        public static new Character minWithOrNull(char[] a, Comparator b) => ArraysKt___ArraysKt.minWithOrNull(a, b);
    }
}
