// Stand-in for IKVM's runtime helpers (ikvm.internal, IKVM.Runtime): class literals, caller ids
// and the mapping of .NET exceptions to Java ones.
namespace ikvm.@internal
{
    public static class ClassLiteral<T>
    {
        public static java.lang.Class Value => java.lang.Class.forType(typeof(T));
    }

    public abstract class CallerID
    {
        protected CallerID() { }
    }
}

namespace IKVM.Runtime
{
    public static class ByteCodeHelper
    {
        public enum MapFlags { None = 0, NoRemapping = 1, Unused = 2 }

        // Java code sees .NET exceptions as their Java counterparts.
        public static T MapException<T>(System.Exception x, MapFlags mode) where T : System.Exception
        {
            if (x is T t) return t;
            System.Exception mapped = x switch
            {
                System.NullReferenceException => new java.lang.NullPointerException(x.Message),
                System.InvalidCastException => new java.lang.ClassCastException(x.Message),
                System.IndexOutOfRangeException or System.ArgumentOutOfRangeException => new java.lang.IndexOutOfBoundsException(x.Message),
                System.FormatException => new java.lang.NumberFormatException(x.Message),
                System.ArithmeticException => new java.lang.ArithmeticException(x.Message),
                System.IO.IOException => new java.io.IOException(x.Message, x),
                System.ArgumentException => new java.lang.IllegalArgumentException(x.Message),
                System.Threading.ThreadInterruptedException => new java.lang.InterruptedException(x.Message),
                _ => null
            };
            return mapped as T;
        }
    }
}

// ikvm.lang is imported by the code but none of its types are named.
namespace ikvm.lang
{
}
