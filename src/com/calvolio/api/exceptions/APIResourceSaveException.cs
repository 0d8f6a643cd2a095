/*
 * Builds an exception for a failed resource save from either an API response or a caught
 * exception, reducing each to an error code, an error message and two flags. The response
 * constructor takes the code and message from the image-upload fields when the response says it is
 * one. Otherwise it keeps the response status with a fixed message. It then asks the nested
 * companion whether that code is retryable and logs the response. The exception constructor keeps
 * the code at the none value and uses the cause's localized text. getMessage and
 * getLocalizedMessage both return the stored error message instead of the base message.
 */
using System;

namespace com.calvolio.api.exceptions {
    
    
    [global::IKVM.Attributes.SourceFileAttribute("APIResourceSaveException.kt")]
    [global::kotlin.MetadataAttribute(new object[] {
            ((byte)(64)),
            "Lkotlin/Metadata;",
            "mv",
            new object[] {
                ((byte)(91)),
                ((int)(1)),
                ((int)(4)),
                ((int)(2))},
            "bv",
            new object[] {
                ((byte)(91)),
                ((int)(1)),
                ((int)(0)),
                ((int)(3))},
            "k",
            ((int)(1)),
            "d1",
            new object[] {
                ((byte)(91)),
                ""},
            "d2",
            new object[] {
                ((byte)(91)),
                "Lcom/calvolio/api/exceptions/APIResourceSaveException;",
                "Lcom/calvolio/api/exceptions/APIResourceException;",
                "response",
                "Lcom/calvolio/api/APIResponse;",
                "(Lcom/calvolio/api/APIResponse;)V",
                "cause",
                "Ljava/lang/Exception;",
                "Lkotlin/Exception;",
                "(Ljava/lang/Exception;)V",
                "errorCode",
                "",
                "getErrorCode",
                "()I",
                "setErrorCode",
                "(I)V",
                "errorMessage",
                "",
                "getErrorMessage",
                "()Ljava/lang/String;",
                "setErrorMessage",
                "(Ljava/lang/String;)V",
                "<set-?>",
                "",
                "isNonspecificCause",
                "()Z",
                "isRetryable",
                "setRetryable",
                "(Z)V",
                "message",
                "getMessage",
                "getLocalizedMessage",
                "setErrorCodeAndMessage",
                "",
                "code",
                "setResponseErrorCode",
                "setResponseErrorMessage",
                "Companion",
                "CalvoLioApi"}})]
    public sealed class APIResourceSaveException : global::com.calvolio.api.exceptions.APIResourceException {
        
        // Starts at ERROR_CODE_NONE in both constructors. It is then set from the response status
        // or image-upload code, or later through setErrorCode.
        private int errorCode;
        
        // Returned by getMessage and getLocalizedMessage. It stays null when the response
        // constructor gets a null response, since nothing assigns it on that path.
        private string errorMessage;
        
        // Computed once in the response constructor from the final error code. setErrorCode does
        // not recompute it, so code that changes the error code must call setRetryable as well to
        // keep the two consistent.
        private bool retryable;
        
        // True only when a response that is not an image-upload response supplied the code, so the
        // message is the generic default rather than one read from the response.
        private bool nonspecificCause;
        
        // Marks that no code was taken from a response. -1 is also absent from the retryable list,
        // so it always yields not retryable.
        public const int ERROR_CODE_NONE = -1;
        
        // Message used when the response has no image-upload message; whenever it is set,
        // nonspecificCause is set to true alongside it.
        private const string DEFAULT_FAILURE_MESSAGE = "Save failed";
        
        // The single companion created by the static constructor; the response constructor passes
        // it to IsRetryableCode.
        internal static APIResourceSaveCompanion APIResourceSaveCompanionInstance;
        
        // Has an empty body, but calling it makes the runtime run this type's static constructor
        // first, since C# runs an explicit static constructor before any static member is used.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public static void InitSaveStatics() {
        }
        
