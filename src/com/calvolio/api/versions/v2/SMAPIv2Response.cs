/*
 * Declares the version 2 response type, whose three-argument constructor forwards to a fuller
 * constructor with false, 8 and null as the extra arguments.
 */
namespace com.calvolio.api.versions.v2
{
    public sealed partial class SMAPIv2Response : APIResponse
    {
        public static void InitializeClass()
        {
        }

        public SMAPIv2Response(Config config, org.scribe.builder.api.CalvoLioApi api, org.scribe.model.Response response) : this(config, api, response, false, 8, null)
        {
        }

        static SMAPIv2Response()
        {
            APIResponse.Initialize();
        }
    }
}
