// Stand-in for java.lang.Object, java.lang.Class, java.lang.Package and java.lang.Enum as IKVM
// shows them to C#: Java's toString/equals/hashCode sit on top of .NET's own.
using System;
using global::System.Collections.Concurrent;
using System.Reflection;

namespace java.lang
{
    public class Object
    {
        public virtual string toString()
        {
            return getClass().getName() + "@" + Integer.toHexString(hashCode());
        }

        public virtual bool equals(object obj) => ReferenceEquals(this, obj);

        public virtual int hashCode() => global::System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);

        public Class getClass() => Class.forType(GetType());

        public override string ToString() => toString();

        public override bool Equals(object obj) => equals(obj);

        public override int GetHashCode() => hashCode();

        /// <summary>
        /// Unlike a Java call on a null receiver, toString here returns "null", and hashCode and
        /// getClass throw .NET's NullReferenceException instead of NullPointerException.
        /// </summary>
        public static string instancehelper_toString(object obj) => String.valueOf(obj);

        public static int instancehelper_hashCode(object obj) => obj is string s ? String.hashCodeOf(s) : obj.GetHashCode();

        public static Class instancehelper_getClass(object obj) => Class.forType(obj.GetType());
    }

    public sealed class Class : Object
    {
        private static readonly ConcurrentDictionary<Type, Class> classes = new ConcurrentDictionary<Type, Class>();
        private readonly Type type;

        private Class(Type type) { this.type = type; }

        public static Class forType(Type type) => classes.GetOrAdd(type, t => new Class(t));

        public Type getType() => type;

        // Java's binary name: package, then the class, with '$' before a nested class.
        public string getName()
        {
            if (type == typeof(string)) return "java.lang.String";
            // Primitives, arrays and generic types keep their .NET names: int gives "System.Int32"
            // and int[] gives "System.Int32[]", where Java gives "int" and "[I".
            string name = type.FullName ?? type.Name;
            return name.Replace('+', '$');
        }

        public Package getPackage() => new Package(type.Namespace ?? "");

        public override string toString() => (type.IsInterface ? "interface " : "class ") + getName();
    }

    public sealed class Package : Object
    {
        private readonly string name;

        internal Package(string name) { this.name = name; }

        public string getName() => name;
    }

    public abstract class Enum : Object, Comparable, IComparable
    {
        private readonly string enumName;
        private readonly int enumOrdinal;

        protected Enum(string name, int ordinal)
        {
            enumName = name;
            enumOrdinal = ordinal;
        }

        public string name() => enumName;

        public int ordinal() => enumOrdinal;

        public override string toString() => enumName;

        public override bool equals(object obj) => ReferenceEquals(this, obj);

        public override int hashCode() => base.hashCode();

        /// <summary>
        /// Constants of different enum types are compared by ordinal here, where Java's compareTo
        /// throws ClassCastException for them.
        /// </summary>
        public int compareTo(object other) => enumOrdinal - ((Enum)other).enumOrdinal;

        int IComparable.CompareTo(object other) => compareTo(other);

        // The constants are the static fields of the enum class that hold its instances.
        public static Enum valueOf(Class enumType, string name)
        {
            if (name == null) throw new NullPointerException("Name is null");
            Type type = enumType.getType();
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (field.GetValue(null) is Enum constant && type.IsInstanceOfType(constant) && constant.enumName == name)
                    return constant;
            }
            throw new IllegalArgumentException("No enum constant " + enumType.getName() + "." + name);
        }
    }

    public interface Comparable
    {
        int compareTo(object other);
    }

    public interface Iterable
    {
        java.util.Iterator iterator();
    }

    public interface Appendable
    {
        Appendable append(CharSequence csq);
    }

    // IKVM passes Java's CharSequence as a struct around any object that is a string or holds one.
    public struct CharSequence
    {
        private object value;

        public static CharSequence Cast(object obj) => new CharSequence { value = obj };

        public object ToObject() => value;

        public bool IsNull => value == null;

        public static implicit operator CharSequence(string s) => Cast(s);

        public override string ToString() => value?.ToString();
    }
}
