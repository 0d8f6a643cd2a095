/*
 * Constructors of the v2 response, the only response class that defaultExecute builds. The full
 * form passes all four arguments to the base first and checks config, API and response for null
 * afterwards. The mask form uses false for imageUploadResponse when bit 8 is set.
 */
using kotlin.jvm.@internal;

namespace com.calvolio.api.versions.v2
{
    public sealed partial class SMAPIv2Response
    {
        public SMAPIv2Response(Config config, org.scribe.builder.api.CalvoLioApi api, org.scribe.model.Response response, bool imageUploadResponse)
            : base(config, api, response, imageUploadResponse)
        {
            Intrinsics.checkNotNullParameter(config, "config");
            Intrinsics.checkNotNullParameter(api, "api");
            Intrinsics.checkNotNullParameter(response, "response");
        }

        public SMAPIv2Response(Config config, org.scribe.builder.api.CalvoLioApi api, org.scribe.model.Response response, bool imageUploadResponse, int mask, DefaultConstructorMarker marker)
            : this(config, api, response, (mask & 8) != 0 ? false : imageUploadResponse)
        {
        }
    }
}
