// Stand-in for java.io.Serializable (in IKVM's form: a struct holding the object, with the marker
// interface nested in it) and for ObjectOutputStream / ObjectInputStream, which keep Java's
// contract for strings, null and classes with private writeObject/readObject; the bytes are the
// stand-in's own format, not Java's.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace java.io
{
    public struct Serializable
    {
        public object __n419d09ce27d40ccf8a2fb2a7;

        public interface __Interface
        {
        }
    }

    /// <summary>
    /// Java's ObjectStreamException is abstract with protected constructors; this stub's class is
    /// concrete and can be created directly.
    /// </summary>
    public class ObjectStreamException : IOException
    {
        public ObjectStreamException(string message) : base(message) { }
    }

    public class StreamCorruptedException : ObjectStreamException
    {
        public StreamCorruptedException(string message) : base(message) { }
    }

    public class NotSerializableException : ObjectStreamException
    {
        public NotSerializableException(string className) : base(className) { }
    }

    public class InvalidClassException : ObjectStreamException
    {
        public InvalidClassException(string className, string reason) : base(className + "; " + reason) { }
    }

    public class EOFException : IOException
    {
        public EOFException() { }
    }

    // Record tags and the walk over a class's Serializable ancestry shared by both streams.
    internal static class ObjectStreams
    {
        internal static readonly byte[] Magic = { (byte)'J', (byte)'O', (byte)'S', 1 };
        internal const byte Null = (byte)'N', Str = (byte)'S', Obj = (byte)'O', End = (byte)'E';

        internal static bool isSerializable(Type type) => typeof(Serializable.__Interface).IsAssignableFrom(type);

        // The Serializable classes of the type, from the topmost one down to the type itself.
        internal static List<Type> serializableChain(Type type)
        {
            var chain = new List<Type>();
            for (Type t = type; t != null && isSerializable(t); t = t.BaseType) chain.Insert(0, t);
            return chain;
        }

        internal static MethodInfo privateMethod(Type type, string name, Type parameter)
        {
            MethodInfo m = type.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, new[] { parameter }, null);
            return m != null && m.IsPrivate && m.ReturnType == typeof(void) ? m : null;
        }

        internal static void invoke(MethodBase method, object target, object[] args)
        {
            try
            {
                method.Invoke(target, args);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }
    }

    public class ObjectOutputStream : java.lang.Object
    {
        private readonly OutputStream @out;

        public ObjectOutputStream(OutputStream @out)
        {
            this.@out = @out ?? throw new java.lang.NullPointerException();
            @out.write(ObjectStreams.Magic);
        }

        // Writes null, a string, or a Serializable object: for each of its Serializable classes,
        // from the top down, the class's private writeObject(ObjectOutputStream) writes its data.
        public void writeObject(object obj)
        {
            if (obj is Serializable wrapped) obj = wrapped.__n419d09ce27d40ccf8a2fb2a7;
            if (obj == null)
            {
                @out.write(ObjectStreams.Null);
                return;
            }
            if (obj is string s)
            {
                @out.write(ObjectStreams.Str);
                writeString(s);
                return;
            }
            Type type = obj.GetType();
            // Only types implementing Serializable.__Interface pass, so arrays, which Java
            // serializes, get NotSerializableException here.
            if (!ObjectStreams.isSerializable(type)) throw new NotSerializableException(java.lang.Class.forType(type).getName());
            @out.write(ObjectStreams.Obj);
            writeString(type.AssemblyQualifiedName);
            // A class with no private writeObject adds no data here, where Java writes its
            // non-transient fields by default; writeReplace is not called, and an object written
            // twice is written in full twice and reads back as two objects, where Java keeps one.
            foreach (Type t in ObjectStreams.serializableChain(type))
            {
                MethodInfo writer = ObjectStreams.privateMethod(t, "writeObject", typeof(ObjectOutputStream));
                if (writer != null) ObjectStreams.invoke(writer, obj, new object[] { this });
            }
            @out.write(ObjectStreams.End);
        }

        private void writeString(string s)
        {
            byte[] bytes = global::System.Text.Encoding.UTF8.GetBytes(s);
            @out.write(BitConverter.GetBytes(global::System.Net.IPAddress.HostToNetworkOrder(bytes.Length)));
            @out.write(bytes);
        }

        public void flush() => @out.flush();

        public void close()
        {
            flush();
            @out.close();
        }
    }

    public class ObjectInputStream : java.lang.Object
    {
        private readonly InputStream @in;

        public ObjectInputStream(InputStream @in)
        {
            this.@in = @in ?? throw new java.lang.NullPointerException();
            byte[] header = readFully(ObjectStreams.Magic.Length);
            if (!((ReadOnlySpan<byte>)header).SequenceEqual(ObjectStreams.Magic))
                throw new StreamCorruptedException("invalid stream header: " + Convert.ToHexString(header));
        }

        // Gives back what writeObject wrote. An object is made without running its constructors;
        // then the no-argument constructor of its first base class that is not Serializable runs,
        // and then, from the top down, each Serializable class's private readObject(ObjectInputStream).
        public object readObject()
        {
            byte tag = readFully(1)[0];
            switch (tag)
            {
                case ObjectStreams.Null:
                    return null;
                case ObjectStreams.Str:
                    return readString();
                case ObjectStreams.Obj:
                    break;
                default:
                    throw new StreamCorruptedException("invalid type code: " + tag.ToString("X2"));
            }
            string typeName = readString();
            Type type = Type.GetType(typeName, false);
            if (type == null) throw new java.lang.ClassNotFoundException(typeName);
            if (!ObjectStreams.isSerializable(type)) throw new InvalidClassException(java.lang.Class.forType(type).getName(), "not Serializable");
            List<Type> chain = ObjectStreams.serializableChain(type);
            Type baseType = chain[0].BaseType;
            ConstructorInfo ctor = baseType?.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (baseType == null || ctor == null || ctor.IsPrivate)
                throw new InvalidClassException(java.lang.Class.forType(type).getName(), "no valid constructor");

            RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            object obj = RuntimeHelpers.GetUninitializedObject(type);
            ObjectStreams.invoke(ctor, obj, null);
            // A class with no private readObject reads nothing here, where Java restores its
            // fields by default; readResolve is not called.
            foreach (Type t in chain)
            {
                MethodInfo reader = ObjectStreams.privateMethod(t, "readObject", typeof(ObjectInputStream));
                if (reader != null) ObjectStreams.invoke(reader, obj, new object[] { this });
            }
            // Data that the readObject methods leave unread fails the whole read here, where Java
            // skips such leftover custom data.
            if (readFully(1)[0] != ObjectStreams.End) throw new StreamCorruptedException("unread data for " + java.lang.Class.forType(type).getName());
            return obj;
        }

        private string readString()
        {
            int length = global::System.Net.IPAddress.NetworkToHostOrder(BitConverter.ToInt32(readFully(4), 0));
            if (length < 0) throw new StreamCorruptedException("negative string length");
            return global::System.Text.Encoding.UTF8.GetString(readFully(length));
        }

        private byte[] readFully(int length)
        {
            byte[] bytes = new byte[length];
            for (int n = 0; n < length;)
            {
                int count = @in.read(bytes, n, length - n);
                if (count < 0) throw new EOFException();
                n += count;
            }
            return bytes;
        }

        public void close() => @in.close();
    }
}
