// Stand-in for Kotlin's compiler metadata attributes (kotlin.Metadata, kotlin.jvm.JvmStatic):
// markers only, with no behaviour.
using System;

namespace kotlin
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class MetadataAttribute : Attribute
    {
        public MetadataAttribute() { }
        public MetadataAttribute(object[] definition) { }
        public int[] mv { get; set; }
        public int[] bv { get; set; }
        public int k { get; set; }
        public string[] d1 { get; set; }
        public string[] d2 { get; set; }
        public string xs { get; set; }
        public string pn { get; set; }
        public int xi { get; set; }
    }
}

namespace kotlin.jvm
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class JvmStaticAttribute : Attribute
    {
        public JvmStaticAttribute() { }
        public JvmStaticAttribute(object[] definition) { }
    }
}
