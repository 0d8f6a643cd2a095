/*
 * Describes the service to the OAuth 1.0a library. It gives the plain and secure base URIs, the
 * request-token, access-token and authorization endpoints built on the secure base, and the
 * service, timestamp, base-string and token-extractor classes to use. Config creates one instance
 * on demand and asks it for the OAuth service. The static Settings companion holds a process-wide
 * upload URI and maps the locator name of a new resource to the URI it is POSTed to. The shorter
 * constructors default to V2, Full access and Modify permissions.
 */
using com.calvolio.api;
using kotlin.jvm.@internal;
using org.scribe.extractors;
using org.scribe.model;
using org.scribe.oauth;
using org.scribe.services;
using org.scribe.utils;

namespace org.scribe.builder.api
{
    public class CalvoLioApi : DefaultApi10a
    {
        private const string CALVOLIO_BASE_URI = "https://api.calvolio.com";
        private const string CALVOLIO_SECURE_BASE_URI = "https://secure.calvolio.com";
        private const string CALVOLIO_UPLOAD_URI = "https://upload.calvolio.com/";
        private const string OAUTH_PATH = "/services/oauth/1.0a/";
        private const string FOLDER_API_TYPE_BASE = "folder/user/";

        /// <summary>
        /// Static, so one override applies to every instance and config; null means the default
        /// upload URI.
        /// </summary>
        private static string sUploadUri;

        internal static CalvoLioApi.SettingsCompanion SettingsInstance;

        private APIVersion version;
        /// <summary>
        /// Both may be null through the three-argument constructor, and each then drops out of the
        /// authorization URL.
        /// </summary>
        private CalvoLioApi.AccessLevel accessLevel;
        private CalvoLioApi.Permissions permissions;

        public static void InitializeStatics()
        {
        }

        public CalvoLioApi(APIVersion version, CalvoLioApi.AccessLevel accessLevel, CalvoLioApi.Permissions permissions)
        {
            Intrinsics.checkNotNullParameter(version, "version");
            this.version = version;
            this.accessLevel = accessLevel;
            this.permissions = permissions;
        }

        /// <summary>
        /// A set bit takes the default: 1 gives V2, 2 Full access, 4 Modify permissions.
        /// </summary>
        public CalvoLioApi(APIVersion version, CalvoLioApi.AccessLevel accessLevel, CalvoLioApi.Permissions permissions, int mask, DefaultConstructorMarker marker)
            : this((mask & 1) != 0 ? APIVersion.V2 : version, (mask & 2) != 0 ? CalvoLioApi.AccessLevel.Full : accessLevel, (mask & 4) != 0 ? CalvoLioApi.Permissions.Modify : permissions)
        {
        }

        /// <summary>
        /// Mask 4 fills in only the permissions; a null access level stays null.
        /// </summary>
        public CalvoLioApi(APIVersion version, CalvoLioApi.AccessLevel accessLevel) : this(version, accessLevel, null, 4, null)
        {
        }

        /// <summary>
        /// Mask 6 gives Full access and Modify permissions.
        /// </summary>
        public CalvoLioApi(APIVersion version) : this(version, null, null, 6, null)
        {
        }

        /// <summary>
        /// Mask 7 takes every default, so the authorization URL ends with
        /// "&amp;Access=Full&amp;Permissions=Modify".
        /// </summary>
        public CalvoLioApi() : this(null, null, null, 7, null)
        {
        }

        public virtual string getBaseUri()
        {
            return CALVOLIO_BASE_URI;
        }

        /// <summary>
        /// Virtual; every OAuth endpoint below is built on this value, so overriding it moves all
        /// of them.
        /// </summary>
        public virtual string getSecureBaseUri()
        {
            return CALVOLIO_SECURE_BASE_URI;
        }

        /// <summary>
        /// The config is only checked for null; the result is getBaseUri.
        /// </summary>
        public virtual string getBaseUriForConfig(Config config)
        {
            Intrinsics.checkNotNullParameter(config, "config");
            return this.getBaseUri();
        }

        public APIVersion getVersion()
        {
            return this.version;
        }

        /// <summary>
        /// Secure base, then OAUTH_PATH, then "getRequestToken"; the access-token endpoint differs
        /// only in its last part.
        /// </summary>
        public override string getRequestTokenEndpoint()
        {
            return new java.lang.StringBuilder().append(this.getSecureBaseUri()).append(OAUTH_PATH).append("getRequestToken").toString();
        }

