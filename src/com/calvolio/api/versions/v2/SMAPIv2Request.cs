/*
 * Provides the sealed version 2 request type, which relies entirely on the APIRequest base: the
 * builder goes to the base constructor, and execute runs the base defaultExecute. Its static
 * constructor runs APIRequest's static setup before it creates the empty companion.
 */
using kotlin.jvm.@internal;

namespace com.calvolio.api.versions.v2
{
    public sealed class SMAPIv2Request : APIRequest
    {
        /// <summary>
        /// Matches APIVersion.V2.apiPathPrefix(), which builds "/api/" plus "v2".
        /// </summary>
        public const string API_BASE_PATH = "/api/v2";
        internal static SMAPIv2Request.RequestCompanion CompanionInstance;

        public static void InitializeClass()
        {
        }

        public SMAPIv2Request(APIRequest.Builder builder) : base(builder)
        {
            Intrinsics.checkNotNullParameter(builder, "builder");
        }

        public override APIResponse execute()
        {
            return this.defaultExecute();
        }

        static SMAPIv2Request()
        {
            APIRequest.RunStaticInitializer();
            CompanionInstance = new SMAPIv2Request.RequestCompanion(null);
        }

        public static SMAPIv2Request.RequestCompanion Companion
        {
            get
            {
                return CompanionInstance;
            }
        }

        public sealed class RequestCompanion : java.lang.Object
        {
            private RequestCompanion()
            {
            }

            public RequestCompanion(DefaultConstructorMarker marker) : this()
            {
            }
        }
    }
}
