// Stand-in for java.lang.StringBuilder, Math, System and Thread, handing on to .NET.
using System;
using global::System.Text;

namespace java.lang
{
    public sealed class StringBuilder : Object, Appendable
    {
        private readonly global::System.Text.StringBuilder builder;

        public StringBuilder() { builder = new global::System.Text.StringBuilder(); }
        public StringBuilder(int capacity) { builder = new global::System.Text.StringBuilder(capacity); }
        public StringBuilder(string text) { builder = new global::System.Text.StringBuilder(text); }

        public StringBuilder append(string s) { builder.Append(s ?? "null"); return this; }
        public StringBuilder append(object o) { builder.Append(String.valueOf(o)); return this; }
        public StringBuilder append(char c) { builder.Append(c); return this; }
        public StringBuilder append(int i) { builder.Append(String.valueOf(i)); return this; }
        public StringBuilder append(long l) { builder.Append(String.valueOf(l)); return this; }
        public StringBuilder append(bool b) { builder.Append(String.valueOf(b)); return this; }
        public StringBuilder append(double d) { builder.Append(String.valueOf(d)); return this; }
        public StringBuilder append(float f) { builder.Append(String.valueOf(f)); return this; }
        public StringBuilder append(CharSequence csq) { builder.Append(csq.IsNull ? "null" : csq.ToString()); return this; }
        Appendable Appendable.append(CharSequence csq) => append(csq);

        public int length() => builder.Length;
        public override string toString() => builder.ToString();
    }

    // Java's synchronized StringBuilder.
    public sealed class StringBuffer : Object
    {
        private readonly global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public StringBuffer append(string s) { builder.Append(s ?? "null"); return this; }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public override string toString() => builder.ToString();
    }

    public static class Math
    {
        public static int abs(int a) => a < 0 ? -a : a;
        public static long abs(long a) => a < 0 ? -a : a;
        public static double abs(double a) => global::System.Math.Abs(a);
    }

    public static class System
    {
        public static long currentTimeMillis() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
    }

    public sealed class Thread : Object
    {
        /// <summary>
        /// A negative value throws .NET's ArgumentOutOfRangeException instead of Java's
        /// IllegalArgumentException, except -1, which .NET reads as an infinite wait. An interrupt
        /// raises .NET's ThreadInterruptedException, not java.lang.InterruptedException.
        /// </summary>
        public static void sleep(long millis) => global::System.Threading.Thread.Sleep(TimeSpan.FromMilliseconds(millis));
    }
}
