/*
 * Defines the base API exception, which passes a message and an optional cause to
 * java.lang.Exception and offers three standard message strings. A second constructor takes a bit
 * mask and drops the cause when bit 2 is set. The companion holds no state.
 */
using kotlin.jvm.@internal;

namespace com.calvolio.api.exceptions
{
    public class APIException : java.lang.Exception
    {
        public const string API_CREATE_ERROR = "Error creating API class";
        public const string SERVICE_CREATE_ERROR = "Error creating OAuth Service class";
        public const string ENDPOINT_EXECUTION_ERROR = "Error executing endpoint";
        internal static APIException.ExceptionCompanion CompanionInstance;

        public static void InitializeClass()
        {
        }

        public APIException(string message, java.lang.Exception e) : base(message, e)
        {
        }

        /// <summary>
        /// Example: mask 2 or 3 passes a null cause, and mask 0 or 1 passes e. The marker argument
        /// is not read.
        /// </summary>
        public APIException(string message, java.lang.Exception e, int mask, DefaultConstructorMarker marker) : this(message, (mask & 2) != 0 ? null : e)
        {
        }

        static APIException()
        {
            CompanionInstance = new APIException.ExceptionCompanion(null);
        }

        public static APIException.ExceptionCompanion Companion
        {
            get
            {
                return CompanionInstance;
            }
        }

        public sealed class ExceptionCompanion : java.lang.Object
        {
            private ExceptionCompanion()
            {
            }

            public ExceptionCompanion(DefaultConstructorMarker marker) : this()
            {
            }
        }
    }
}
