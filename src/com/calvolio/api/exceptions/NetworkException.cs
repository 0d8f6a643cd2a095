/*
 * Defines an API exception for network failures that passes a message and an underlying exception
 * straight to APIException and adds nothing else. Its static constructor calls the base type's
 * static hook. The empty InitNetworkStatics gives other code a way to make that constructor run.
 */
using System;

namespace com.calvolio.api.exceptions {
    
    
    [global::IKVM.Attributes.SourceFileAttribute("NetworkException.kt")]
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
                "Lcom/calvolio/api/exceptions/NetworkException;",
                "Lcom/calvolio/api/exceptions/APIException;",
                "message",
                "",
                "e",
                "Ljava/lang/Exception;",
                "Lkotlin/Exception;",
                "(Ljava/lang/String;Ljava/lang/Exception;)V",
                "CalvoLioApi"}})]
    public sealed class NetworkException : global::com.calvolio.api.exceptions.APIException {
        
        // Calling this empty method triggers the static constructor, because C# runs an explicit
        // static constructor before any static member is used.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public static void InitNetworkStatics() {
        }
        
        // Has no state of its own; message and e are handed to the base type unchanged.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(13)))]
        public NetworkException(string message, global::java.lang.Exception e) : 
                base(message, e) {
        }

        // Only calls the base type's static hook; unlike the other exceptions here, it creates no
        // companion.
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        static NetworkException() {
            global::com.calvolio.api.exceptions.APIException.InitializeClass();
        }
    }
}
