// Stand-in for java.lang.Throwable and the Java exceptions the code throws and catches. They
// derive from System.Exception, so .NET catch blocks see them, and getMessage reads any exception.
namespace java.lang
{
    public class Throwable : global::System.Exception
    {
        private readonly string detailMessage;

        public Throwable() : base() { }
        public Throwable(string message) : base(message) { detailMessage = message; }
        public Throwable(string message, global::System.Exception cause) : base(message, cause) { detailMessage = message; }
        public Throwable(global::System.Exception cause) : base(cause?.ToString(), cause) { detailMessage = cause == null ? null : String.valueOf(cause); }

        public virtual string getMessage() => detailMessage;
        public virtual string getLocalizedMessage() => getMessage();
        public virtual global::System.Exception getCause() => InnerException;
        public virtual string toString()
        {
            string message = getLocalizedMessage();
            string name = Class.forType(GetType()).getName();
            return message != null ? name + ": " + message : name;
        }
        public override string Message => getMessage() ?? "";
        public override string ToString() => toString();

        public static string instancehelper_getMessage(global::System.Exception e) => e is Throwable t ? t.getMessage() : e.Message;
        public static string instancehelper_getLocalizedMessage(global::System.Exception e) => e is Throwable t ? t.getLocalizedMessage() : e.Message;
        public static string instancehelper_toString(global::System.Exception e) => e is Throwable t ? t.toString() : e.GetType().FullName + ": " + e.Message;
    }

    public class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
        public Exception(string message, global::System.Exception cause) : base(message, cause) { }
        public Exception(global::System.Exception cause) : base(cause) { }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
        public RuntimeException(string message, global::System.Exception cause) : base(message, cause) { }
        public RuntimeException(global::System.Exception cause) : base(cause) { }
    }

    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException() { }
        public IllegalArgumentException(string message) : base(message) { }
        public IllegalArgumentException(string message, global::System.Exception cause) : base(message, cause) { }
    }

    public class IllegalStateException : RuntimeException
    {
        public IllegalStateException() { }
        public IllegalStateException(string message) : base(message) { }
    }

    public class NumberFormatException : IllegalArgumentException
    {
        public NumberFormatException() { }
        public NumberFormatException(string message) : base(message) { }
    }

    /// <summary>
    /// A null dereference raises .NET's NullReferenceException, not this type, so a catch block for
    /// NullPointerException misses it; in Java the dereference itself throws NullPointerException.
    /// ArithmeticException, ClassCastException and IndexOutOfBoundsException stand apart in the
    /// same way from .NET's division, cast and index errors.
    /// </summary>
    public class NullPointerException : RuntimeException
    {
        public NullPointerException() { }
        public NullPointerException(string message) : base(message) { }
    }

    public class UnsupportedOperationException : RuntimeException
    {
        public UnsupportedOperationException() { }
        public UnsupportedOperationException(string message) : base(message) { }
    }

    public class IndexOutOfBoundsException : RuntimeException
    {
        public IndexOutOfBoundsException() { }
        public IndexOutOfBoundsException(string message) : base(message) { }
    }

    public class NegativeArraySizeException : RuntimeException
    {
        public NegativeArraySizeException(string message) : base(message) { }
    }

    public class ClassCastException : RuntimeException
    {
        public ClassCastException(string message) : base(message) { }
    }

    public class ArithmeticException : RuntimeException
    {
        public ArithmeticException(string message) : base(message) { }
    }

    public class ClassNotFoundException : Exception
    {
        public ClassNotFoundException(string message) : base(message) { }
    }

    public class InterruptedException : Exception
    {
        public InterruptedException() { }
        public InterruptedException(string message) : base(message) { }
    }
}
