// Stand-in for java.util.zip.GZIPInputStream: decompresses the wrapped stream with .NET's GZipStream.
namespace java.util.zip
{
    public class ZipException : java.io.IOException
    {
        public ZipException(string message) : base(message) { }
    }

    public class GZIPInputStream : java.io.FilterInputStream
    {
        private readonly global::System.IO.Compression.GZipStream gzip;
        private bool eos;

        public GZIPInputStream(java.io.InputStream @in) : base(@in)
        {
            // Java reads the header here and throws ZipException for non-gzip input; this
            // constructor reads nothing, so that fails only at the first read.
            gzip = new global::System.IO.Compression.GZipStream(new java.io.InputStreamAdapter(@in), global::System.IO.Compression.CompressionMode.Decompress);
        }

        public override int read()
        {
            byte[] one = new byte[1];
            return read(one, 0, 1) == -1 ? -1 : one[0];
        }

        public override int read(byte[] b, int off, int len)
        {
            java.io.Streams.checkBounds(b, off, len);
            if (len == 0) return 0;
            int n;
            try
            {
                n = gzip.Read(b, off, len);
            }
            catch (global::System.IO.InvalidDataException e)
            {
                throw new ZipException(e.Message);
            }
            if (n == 0) eos = true;
            return n == 0 ? -1 : n;
        }

        // 1 until the end of the compressed data has been reached, then 0.
        public override int available() => eos ? 0 : 1;

        public override bool markSupported() => false;

        public override void close() => gzip.Dispose();
    }
}
