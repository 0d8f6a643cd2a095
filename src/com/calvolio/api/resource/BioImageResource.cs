/*
 * Models a biography image as a serializable ImageResource. Both constructors pass the config and
 * either an APIResponse or a JSONObject to the base, check config for null, and then store
 * BioImage as the resource type that getResourceType returns. canPatch returns false for every
 * instance. The serialization hooks hand the work to the base's resourceWriteObject and
 * resourceReadObject, and the static constructor prepares ImageResource statics before creating
 * the companion.
 */
namespace com.calvolio.api.resource
{
    using IKVM.Attributes;
    using java.io;
    using java.lang;
    using kotlin.jvm.@internal;
    using org.json;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [SourceFile("BioImageResource.kt"), 
    kotlin.Metadata(mv=new int[] { 1, 4, 2 }, bv=new int[] { 1, 0, 3 }, k=1, d1=new string[] { "" }, d2=new string[] { "Lcom/calvolio/api/resource/BioImageResource;", "Lcom/calvolio/api/resource/ImageResource;", "Ljava/io/Serializable;", "config", "Lcom/calvolio/api/Config;", "response", "Lcom/calvolio/api/APIResponse;", "(Lcom/calvolio/api/Config;Lcom/calvolio/api/APIResponse;)V", "dataJson", "Lorg/json/JSONObject;", "(Lcom/calvolio/api/Config;Lorg/json/JSONObject;)V", "resourceType", "Lcom/calvolio/api/resource/Resource$Type;", "getResourceType", "()Lcom/calvolio/api/resource/Resource$Type;", "canPatch", "", "readObject", "", "in", "Ljava/io/ObjectInputStream;", "writeObject", "out", "Ljava/io/ObjectOutputStream;", "Companion", "CalvoLioApi" }), ImplementsAttribute(new string[] { "java.io.Serializable" })]
    public sealed class BioImageResource : ImageResource, java.io.Serializable.__Interface
    {
        // Assigned only in the constructors, after the base constructor has run, and never changed
        // afterwards.
        [ModifiersAttribute(Modifiers.Private | Modifiers.Final)]
        private Resource.Type resourceType;
        // Java serialization checks this value when reading; changing it makes previously
        // serialized bio images fail to load.
        private const long serialVersionUID = -5029304114982882323L;
        internal static BioImageCompanion BioImageCompanionInstance;

        // Empty body; calling it makes the runtime run the static constructor, which initializes
        // ImageResource statics and the companion.
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        public static void InitializeBioImageStatics()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] { 159, 136, 107, 170 })]
        public BioImageResource(Config config, APIResponse response) : base(config, response)
        {
            Intrinsics.checkNotNullParameter(config, "config");
            // The type is stored per instance rather than returned as a constant, and set only
            // once the base constructor has finished with config and response.
            this.resourceType = Resource.Type.BioImageValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] { 159, 136, 139, 138 })]
        public BioImageResource(Config config, JSONObject dataJson) : base(config, dataJson)
        {
            Intrinsics.checkNotNullParameter(config, "config");
            this.resourceType = Resource.Type.BioImageValue;
        }

        // Returns the field set in the constructors, which always holds BioImageValue.
        public override Resource.Type getResourceType()
        {
            return this.resourceType;
        }

        // Returns false whatever the image's data, so this type never reports that it can be
        // patched.
        protected internal override bool canPatch()
        {
            return false;
        }

        // Private hook that ObjectOutputStream calls by reflection. Unlike the album hook, it logs
        // nothing and only delegates to resourceWriteObject.
        [ModifiersAttribute(Modifiers.Private | Modifiers.Final), MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] { 159, 179, 105 }), ThrowsAttribute(new string[] { "java.io.IOException" })]
        private void writeObject(ObjectOutputStream @out)
        {
            this.resourceWriteObject(@out);
        }

        // Private hook that ObjectInputStream calls by reflection; it must mirror writeObject, so
        // both go through the base's matching read and write methods.
        [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] { 159, 184, 105 }), ModifiersAttribute(Modifiers.Private | Modifiers.Final), ThrowsAttribute(new string[] { "java.io.IOException", "java.lang.ClassNotFoundException" })]
        private void readObject(ObjectInputStream @in)
        {
            this.resourceReadObject(@in);
        }

        static BioImageResource()
        {
            // ImageResource statics are set up first so the base is ready before the companion
            // exists.
            ImageResource.InitializeImageStatics();
            BioImageCompanionInstance = new BioImageCompanion(null);
        }

        [HideFromJava, MethodImpl(MethodImplOptions.NoInlining)]
        public static implicit operator java.io.Serializable(BioImageResource resource)
        {
            java.io.Serializable serializable;
            // Stores the image reference in the Serializable value type so it can be passed where
            // that type is expected.
            serializable.__n419d09ce27d40ccf8a2fb2a7 = resource;
            return serializable;
        }

        [ModifiersAttribute(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static BioImageCompanion Companion
        {
            [HideFromJava]
            get
            {
                // Returns the instance the static constructor created, which is set before this
                // getter can run.
                return BioImageCompanionInstance;
            }
        }

        // The public constructor ignores its marker and calls the private one, and the static
        // constructor passes null as that marker.
        [kotlin.Metadata(mv=new int[] { 1, 4, 2 }, bv=new int[] { 1, 0, 3 }, k=1, d1=new string[] { "" }, d2=new string[] { "Lcom/calvolio/api/resource/BioImageResource$Companion;", "", "()V", "serialVersionUID", "", "CalvoLioApi" })]
        public sealed class BioImageCompanion : java.lang.Object
        {
            [MethodImpl(MethodImplOptions.NoInlining), ModifiersAttribute(Modifiers.Public | Modifiers.Synthetic), LineNumberTable(0x15), EditorBrowsable(EditorBrowsableState.Never)]
            public BioImageCompanion(DefaultConstructorMarker marker) : this()
            {
            }

            [LineNumberTable(0x15), MethodImpl(MethodImplOptions.NoInlining)]
            private BioImageCompanion()
            {
            }
        }
    }
}
