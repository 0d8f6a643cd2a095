/*
 * Defines an OAuth token exception on top of the Scribe library's OAuthException, passing a
 * message and an optional cause to it. A second constructor takes a bit mask and a marker so the
 * cause can be left out. A nested companion is created once in the static constructor and returned
 * by Companion. TIMESTAMP_REFUSED is a fixed public string kept on the outer type.
 */
namespace com.calvolio.api.exceptions {
    
    
    [global::IKVM.Attributes.SourceFileAttribute("OAuthTokenException.kt")]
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
                "Lcom/calvolio/api/exceptions/OAuthTokenException;",
                "Lorg/scribe/exceptions/OAuthException;",
                "message",
                "",
                "e",
                "Ljava/lang/Exception;",
                "Lkotlin/Exception;",
                "(Ljava/lang/String;Ljava/lang/Exception;)V",
                "Companion",
                "CalvoLioApi"}})]
    public sealed class OAuthTokenException : global::org.scribe.exceptions.OAuthException {
        
        // Uses the field name that Java serialization checks for a class version id.
        private const long serialVersionUID = 1234321L;
        
        // Public string constant. Being const, its value is copied into code that reads it, so
        // changing it requires rebuilding those callers.
        public const string TIMESTAMP_REFUSED = "timestamp_refused";
        
        // Set once by the static constructor and returned by Companion on every call.
        internal static OAuthTokenCompanion CompanionInstance;
        
        // Has an empty body, but calling it forces the static constructor to run first, since C#
        // runs an explicit static constructor before any static member is used.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public static void InitOAuthStatics() {
        }
        
        // Passes message and e unchanged to the Scribe OAuthException constructor.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(8)))]
        public OAuthTokenException(string message, global::java.lang.Exception e) : 
                base(message, e) {
        }
        
        // If bit 2 of mask is set, e is replaced with null; the marker is never read. Example:
        // mask 2 or 3 drops the cause, while mask 0 or 1 keeps it.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public OAuthTokenException(string message, global::java.lang.Exception e, int mask, global::kotlin.jvm.@internal.DefaultConstructorMarker marker) : 
                this(message, (mask & 2) != 0 ? null : e) {
        }

        // Builds the companion through its marker constructor with a null marker. Unlike the other
        // exceptions here, it calls no base static hook first.
        static OAuthTokenException() {
            global::com.calvolio.api.exceptions.OAuthTokenException.CompanionInstance = new OAuthTokenCompanion(null);
        }
        
        [global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        public static OAuthTokenCompanion Companion {
            [global::IKVM.Attributes.HideFromJavaAttribute()]
            get {
                return global::com.calvolio.api.exceptions.OAuthTokenException.CompanionInstance;
            }
        }
        
        // Has no members besides its constructors. The public one ignores its marker and chains to
        // the private parameterless one, which is how the outer static constructor gets its single
        // instance.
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
                    "Lcom/calvolio/api/exceptions/OAuthTokenException$Companion;",
                    "",
                    "()V",
                    "TIMESTAMP_REFUSED",
                    "",
                    "serialVersionUID",
                    "",
                    "CalvoLioApi"}})]
        public sealed class OAuthTokenCompanion : java.lang.Object {
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Synthetic)]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(9)))]
            public OAuthTokenCompanion(global::kotlin.jvm.@internal.DefaultConstructorMarker marker) : 
                    this() {
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTableAttribute(((ushort)(9)))]
            private OAuthTokenCompanion() {
            }
        }
    }
}
