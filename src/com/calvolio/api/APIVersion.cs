/*
 * Models API versions as a Java-style enum with one constant, V2, which pairs a numeric value used
 * for ordering with a string used in URLs and returned by toString. values() and valueOf give the
 * usual enum lookups, while apiPathPrefix and atLeast derive a path and a version check from those
 * two fields.
 */
using kotlin.jvm.@internal;

namespace com.calvolio.api
{
    public sealed class APIVersion : java.lang.Enum
    {
        internal static APIVersion V2Constant;
        private static APIVersion[] allValues;

        private float vValue;
        private string vString;

        public static void InitializeClass()
        {
        }

        private APIVersion(string name, int ordinal, float vValue, string vString) : base(name, ordinal)
        {
            this.vValue = vValue;
            this.vString = vString;
        }

        static APIVersion()
        {
            V2Constant = new APIVersion("V2", 0, 2f, "v2");
            allValues = new APIVersion[] { V2Constant };
        }

        public static APIVersion V2
        {
            get
            {
                return V2Constant;
            }
        }

        public static APIVersion[] values()
        {
            // Returns a copy, so callers cannot change the shared allValues array.
            return (APIVersion[])allValues.Clone();
        }

        public static APIVersion valueOf(string str)
        {
            // Looks up by constant name, so "V2" matches but the toString form "v2" does not.
            return (APIVersion)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<APIVersion>.Value, str);
        }

        public string apiPathPrefix()
        {
            return new java.lang.StringBuilder().append("/api/").append(this.vString).toString();
        }

        public bool atLeast(APIVersion version)
        {
            Intrinsics.checkNotNullParameter(version, "version");
            return this.vValue >= version.vValue;
        }

        public override string toString()
        {
            return this.vString;
        }
    }
}
