// Stand-in for Java's boxed primitives (java.lang.Boolean, Byte, Short, Integer, Long, Float,
// Double, Character, Number): immutable holders with Java's equality, hashing and text.
using System;
using System.Globalization;

namespace java.lang
{
    public abstract class Number : Object
    {
        public abstract double doubleValue();
        public virtual long longValue() => (long)doubleValue();
        /// <summary>
        /// For values past the int range this truncates bits, where Java's Double.intValue
        /// saturates: 1e10 gives 1410065408 here but Integer.MAX_VALUE in Java.
        /// </summary>
        public virtual int intValue() => (int)longValue();
        public virtual float floatValue() => (float)doubleValue();
        public virtual short shortValue() => (short)intValue();
        public virtual byte byteValue() => (byte)intValue();
    }

    // One generic body for the boxes of integral values, compared and hashed as Java does.
    public abstract class Box<T> : Number, Comparable, IComparable where T : struct, IComparable<T>
    {
        protected readonly T value;
        protected Box(T value) { this.value = value; }
        public T Value => value;
        public override bool equals(object obj) => obj is Box<T> other && GetType() == other.GetType() && value.Equals(other.value);
        public override int hashCode() => value.GetHashCode();
        public override string toString() => String.valueOf((object)value);
        /// <summary>
        /// This uses .NET ordering, which for Float and Double puts NaN below every number and
        /// treats -0.0 as equal to 0.0. Java's compareTo puts NaN above all numbers and -0.0 below
        /// 0.0.
        /// </summary>
        public int compareTo(object other) => value.CompareTo(((Box<T>)other).value);
        int IComparable.CompareTo(object other) => compareTo(other);
        public override double doubleValue() => global::System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
        public override long longValue() => global::System.Convert.ToInt64(value, CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// The Java byte is held as an unsigned .NET byte. Text, longValue and doubleValue read it as
    /// signed, but compareTo and hashCode use 0..255, so Java's -1 hashes to 255 and sorts above 1.
    /// </summary>
    public sealed class Byte : Box<byte>
    {
        public Byte(byte value) : base(value) { }
        public static Byte valueOf(byte b) => new Byte(b);
        public override string toString() => ((sbyte)value).ToString(CultureInfo.InvariantCulture);
        public override long longValue() => (sbyte)value;
        public override double doubleValue() => (sbyte)value;
        public static implicit operator byte(Byte b) => b.value;
    }

    public sealed class Short : Box<short>
    {
        public Short(short value) : base(value) { }
        public static Short valueOf(short s) => new Short(s);
        public static implicit operator short(Short s) => s.value;
    }

    public sealed class Integer : Box<int>
    {
        public const int MAX_VALUE = int.MaxValue;
        public const int MIN_VALUE = int.MinValue;
        public Integer(int value) : base(value) { }
        /// <summary>
        /// Each call returns a new box, unlike Java, which caches -128..127, so comparing two such
        /// boxes by reference gives a different result.
        /// </summary>
        public static Integer valueOf(int i) => new Integer(i);
        public static Integer valueOf(string s) => new Integer(parseInt(s));
        public override int intValue() => value;
        public override int hashCode() => value;
        public static int parseInt(string s)
        {
            if (s == null || !int.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out int result))
                throw new NumberFormatException("For input string: \"" + s + "\"");
            return result;
        }
        public static string toString(int i) => i.ToString(CultureInfo.InvariantCulture);
        // Digits 0-9a-z in the radix (10 when the radix is out of 2..36), with a leading '-'.
        public static string toString(int i, int radix)
        {
            if (radix < 2 || radix > 36) radix = 10;
            if (i == 0) return "0";
            var digits = new global::System.Text.StringBuilder();
            long n = global::System.Math.Abs((long)i);
            for (; n > 0; n /= radix) digits.Insert(0, "0123456789abcdefghijklmnopqrstuvwxyz"[(int)(n % radix)]);
            return (i < 0 ? "-" : "") + digits;
        }
        public static string toHexString(int i) => i.ToString("x", CultureInfo.InvariantCulture);
        public static implicit operator int(Integer i) => i.value;
    }

