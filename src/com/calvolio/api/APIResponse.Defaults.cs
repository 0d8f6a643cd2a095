/*
 * Default-argument constructor of APIResponse: with mask bit 8 set, imageUploadResponse is taken
 * as false; otherwise the given value is passed on.
 */
using kotlin.jvm.@internal;
using org.scribe.builder.api;
using org.scribe.model;

namespace com.calvolio.api
{
	public abstract partial class APIResponse
	{
		public static void Initialize()
		{
		}

		public APIResponse(Config config, CalvoLioApi api, Response response, bool imageUploadResponse, int mask, DefaultConstructorMarker marker)
			: this(config, api, response, (mask & 8) != 0 ? false : imageUploadResponse)
		{
		}
	}
}
