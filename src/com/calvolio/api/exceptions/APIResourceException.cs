/*
 * Specializes APIException for failures in building resources from server JSON, with a message
 * constant for each failure kind and a mutable response body slot. The body is set apart from
 * construction, so it stays null until setResponseBody is called. Static setup first forces
 * APIException's static initialization and then creates this class's own companion.
 */
using kotlin.jvm.@internal;

namespace com.calvolio.api.exceptions
{
    public class APIResourceException : APIException
    {
        private string responseBody;
        public const string RESOURCE_JSON_ERROR = "Error constructing Resource(s) from response- invalid or incomplete JSON data returned from server.";
        public const string RESOURCE_JSON_NO_RESPONSE_FIELD = "Error constructing Resource- no \"Response\" field in JSON response.";
        public const string RESOURCE_JSON_LOCATOR_ERROR = "Error constructing Resource(s)- missing valid \"Locator\" or \"LocatorType\" field in Response data.";
        public const string RESOURCE_JSON_MULTI_LOCATOR_ERROR = "Error constructing multiple Resources- missing array of Resource data for Locator type";
        internal static APIResourceException.ResourceExceptionCompanion ResourceExceptionCompanionInstance;

        public static void InitResourceExceptionStatics()
        {
        }

        public APIResourceException(string message, java.lang.Exception e) : base(message, e)
        {
        }

        /// <summary>
        /// Uses the same mask rule as the base: when bit 2 is set, as in mask 2, e is replaced with
        /// a null cause.
        /// </summary>
        public APIResourceException(string message, java.lang.Exception e, int mask, DefaultConstructorMarker marker) : this(message, (mask & 2) != 0 ? null : e)
        {
        }

        public void setResponseBody(string responseBody)
        {
            // There is no check, so null or a later call overwrites any earlier body.
            this.responseBody = responseBody;
        }

        public string getResponseBody()
        {
            return this.responseBody;
        }

        static APIResourceException()
        {
            // Calling this empty method runs APIException's static constructor, so its companion
            // is created before this one.
            APIException.InitializeClass();
            ResourceExceptionCompanionInstance = new APIResourceException.ResourceExceptionCompanion(null);
        }

        /// <summary>
        /// Hides the base Companion, so APIResourceException.Companion returns this class's own
        /// companion.
        /// </summary>
        public static new APIResourceException.ResourceExceptionCompanion Companion
        {
            get
            {
                return ResourceExceptionCompanionInstance;
            }
        }

        public sealed class ResourceExceptionCompanion : java.lang.Object
        {
            private ResourceExceptionCompanion()
            {
            }

            public ResourceExceptionCompanion(DefaultConstructorMarker marker) : this()
            {
            }
        }
    }
}
