/*
 * Adds to the partial CalvoLioDevServerApi a constructor that swaps in defaults picked by mask
 * bits, and setters that check each base URI with Intrinsics.checkNotNullParameter before storing
 * it.
 */
namespace org.scribe.builder.api
{
    using com.calvolio.api;
    using kotlin.jvm.@internal;

    public partial class CalvoLioDevServerApi
    {
        /// <summary>
        /// Bit 1 gives V2, bit 2 gives Full and bit 4 gives Modify in place of the matching
        /// argument; a mask of 5, for example, keeps only the given accessLevel.
        /// </summary>
        public CalvoLioDevServerApi(APIVersion version, CalvoLioApi.AccessLevel accessLevel, CalvoLioApi.Permissions permissions, int mask, DefaultConstructorMarker marker)
            : this((mask & 1) != 0 ? APIVersion.V2 : version, (mask & 2) != 0 ? CalvoLioApi.AccessLevel.Full : accessLevel, (mask & 4) != 0 ? CalvoLioApi.Permissions.Modify : permissions)
        {
        }

        public void setBaseUri(string baseUri)
        {
            Intrinsics.checkNotNullParameter(baseUri, "baseUri");
            this.baseUri = baseUri;
        }

        public void setSecureBaseUri(string secureBaseUri)
        {
            Intrinsics.checkNotNullParameter(secureBaseUri, "secureBaseUri");
            this.secureBaseUri = secureBaseUri;
        }
    }
}
