// Stand-in for java.io's byte streams (InputStream, OutputStream, the Filter/Buffered/Pushback
// streams, FileInputStream and the ByteArray streams) with Java's buffering and end-of-stream rules.
using System.Runtime.CompilerServices;

namespace java.io
{
    /// <summary>
    /// This stub's InputStream has no skip(), readAllBytes() or transferTo(), which Java's has.
    /// </summary>
    public abstract class InputStream : java.lang.Object
    {
        // Returns the next byte as 0..255, or -1 at the end of the stream.
        public abstract int read();

        public virtual int read(byte[] b) => read(b, 0, b.Length);

        public virtual int read(byte[] b, int off, int len)
        {
            Streams.checkBounds(b, off, len);
            if (len == 0) return 0;
            int c = read();
            if (c == -1) return -1;
            b[off] = (byte)c;
            int i = 1;
            // Java's version catches an IOException thrown after the first byte and returns the
            // count read so far; here any exception from read() propagates, and the bytes already
            // stored in b are not reported.
            for (; i < len; i++)
            {
                c = read();
                if (c == -1) break;
                b[off + i] = (byte)c;
            }
            return i;
        }

        public virtual int available() => 0;

        public virtual void close() { }

        public virtual void mark(int readlimit) { }

        public virtual void reset() => throw new IOException("mark/reset not supported");

        public virtual bool markSupported() => false;
    }

    public abstract class OutputStream : java.lang.Object
    {
        public abstract void write(int b);

        public virtual void write(byte[] b) => write(b, 0, b.Length);

        public virtual void write(byte[] b, int off, int len)
        {
            Streams.checkBounds(b, off, len);
            for (int i = 0; i < len; i++) write(b[off + i]);
        }

        public virtual void flush() { }

        public virtual void close() { }
    }

    public class FilterInputStream : InputStream
    {
        protected volatile InputStream @in;

        protected FilterInputStream(InputStream @in) { this.@in = @in; }

        public override int read() => @in.read();
        public override int read(byte[] b) => read(b, 0, b.Length);
        public override int read(byte[] b, int off, int len) => @in.read(b, off, len);
        public override int available() => @in.available();
        public override void close() => @in.close();
        public override void mark(int readlimit) => @in.mark(readlimit);
        public override void reset() => @in.reset();
        public override bool markSupported() => @in.markSupported();
    }

    public class FilterOutputStream : OutputStream
    {
        protected OutputStream @out;
        private bool closed;

        public FilterOutputStream(OutputStream @out) { this.@out = @out; }

        public override void write(int b) => @out.write(b);

        public override void write(byte[] b) => write(b, 0, b.Length);

        // Java's FilterOutputStream hands an array on one byte at a time, through write(int).
        public override void write(byte[] b, int off, int len)
        {
            Streams.checkBounds(b, off, len);
            for (int i = 0; i < len; i++) write(b[off + i]);
        }

        public override void flush() => @out.flush();

        public override void close()
        {
            if (closed) return;
            closed = true;
            try { flush(); }
            finally { @out.close(); }
        }
    }

    // Keeps written bytes in a buffer; the buffer goes to the wrapped stream when full, on flush()
    // and on close(). An array at least as long as the buffer is written straight through.
    public class BufferedOutputStream : FilterOutputStream
    {
        protected byte[] buf;
        protected int count;

        public BufferedOutputStream(OutputStream @out) : this(@out, 8192) { }

        public BufferedOutputStream(OutputStream @out, int size) : base(@out)
        {
            if (size <= 0) throw new java.lang.IllegalArgumentException("Buffer size <= 0");
            buf = new byte[size];
        }