    public sealed class Long : Box<long>
    {
        public const long MAX_VALUE = long.MaxValue;
        public const long MIN_VALUE = long.MinValue;
        public Long(long value) : base(value) { }
        public static Long valueOf(long l) => new Long(l);
        public static Long valueOf(string s) => new Long(parseLong(s));
        public override long longValue() => value;
        public override int hashCode() => (int)(value ^ (long)((ulong)value >> 32));
        public static long parseLong(string s)
        {
            if (s == null || !long.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out long result))
                throw new NumberFormatException("For input string: \"" + s + "\"");
            return result;
        }
        public static string toString(long l) => l.ToString(CultureInfo.InvariantCulture);
        public static implicit operator long(Long l) => l.value;
    }

    public sealed class Float : Box<float>
    {
        public Float(float value) : base(value) { }
        public static Float valueOf(float f) => new Float(f);
        public override string toString() => toString(value);
        public override double doubleValue() => value;
        public override float floatValue() => value;
        public static string toString(float f) => Double.javaText(f, f.ToString("R", CultureInfo.InvariantCulture));
        public static implicit operator float(Float f) => f.value;
    }

    public sealed class Double : Box<double>
    {
        public Double(double value) : base(value) { }
        public static Double valueOf(double d) => new Double(d);
        public static Double valueOf(string s) => new Double(parseDouble(s));
        public override string toString() => toString(value);
        public override double doubleValue() => value;
        public override long longValue() => (long)value;
        public static double parseDouble(string s)
        {
            if (s == null) throw new NullPointerException();
            if (!double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out double result))
                throw new NumberFormatException("For input string: \"" + s + "\"");
            return result;
        }
        /// <summary>
        /// Java switches to E notation below 1e-3 and from 1e7, but .NET round-trip text does not:
        /// 1e7 gives "10000000.0" here, where Java gives "1.0E7".
        /// </summary>
        public static string toString(double d) => javaText(d, d.ToString("R", CultureInfo.InvariantCulture));

        // Java writes whole doubles with ".0", and NaN and the infinities by name.
        internal static string javaText(double d, string text)
        {
            if (double.IsNaN(d)) return "NaN";
            if (double.IsInfinity(d)) return d > 0 ? "Infinity" : "-Infinity";
            if (text.Contains("E")) return text.Replace("E+", "E");
            return text.Contains(".") ? text : text + ".0";
        }
        public static implicit operator double(Double d) => d.value;
    }

    public sealed class Boolean : Object, Comparable, IComparable
    {
        public static readonly Boolean TRUE = new Boolean(true);
        public static readonly Boolean FALSE = new Boolean(false);
        private readonly bool value;
        public Boolean(bool value) { this.value = value; }
        public static Boolean valueOf(bool b) => b ? TRUE : FALSE;
        public static Boolean valueOf(string s) => valueOf(parseBoolean(s));
        public static bool parseBoolean(string s) => s != null && s.Equals("true", StringComparison.OrdinalIgnoreCase);
        public bool booleanValue() => value;
        public override bool equals(object obj) => obj is Boolean other && other.value == value;
        public override int hashCode() => value ? 1231 : 1237;
        public override string toString() => value ? "true" : "false";
        public int compareTo(object other) => value.CompareTo(((Boolean)other).value);
        int IComparable.CompareTo(object other) => compareTo(other);
        public static implicit operator bool(Boolean b) => b.value;
    }

    public sealed class Character : Box<char>
    {
        public Character(char value) : base(value) { }
        public static Character valueOf(char c) => new Character(c);
        public override string toString() => value.ToString();
        public override double doubleValue() => value;
        public override long longValue() => value;
        public static implicit operator char(Character c) => c.value;
    }
}