        public override string getAccessTokenEndpoint()
        {
            return new java.lang.StringBuilder().append(this.getSecureBaseUri()).append(OAUTH_PATH).append("getAccessToken").toString();
        }

        public override string getAuthorizationUrl(Token requestToken)
        {
            Intrinsics.checkNotNullParameter(requestToken, "requestToken");
            // The token is percent-encoded into the query. Access and Permissions follow only when
            // set, so with the defaults the URL ends
            // "authorize?oauth_token=<token>&Access=Full&Permissions=Modify".
            java.lang.StringBuilder url = new java.lang.StringBuilder().append(this.getSecureBaseUri()).append(OAUTH_PATH).append("authorize?oauth_token=").append(OAuthEncoder.encode(requestToken.getToken()));
            if (this.accessLevel != null)
            {
                url.append("&Access=").append(this.accessLevel.getValue());
            }
            if (this.permissions != null)
            {
                url.append("&Permissions=").append(this.permissions.getValue());
            }
            return url.toString();
        }

        public override OAuthService createService(OAuthConfig config)
        {
            Intrinsics.checkNotNullParameter(config, "config");
            // A new service on each call; Config.getService keeps the first one.
            return new CalvoLio10aServiceImpl(this, config);
        }

        public override TimestampService getTimestampService()
        {
            // New instances on each call, like the factory methods below.
            return new CalvoLioTimestampServiceImpl();
        }

        public override BaseStringExtractor getBaseStringExtractor()
        {
            return new CalvoLioBaseStringExtractorImpl();
        }

        public override RequestTokenExtractor getRequestTokenExtractor()
        {
            // Request and access tokens are parsed by the same extractor class.
            return new CalvoLioTokenExtractor();
        }

        public override AccessTokenExtractor getAccessTokenExtractor()
        {
            return new CalvoLioTokenExtractor();
        }

        /// <summary>
        /// True for "Image" and for "Folder", "Album" and "Page"; false for null or any other name.
        /// getResourcePOSTUri can still return null for a folder type when the nickname is missing.
        /// </summary>
        public bool hasResourcePOSTUri(Config config, string locatorName)
        {
            Intrinsics.checkNotNullParameter(config, "config");
            return Intrinsics.areEqual(locatorName, "Image") || CalvoLioApi.Settings.getFolderPOSTAction(locatorName) != null;
        }

        static CalvoLioApi()
        {
            SettingsInstance = new CalvoLioApi.SettingsCompanion(null);
        }

        public static CalvoLioApi.SettingsCompanion Settings
        {
            get
            {
                return SettingsInstance;
            }
        }

        public sealed class SettingsCompanion : java.lang.Object
        {
            private SettingsCompanion()
            {
            }

            public SettingsCompanion(DefaultConstructorMarker marker) : this()
            {
            }

            public void overrideUploadUri(string uploadUri)
            {
                // Null restores the default, since getUploadUri falls back to it.
                CalvoLioApi.sUploadUri = uploadUri;
            }

            public string getUploadUri()
            {
                return CalvoLioApi.sUploadUri ?? CALVOLIO_UPLOAD_URI;
            }

            // The action of the folder's list that a new Folder, Album or Page is POSTed to; an
            // Image is POSTed to the upload URI instead.
            internal string getFolderPOSTAction(string locatorName)
            {
                if (locatorName == null)
                {
                    return null;
                }
                // Names must match exactly, so "album" gives null.
                switch (locatorName)
                {
                    case "Folder":
                        return "folders";
                    case "Album":
                        return "albums";
                    case "Page":
                        return "pages";
                    default:
                        return null;
                }
            }