        private void flushBuffer()
        {
            if (count > 0)
            {
                @out.write(buf, 0, count);
                count = 0;
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public override void write(int b)
        {
            if (count >= buf.Length) flushBuffer();
            buf[count++] = (byte)b;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public override void write(byte[] b, int off, int len)
        {
            // No bounds check comes first here, so a bad off or len on the buffered path fails
            // with .NET's Array.Copy exceptions, not Java's IndexOutOfBoundsException; a len of at
            // least the buffer size goes to the wrapped stream, which checks it.
            if (len >= buf.Length)
            {
                flushBuffer();
                @out.write(b, off, len);
                return;
            }
            if (len > buf.Length - count) flushBuffer();
            global::System.Array.Copy(b, off, buf, count, len);
            count += len;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public override void flush()
        {
            flushBuffer();
            @out.flush();
        }
    }

    // Reads ahead into a buffer and supports mark/reset within the mark's read limit.
    public class BufferedInputStream : FilterInputStream
    {
        protected byte[] buf;
        protected int count;
        protected int pos;
        protected int markpos = -1;
        protected int marklimit;

        public BufferedInputStream(InputStream @in) : this(@in, 8192) { }

        public BufferedInputStream(InputStream @in, int size) : base(@in)
        {
            if (size <= 0) throw new java.lang.IllegalArgumentException("Buffer size <= 0");
            buf = new byte[size];
        }

        private byte[] getBufIfOpen() => buf ?? throw new IOException("Stream closed");

        private void fill()
        {
            byte[] buffer = getBufIfOpen();
            if (markpos < 0)
                pos = 0;
            else if (pos >= buffer.Length)
            {
                if (markpos > 0)
                {
                    int sz = pos - markpos;
                    global::System.Array.Copy(buffer, markpos, buffer, 0, sz);
                    pos = sz;
                    markpos = 0;
                }
                else if (buffer.Length >= marklimit)
                {
                    markpos = -1;
                    pos = 0;
                }
                else
                {
                    int nsz = global::System.Math.Min(pos * 2, marklimit);
                    byte[] nbuf = new byte[nsz];
                    global::System.Array.Copy(buffer, 0, nbuf, 0, pos);
                    buf = buffer = nbuf;
                }
            }
            count = pos;
            int n = @in.read(buffer, pos, buffer.Length - pos);
            if (n > 0) count = n + pos;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public override int read()
        {
            if (pos >= count)
            {
                fill();
                if (pos >= count) return -1;
            }
            return getBufIfOpen()[pos++] & 0xff;
        }

        private int read1(byte[] b, int off, int len)
        {
            int avail = count - pos;
            if (avail <= 0)
            {
                if (len >= getBufIfOpen().Length && markpos < 0) return @in.read(b, off, len);
                fill();
                avail = count - pos;
                if (avail <= 0) return -1;
            }
            int cnt = avail < len ? avail : len;
            global::System.Array.Copy(getBufIfOpen(), pos, b, off, cnt);
            pos += cnt;
            return cnt;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public override int read(byte[] b, int off, int len)
        {
            getBufIfOpen();
            Streams.checkBounds(b, off, len);
            if (len == 0) return 0;
            int n = 0;
            for (;;)
            {
                int nread = read1(b, off + n, len - n);
                if (nread <= 0) return n == 0 ? nread : n;
                n += nread;
                if (n >= len) return n;
                if (@in != null && @in.available() <= 0) return n;
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public override int available()
        {
            int n = count - pos;
            int avail = @in.available();
            return n > int.MaxValue - avail ? int.MaxValue : n + avail;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public override void mark(int readlimit)
        {
            marklimit = readlimit;
            markpos = pos;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public override void reset()
        {
            getBufIfOpen();
            if (markpos < 0) throw new IOException("Resetting to invalid mark");
            pos = markpos;
        }

        public override bool markSupported() => true;

        public override void close()
        {
            if (buf == null) return;
            buf = null;
            @in.close();
        }
    }

    // Lets bytes already read be pushed back, to be read again first.
    public class PushbackInputStream : FilterInputStream
    {
        protected byte[] buf;
        protected int pos;

        /// <summary>
        /// Java also offers PushbackInputStream(InputStream) with a one-byte buffer, plus
        /// unread(int) and unread(byte[]); only the three-argument unread exists here.
        /// </summary>
        public PushbackInputStream(InputStream @in, int size) : base(@in)
        {
            if (size <= 0) throw new java.lang.IllegalArgumentException("size <= 0");
            buf = new byte[size];
            pos = size;
        }

        private void ensureOpen()
        {
            if (@in == null) throw new IOException("Stream closed");
        }

        public override int read()
        {
            ensureOpen();
            if (pos < buf.Length) return buf[pos++] & 0xff;
            return base.read();
        }

        public override int read(byte[] b, int off, int len)
        {
            ensureOpen();
            Streams.checkBounds(b, off, len);
            if (len == 0) return 0;
            int avail = buf.Length - pos;
            if (avail > 0)
            {
                if (len < avail) avail = len;
                global::System.Array.Copy(buf, pos, b, off, avail);
                pos += avail;
                off += avail;
                len -= avail;
            }
            if (len > 0)
            {
                len = base.read(b, off, len);
                if (len == -1) return avail == 0 ? -1 : avail;
                return avail + len;
            }
            return avail;
        }

        public void unread(byte[] b, int off, int len)
        {
            ensureOpen();
            if (len > pos) throw new IOException("Push back buffer is full");
            pos -= len;
            global::System.Array.Copy(b, off, buf, pos, len);
        }

        public override int available()
        {
            ensureOpen();
            int n = buf.Length - pos;
            int avail = base.available();
            return n > int.MaxValue - avail ? int.MaxValue : n + avail;
        }

        public override bool markSupported() => false;

        public override void mark(int readlimit) { }

        public override void reset() => throw new IOException("mark/reset not supported");

        public override void close()
        {
            if (@in == null) return;
            @in.close();
            @in = null;
            buf = null;
        }
    }

    // Reads a file through a .NET FileStream.
    public class FileInputStream : InputStream
    {
        private readonly global::System.IO.FileStream stream;

        public FileInputStream(File file)
        {
            string name = file.getPath();
            if (global::System.IO.Directory.Exists(name)) throw new FileNotFoundException(name + " (Is a directory)");
            try
            {
                stream = new global::System.IO.FileStream(name, global::System.IO.FileMode.Open, global::System.IO.FileAccess.Read, global::System.IO.FileShare.ReadWrite);
            }
            catch (global::System.IO.IOException)
            {
                // Every .NET IOException on opening, not only a missing file, is reported as no
                // such file or directory, where Java's message gives the actual reason.
                throw new FileNotFoundException(name + " (No such file or directory)");
            }
            catch (global::System.UnauthorizedAccessException)
            {
                throw new FileNotFoundException(name + " (Permission denied)");
            }
        }

        /// <summary>
        /// After close, the disposed FileStream throws .NET's ObjectDisposedException, not the
        /// IOException that Java's FileInputStream gives.
        /// </summary>
        public override int read() => stream.ReadByte();

        public override int read(byte[] b, int off, int len)
        {
            Streams.checkBounds(b, off, len);
            if (len == 0) return 0;
            int n = stream.Read(b, off, len);
            return n == 0 ? -1 : n;
        }

        public override int available()
        {
            long left = stream.Length - stream.Position;
            return left <= 0 ? 0 : left > int.MaxValue ? int.MaxValue : (int)left;
        }

        public override void close() => stream.Dispose();
    }

    /// <summary>
    /// Unlike Java's ByteArrayInputStream, this stub inherits InputStream's mark handling, so
    /// markSupported() is false and reset() throws; it also lacks the offset and length constructor
    /// and skip().
    /// </summary>
    public class ByteArrayInputStream : InputStream
    {
        protected byte[] buf;
        protected int pos;
        protected int count;

        public ByteArrayInputStream(byte[] buf)
        {
            this.buf = buf;
            count = buf.Length;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public override int read() => pos < count ? buf[pos++] & 0xff : -1;

        [MethodImpl(MethodImplOptions.Synchronized)]
        public override int read(byte[] b, int off, int len)
        {
            Streams.checkBounds(b, off, len);
            if (pos >= count) return -1;
            int avail = count - pos;
            if (len > avail) len = avail;
            if (len <= 0) return 0;
            global::System.Array.Copy(buf, pos, b, off, len);
            pos += len;
            return len;
        }

        public override int available() => count - pos;
    }

    public class ByteArrayOutputStream : OutputStream
    {
        private readonly global::System.IO.MemoryStream bytes;

        public ByteArrayOutputStream() : this(32) { }

        public ByteArrayOutputStream(int size)
        {
            if (size < 0) throw new java.lang.IllegalArgumentException("Negative initial size: " + size);
            bytes = new global::System.IO.MemoryStream(size);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public override void write(int b) => bytes.WriteByte((byte)b);

        [MethodImpl(MethodImplOptions.Synchronized)]
        public override void write(byte[] b, int off, int len)
        {
            Streams.checkBounds(b, off, len);
            bytes.Write(b, off, len);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public byte[] toByteArray() => bytes.ToArray();

        public int size() => (int)bytes.Length;

        /// <summary>
        /// Always decodes as UTF-8, where Java's no-argument toString() uses the platform's default
        /// charset.
        /// </summary>
        public override string toString() => global::System.Text.Encoding.UTF8.GetString(bytes.GetBuffer(), 0, (int)bytes.Length);
    }

    internal static class Streams
    {
        internal static void checkBounds(byte[] b, int off, int len)
        {
            if (b == null) throw new java.lang.NullPointerException();
            if (off < 0 || len < 0 || len > b.Length - off) throw new java.lang.IndexOutOfBoundsException();
        }
    }

    // A java.io.InputStream seen as a read-only .NET Stream, for .NET readers such as GZipStream.
    internal sealed class InputStreamAdapter : global::System.IO.Stream
    {
        private readonly InputStream source;
        internal InputStreamAdapter(InputStream source) { this.source = source; }
        public override int Read(byte[] buffer, int offset, int count)
        {
            if (count == 0) return 0;
            int n = source.read(buffer, offset, count);
            return n < 0 ? 0 : n;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing) source.close();
            base.Dispose(disposing);
        }
        public override bool CanRead => true;
        public override bool CanSeek => false;
        public override bool CanWrite => false;
        public override long Length => throw new global::System.NotSupportedException();
        public override long Position { get => throw new global::System.NotSupportedException(); set => throw new global::System.NotSupportedException(); }
        public override void Flush() { }
        public override long Seek(long offset, global::System.IO.SeekOrigin origin) => throw new global::System.NotSupportedException();
        public override void SetLength(long value) => throw new global::System.NotSupportedException();
        public override void Write(byte[] buffer, int offset, int count) => throw new global::System.NotSupportedException();
    }
}
