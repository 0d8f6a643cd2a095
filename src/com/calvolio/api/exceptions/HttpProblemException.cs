/*
 * Defines an API exception for HTTP-level problems that passes a message and an optional
 * underlying exception to its base type. A second constructor takes a bit mask and a marker so
 * callers can leave the cause out. A nested companion sits alongside the UNKNOWN_RESPONSE_STATUS
 * constant. The static constructor builds the companion's single instance after calling the base
 * type's static hook.
 */
using System;

namespace com.calvolio.api.exceptions {
    
    
    [global::IKVM.Attributes.SourceFileAttribute("HttpProblemException.kt")]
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
                "Lcom/calvolio/api/exceptions/HttpProblemException;",
                "Lcom/calvolio/api/exceptions/APIException;",
                "message",
                "",
                "responseStatus",
                "",
                "e",
                "Ljava/lang/Exception;",
                "Lkotlin/Exception;",
                "(Ljava/lang/String;ILjava/lang/Exception;)V",
                "Companion",
                "CalvoLioApi"}})]
    public sealed class HttpProblemException : global::com.calvolio.api.exceptions.APIException {
        
        // Compile-time constant -1. Because it is const, its value is copied into any code that
        // reads it, so changing it requires rebuilding those readers.
        public const int UNKNOWN_RESPONSE_STATUS = -1;
        
        // Companion instance created in the static constructor and returned by Companion.
        internal static HttpProblemCompanion HttpProblemCompanionInstance;
        
        // Has an empty body, but calling it makes the runtime run the static constructor below
        // first, since C# runs an explicit static constructor before any static member is used.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public static void InitHttpProblemStatics() {
        }
        
        // Hands the message and cause straight to the base APIException. The mask constructor
        // below can pass null for e here.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(14)))]
        public HttpProblemException(string message, int responseStatus, global::java.lang.Exception e) : 
                base(message, e) {
        }

        // If bit 4 of mask is set, e is replaced with null before chaining; the marker is never
        // read. Example: mask 4 or 6 drops the cause, while mask 0 or 2 keeps it.
        public HttpProblemException(string message, int responseStatus, global::java.lang.Exception e, int mask, global::kotlin.jvm.@internal.DefaultConstructorMarker marker) : 
                this(message, responseStatus, (mask & 4) != 0 ? null : e) {
        }

        static HttpProblemException() {
            // Runs the base type's static hook before this type's companion is assigned.
            global::com.calvolio.api.exceptions.APIException.InitializeClass();
            global::com.calvolio.api.exceptions.HttpProblemException.HttpProblemCompanionInstance = new HttpProblemCompanion(null);
        }
        
        // Returns the same instance on every call, since the static constructor assigns it only
        // once.
        [global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        public static HttpProblemCompanion Companion {
            [global::IKVM.Attributes.HideFromJavaAttribute()]
            get {
                return global::com.calvolio.api.exceptions.HttpProblemException.HttpProblemCompanionInstance;
            }
        }
        
        // Has no members besides its constructors. Only the marker constructor is public, and the
        // outer static constructor calls it with a null marker.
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
                    "Lcom/calvolio/api/exceptions/HttpProblemException$Companion;",
                    "",
                    "()V",
                    "UNKNOWN_RESPONSE_STATUS",
                    "",
                    "CalvoLioApi"}})]
        public sealed class HttpProblemCompanion : java.lang.Object {
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(15)))]
            private HttpProblemCompanion() {
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Synthetic)]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(15)))]
            public HttpProblemCompanion(global::kotlin.jvm.@internal.DefaultConstructorMarker marker) : 
                    this() {
            }
        }
    }
}