            /// <summary>
            /// An Image always goes to the absolute upload URI, whatever the replacements. The
            /// other types need both a known action and a nickname, or the result is null. The
            /// folder path is trimmed of slashes and skipped if nothing remains: nickname "demo"
            /// with path "/trips/" for an Album gives type "folder/user/", key "demo/trips" and
            /// action "albums".
            /// </summary>
            public APIUri getResourcePOSTUri(Config config, string locatorName, java.util.Map replacements)
            {
                Intrinsics.checkNotNullParameter(config, "config");
                if (Intrinsics.areEqual(locatorName, "Image"))
                {
                    return new APIUri.Builder(config).setAbsoluteUrl(this.getUploadUri()).build();
                }
                string action = this.getFolderPOSTAction(locatorName);
                string nickName = replacements == null ? null : (string)replacements.get(APIResource.NEW_RESOURCE_USER_NICKNAME_KEY);
                if (action == null || nickName == null)
                {
                    return null;
                }
                // Reached only after the null checks above, so replacements is not null here.
                string folderPath = (string)replacements.get(APIResource.NEW_RESOURCE_FOLDER_PATH_KEY);
                java.lang.StringBuilder key = new java.lang.StringBuilder().append(nickName);
                if (folderPath != null && folderPath.Trim('/').Length > 0)
                {
                    key.append('/').append(folderPath.Trim('/'));
                }
                return new APIUri.Builder(config).setTypeWithKeyAndAction(FOLDER_API_TYPE_BASE, key.toString(), action).build();
            }
        }

        /// <summary>
        /// Two levels whose value equals the name; getAuthorizationUrl sends the value as "Access".
        /// </summary>
        public sealed class AccessLevel : java.lang.Enum
        {
            internal static CalvoLioApi.AccessLevel PublicConstant;
            internal static CalvoLioApi.AccessLevel FullConstant;
            private static CalvoLioApi.AccessLevel[] allValues;

            private string value;

            private AccessLevel(string name, int ordinal, string value) : base(name, ordinal)
            {
                this.value = value;
            }

            static AccessLevel()
            {
                PublicConstant = new CalvoLioApi.AccessLevel("Public", 0, "Public");
                FullConstant = new CalvoLioApi.AccessLevel("Full", 1, "Full");
                allValues = new CalvoLioApi.AccessLevel[] { PublicConstant, FullConstant };
            }

            public static CalvoLioApi.AccessLevel Public
            {
                get
                {
                    return PublicConstant;
                }
            }

            public static CalvoLioApi.AccessLevel Full
            {
                get
                {
                    return FullConstant;
                }
            }

            public string getValue()
            {
                return this.value;
            }

            public static CalvoLioApi.AccessLevel[] values()
            {
                // A copy, so callers cannot change the shared array.
                return (CalvoLioApi.AccessLevel[])allValues.Clone();
            }

            public static CalvoLioApi.AccessLevel valueOf(string str)
            {
                return (CalvoLioApi.AccessLevel)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<CalvoLioApi.AccessLevel>.Value, str);
            }
        }

        /// <summary>
        /// Three permissions whose value equals the name; getAuthorizationUrl sends the value as
        /// "Permissions".
        /// </summary>
        public sealed class Permissions : java.lang.Enum
        {
            internal static CalvoLioApi.Permissions ReadConstant;
            internal static CalvoLioApi.Permissions AddConstant;
            internal static CalvoLioApi.Permissions ModifyConstant;
            private static CalvoLioApi.Permissions[] allValues;

            private string value;

            private Permissions(string name, int ordinal, string value) : base(name, ordinal)
            {
                this.value = value;
            }

            static Permissions()
            {
                ReadConstant = new CalvoLioApi.Permissions("Read", 0, "Read");
                AddConstant = new CalvoLioApi.Permissions("Add", 1, "Add");
                ModifyConstant = new CalvoLioApi.Permissions("Modify", 2, "Modify");
                allValues = new CalvoLioApi.Permissions[] { ReadConstant, AddConstant, ModifyConstant };
            }

            public static CalvoLioApi.Permissions Read
            {
                get
                {
                    return ReadConstant;
                }
            }

            public static CalvoLioApi.Permissions Add
            {
                get
                {
                    return AddConstant;
                }
            }

            public static CalvoLioApi.Permissions Modify
            {
                get
                {
                    return ModifyConstant;
                }
            }

            public string getValue()
            {
                return this.value;
            }

            public static CalvoLioApi.Permissions[] values()
            {
                return (CalvoLioApi.Permissions[])allValues.Clone();
            }

            public static CalvoLioApi.Permissions valueOf(string str)
            {
                return (CalvoLioApi.Permissions)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<CalvoLioApi.Permissions>.Value, str);
            }
        }
    }
}
