// Stand-in for java.io's exceptions.
namespace java.io
{
    public class IOException : java.lang.Exception
    {
        public IOException() { }
        public IOException(string message) : base(message) { }
        public IOException(string message, global::System.Exception cause) : base(message, cause) { }
        public IOException(global::System.Exception cause) : base(cause) { }
    }

    public class FileNotFoundException : IOException
    {
        /// <summary>
        /// Java's FileNotFoundException also has a no-argument constructor; this stub has only the
        /// message one.
        /// </summary>
        public FileNotFoundException(string message) : base(message) { }
    }

    public class UnsupportedEncodingException : IOException
    {
        public UnsupportedEncodingException(string message) : base(message) { }
    }
}
