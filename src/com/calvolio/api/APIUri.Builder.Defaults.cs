/*
 * Default-argument constructor of APIUri.Builder: with mask bit 2 set, the API comes from the
 * config's getCalvoLioApiInstance, which creates one if needed.
 */
namespace com.calvolio.api
{
    public sealed partial class APIUri
    {
        public sealed partial class Builder
        {
            public Builder(global::com.calvolio.api.Config config, global::org.scribe.builder.api.CalvoLioApi api, int mask, global::kotlin.jvm.@internal.DefaultConstructorMarker marker)
            : this(config, (mask & 2) != 0 ? config.getCalvoLioApiInstance() : api)
            {
            }
        }
    }
}
