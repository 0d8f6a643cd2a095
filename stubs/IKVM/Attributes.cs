// Stand-in for IKVM's metadata attributes (IKVM.Attributes): they only mark what the Java
// compiler knew about a member, and carry no behaviour here.
using System;

namespace IKVM.Attributes
{
    [Flags]
    public enum Modifiers : ushort
    {
        Public = 0x0001, Private = 0x0002, Protected = 0x0004, Static = 0x0008, Final = 0x0010,
        Super = 0x0020, Synchronized = 0x0020, Volatile = 0x0040, Bridge = 0x0040, Transient = 0x0080,
        VarArgs = 0x0080, Native = 0x0100, Interface = 0x0200, Abstract = 0x0400, Strictfp = 0x0800,
        Synthetic = 0x1000, Annotation = 0x2000, Enum = 0x4000
    }

    [Flags]
    public enum HideFromJavaFlags
    {
        All = -1, Code = 1, Reflection = 2, StackWalk = 4, StackTrace = 8, StubsAndCompilation = 16, StubOnly = 32
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class ModifiersAttribute : Attribute
    {
        /// <summary>
        /// The arguments are dropped here, while IKVM's own ModifiersAttribute keeps them and
        /// returns them through its Modifiers and IsInternal properties.
        /// </summary>
        public ModifiersAttribute(Modifiers modifiers) { }
        public ModifiersAttribute(Modifiers modifiers, bool isInternal) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class HideFromJavaAttribute : Attribute
    {
        public HideFromJavaAttribute() { }
        public HideFromJavaAttribute(HideFromJavaFlags flags) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class NameSigAttribute : Attribute
    {
        public NameSigAttribute(string name, string sig) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class LineNumberTableAttribute : Attribute
    {
        public LineNumberTableAttribute(ushort lineNumber) { }
        public LineNumberTableAttribute(byte[] table) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class SignatureAttribute : Attribute
    {
        public SignatureAttribute(string signature) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class JavaSignatureAttribute : Attribute
    {
        public JavaSignatureAttribute(string signature) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class ThrowsAttribute : Attribute
    {
        public ThrowsAttribute(params string[] classes) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class SourceFileAttribute : Attribute
    {
        public SourceFileAttribute(string file) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class ImplementsAttribute : Attribute
    {
        public ImplementsAttribute(string[] interfaces) { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class InnerClassAttribute : Attribute
    {
        public InnerClassAttribute(string innerClassName, Modifiers modifiers) { }
        public InnerClassAttribute(string innerClassName, Modifiers modifiers, string outerClassName) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class EnclosingMethodAttribute : Attribute
    {
        public EnclosingMethodAttribute(string className, string methodName, string signature) { }
    }
}
