/*
 * Builds a lookup table indexed by APIVersion ordinal, in which the V2Constant slot holds 1 and
 * every other slot keeps the default 0.
 */
namespace org.scribe.builder.api
{
    using com.calvolio.api;

    public static class ApiVersionMappings
    {
        internal static int[] ApiVersionOrdinals;

        public static int[] OrdinalTable
        {
            get { return ApiVersionOrdinals; }
        }

        /// <summary>
        /// Calling this empty method forces the static constructor to run, so the table is filled
        /// before it is read.
        /// </summary>
        public static void EnsureInitialized()
        {
        }

        static ApiVersionMappings()
        {
            int[] ordinals = new int[(com.calvolio.api.APIVersion.values().Length)];
            ordinals[(com.calvolio.api.APIVersion.V2Constant.ordinal())] = 1;
            ApiVersionOrdinals = ordinals;
        }
    }
}