        // Passes a null message and cause to the base, then fills the fields from the response.
        // Example: a non-image-upload response with status 503 gives errorCode 503, errorMessage
        // "Save failed", nonspecificCause true and retryable true; status 404 on the same path
        // gives retryable false. A null response leaves errorCode -1, errorMessage null and both
        // flags false, and only logs.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159,
                182,
                234,
                55,
                231,
                74,
                102,
                108,
                103,
                130,
                200,
                103,
                201,
                102,
                103,
                168,
                145,
                97,
                103,
                117,
                129,
                231,
                59,
                228,
                72,
                133,
                101,
                101,
                101,
                108,
                110,
                228,
                57,
                229,
                74,
                141,
                148,
                11,
                197})]
        public APIResourceSaveException(global::com.calvolio.api.APIResponse response) : 
                base(null, null) {
            // Set before any branch so the null-response path still reports the none code.
            this.errorCode = ERROR_CODE_NONE;
            if (response != null) {
                // Hands the raw body text to the base type's setter before any field is derived.
                this.setResponseBody(response.getBodyString());
                int code;
                code = response.getStatus();
                string message;
                // An image-upload response replaces the status with its own code and message, and
                // that path leaves nonspecificCause false.
                if (response.isImageUploadResponse()) {
                    code = response.getImageUploadResponseCode();
                    message = response.getImageUploadResponseMessage();
                }
                else {
                    message = DEFAULT_FAILURE_MESSAGE;
                    this.nonspecificCause = true;
                }
                // Writes code and message through the private setters; neither setter touches the
                // flags.
                this.setErrorCodeAndMessage(code, message);
                // Retryability follows the final code, so for image uploads it is judged by the
                // upload code, not by the response status.
                this.retryable = APIResourceSaveCompanion.IsRetryableCode(APIResourceSaveCompanionInstance, code);
                string responseString;
                // getResponseJSON can throw JSONException. The catch supplies fallback text, so
                // the debug log still gets written instead of the constructor failing.
                try {
                    responseString = java.lang.String.valueOf(response.getResponseJSON());
                }
                catch (global::org.json.JSONException) {
                    responseString = "(no \"Response\" block in JSON response data)";
                }
                // Logs the response status, not the possibly replaced error code, together with
                // the JSON text.
                com.calvolio.api.Logging.logMessage(com.calvolio.api.Logging.ROOT, "APIResourceSaveException", "", com.calvolio.api.Logging.DEBUG, "Creating APIResourceSaveException with Response ({0}):\n{1}", new string[] {
                            java.lang.String.valueOf(response.getStatus()),
                            responseString});
                // Writes the header dump at the TRACE level, separate from the DEBUG summary
                // above.
                response.dumpResponseHeadersToLog(com.calvolio.api.Logging.TRACE);
            }
            else {
                com.calvolio.api.Logging.logMessage(com.calvolio.api.Logging.ROOT, "APIResourceSaveException", "", com.calvolio.api.Logging.DEBUG, "Created APIResourceSaveException with NULL Response", new string[] {
                            });
            }
        }
        
        // Passes the cause to the base with a null message. errorCode stays -1 and retryable stays
        // false, so an exception-wrapped failure is not retryable unless setRetryable is called.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                39,
                234,
                6,
                231,
                123,
                113,
                103,
                148,
                15})]
        public APIResourceSaveException(global::java.lang.Exception cause) : 
                base(null, cause) {
            this.errorCode = ERROR_CODE_NONE;
            string errorMessage;
            if (cause != null) {
                // Uses the cause's localized text, which may itself be null. A null cause gets a
                // fixed placeholder instead.
                errorMessage = java.lang.Throwable.instancehelper_getLocalizedMessage(cause);
            }
            else {
                errorMessage = "(null exception)";
            }
            // Only the message is set here; the code keeps its none value.
            this.setResponseErrorMessage(errorMessage);
            com.calvolio.api.Logging.logMessage(com.calvolio.api.Logging.ROOT, "APIResourceSaveException", "", com.calvolio.api.Logging.DEBUG, "Creating APIResourceSaveException with Exception ({0})", new string[] {
                        errorMessage});
        }
        
        // Replaces the base message, which both constructors pass as null, with the stored error
        // message.
        public override string getMessage() {
            return this.errorMessage;
        }
        
        [global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
        private void setResponseErrorCode(int code) {
            this.errorCode = code;
        }
        
        // Sets the code first, then the message. It changes neither retryable nor
        // nonspecificCause.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                56,
                103,
                105})]
        private void setErrorCodeAndMessage(int code, string message) {
            this.setResponseErrorCode(code);
            this.setResponseErrorMessage(message);
        }
        
        [global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
        private void setResponseErrorMessage(string message) {
            this.errorMessage = message;
        }
        
        public int getErrorCode() {
            return this.errorCode;
        }
        
        public void setErrorCode(int errorCode) {
            this.errorCode = errorCode;
        }
        
        public string getErrorMessage() {
            return this.errorMessage;
        }
        
        public void setErrorMessage(string errorMessage) {
            this.errorMessage = errorMessage;
        }
        
        public bool isRetryable() {
            return this.retryable;
        }
        
        public void setRetryable(bool retryable) {
            this.retryable = retryable;
        }
        
        public bool isNonspecificCause() {
            return this.nonspecificCause;
        }
        
        // Delegates to getMessage, so the localized and plain messages are the same text.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(102)))]
        public override string getLocalizedMessage() {
            return this.getMessage();
        }

        // Runs the base type's static hook first. It then creates the one companion instance that
        // Companion returns and the response constructor uses.
        static APIResourceSaveException() {
            global::com.calvolio.api.exceptions.APIResourceException.InitResourceExceptionStatics();
            global::com.calvolio.api.exceptions.APIResourceSaveException.APIResourceSaveCompanionInstance = new APIResourceSaveCompanion(null);
        }
        
        [global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        public static APIResourceSaveCompanion Companion {
            [global::IKVM.Attributes.HideFromJavaAttribute()]
            get {
                return global::com.calvolio.api.exceptions.APIResourceSaveException.APIResourceSaveCompanionInstance;
            }
        }
        
        // Holds the retryable-code check. Its parameterless constructor is private, so the outer
        // static constructor builds the only instance through the marker constructor.
        [global::kotlin.MetadataAttribute(new object[] {
                ((byte)(64)),
                "Lkotlin/Metadata;",
                "mv",
                new object[] {
                    ((byte)(91)),
                    ((int)(1)),
                    ((int)(4)),
                    ((int)(2))},
                "bv",
                new object[] {
                    ((byte)(91)),
                    ((int)(1)),
                    ((int)(0)),
                    ((int)(3))},
                "k",
                ((int)(1)),
                "d1",
                new object[] {
                    ((byte)(91)),
                    ""},
                "d2",
                new object[] {
                    ((byte)(91)),
                    "Lcom/calvolio/api/exceptions/APIResourceSaveException$Companion;",
                    "",
                    "()V",
                    "DEFAULT_FAILURE_MESSAGE",
                    "",
                    "ERROR_CODE_NONE",
                    "",
                    "isRetryableByErrorCode",
                    "",
                    "code",
                    "CalvoLioApi"}})]
        public sealed class APIResourceSaveCompanion : java.lang.Object {
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(12)))]
            private APIResourceSaveCompanion() {
            }
            
            // Returns true for exactly nine codes: 60, 61, 62, 98, 99, 408, 500, 503 and 504.
            // Example: 503 gives true, while 404 and ERROR_CODE_NONE (-1) give false.
            [global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
            private bool isRetryableByErrorCode(int code) {
                switch (code) {
                    case 60:
                    case 61:
                    case 62:
                    case 98:
                    case 99:
                    case 408:
                    case 500:
                    case 503:
                    case 504:
                        return true;
                    default:
                        return false;
                }
            }
            
            // Static entry point the outer constructor uses to reach the private check. The
            // companion argument must not be null, or the instance call throws
            // NullReferenceException.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Synthetic)]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(12)))]
            public static bool IsRetryableCode(APIResourceSaveCompanion companion, int code) {
                return companion.isRetryableByErrorCode(code);
            }
            
            // The marker argument is never read; it only provides a public route to the private
            // constructor.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Synthetic)]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(12)))]
            public APIResourceSaveCompanion(global::kotlin.jvm.@internal.DefaultConstructorMarker marker) : 
                    this() {
            }
        }
    }
}
