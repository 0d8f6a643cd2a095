/*
 * Sets up an API client aimed at development hosts. The three-argument constructor passes version,
 * access level and permissions to CalvoLioApi, then points the shared upload URI at the dev upload
 * host and stores fixed OAuth and secure base URIs that the two getter overrides return. The
 * shorter constructors fill in null arguments and forward them. The static constructor initializes
 * CalvoLioApi statics before creating the companion singleton.
 */
namespace org.scribe.builder.api
{
    using com.calvolio.api;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using System;
    using kotlin.jvm.@internal;

    public partial class CalvoLioDevServerApi : CalvoLioApi
    {
        private const string CALVOLIO_OAUTH_BASE_URI = "https://inside.calvolio.net";
        private const string CALVOLIO_SECURE_BASE_URI = "https://secure.calvolio.net";
        private const string CALVOLIO_DEV_SERVER_UPLOAD_URI = "https://upload.calvolio.net/";

        private string baseUri;
        private string secureBaseUri;

        internal static DevServerApiCompanion CompanionInstance;

        public static DevServerApiCompanion Companion
        {
            get { return CompanionInstance; }
        }

        public static void EnsureInitialized()
        {
        }

        public CalvoLioDevServerApi(APIVersion version, CalvoLioApi.AccessLevel accessLevel, CalvoLioApi.Permissions permissions) : base(version, accessLevel, permissions)
        {
            // Throws at once if version is null, before any settings are changed.
            Intrinsics.checkNotNullParameter(version, "version");

            // The upload URI is set through the static CalvoLioApi.Settings rather than on this
            // instance, so building a dev-server API also changes the upload target for other code
            // that reads those settings.
            CalvoLioApi.Settings.overrideUploadUri(CALVOLIO_DEV_SERVER_UPLOAD_URI);
            this.baseUri = CALVOLIO_OAUTH_BASE_URI;
            this.secureBaseUri = CALVOLIO_SECURE_BASE_URI;
        }

        public override string getBaseUri()
        {
            return this.baseUri;
        }

        public override string getSecureBaseUri()
        {
            return this.secureBaseUri;
        }

        public CalvoLioDevServerApi(APIVersion version, CalvoLioApi.AccessLevel accessLevel) : this(version, accessLevel, null, 4, null)
        {
        }

        public CalvoLioDevServerApi(APIVersion version) : this(version, null, null, 6, null)
        {
        }

        public CalvoLioDevServerApi() : this(null, null, null, 7, null)
        {
        }

        static CalvoLioDevServerApi()
        {
            // Base-class statics are initialized first, so they are ready before anything in this
            // class uses them.
            CalvoLioApi.InitializeStatics();
            CompanionInstance = new DevServerApiCompanion(null);
        }

        public sealed class DevServerApiCompanion : java.lang.Object
        {
            private DevServerApiCompanion()
            {
            }

            /// <summary>
            /// Hidden from IDE completion; the marker argument is ignored, and the constructor only
            /// chains to the private one.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public DevServerApiCompanion(DefaultConstructorMarker defaultConstructorMarker) : this()
            {
            }
        }
    }
}
