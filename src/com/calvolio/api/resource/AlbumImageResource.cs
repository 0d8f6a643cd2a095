/*
 * AlbumImageResource is a serializable image resource that reports the album-image resource type
 * and refuses patching. Its constructors and its serialization hand all work to the ImageResource
 * base and its shared resource routines. The static constructor first runs the base static setup
 * and then creates the single companion instance that Companion returns.
 */
using System;
using java.io;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using System.ComponentModel;
using kotlin.jvm.@internal;
using org.json;

namespace com.calvolio.api.resource
{
    [SourceFile("AlbumImageResource.kt")]
    [Implements(new string[] { "java.io.Serializable" })]
    public sealed class AlbumImageResource : com.calvolio.api.resource.ImageResource, Serializable.__Interface
    {
        // A fixed serial version ID keeps serialized forms compatible; changing it makes Java
        // serialization reject instances written with the old value.
        private const long serialVersionUID = -8232330411502949828L;
        internal static AlbumImageResource.AlbumImageResourceCompanion AlbumImageCompanionInstance;

        [SpecialName]
        public static void InitializeAlbumImageStatics()
        {
        }

        [LineNumberTable(25)]
        public AlbumImageResource(Config config, APIResponse response)
            : base(config, response)
        {
            // Throws on a null config, though the base constructor has already received it by
            // then.
            Intrinsics.checkNotNullParameter(config, "config");
        }

        [LineNumberTable(26)]
        public AlbumImageResource(Config config, JSONObject dataJson)
            : base(config, dataJson)
        {
            Intrinsics.checkNotNullParameter(config, "config");
        }

        [LineNumberTable(29)]
        public override Resource.Type getResourceType()
        {
            // A fixed type tag, so every instance reports the same type whatever data it was built
            // from.
            return Resource.Type.AlbumImageValue;
        }

        protected internal override bool canPatch()
        {
            // Returns false for every instance, so album images are treated as not patchable.
            return false;
        }

        [LineNumberTable(new byte[] { 159, 180, 105 })]
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Throws(new string[] { "java.io.IOException" })]
        private void writeObject(ObjectOutputStream objectOutputStream)
        {
            // Java serialization calls this private hook by reflection; it hands the writing to
            // the shared base routine so the stream matches what readObject reads back.
            resourceWriteObject(objectOutputStream);
        }

        [LineNumberTable(new byte[] { 159, 185, 105 })]
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Throws(new string[] { "java.io.IOException", "java.lang.ClassNotFoundException" })]
        private void readObject(ObjectInputStream objectInputStream)
        {
            resourceReadObject(objectInputStream);
        }

        static AlbumImageResource()
        {
            // Base statics are set up before the companion is created.
            ImageResource.InitializeImageStatics();
            AlbumImageCompanionInstance = new AlbumImageResource.AlbumImageResourceCompanion((DefaultConstructorMarker)null);
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static AlbumImageResource.AlbumImageResourceCompanion Companion
        {
            [HideFromJava] get { return AlbumImageResource.AlbumImageCompanionInstance; }
        }

        public sealed class AlbumImageResourceCompanion : java.lang.Object
        {
            [LineNumberTable(21)]
            private AlbumImageResourceCompanion()
            {
            }

            /// <summary>
            /// Takes only a marker, which is ignored; the static constructor passes null.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [Modifiers(Modifiers.Synthetic | Modifiers.Public)]
            [LineNumberTable(21)]
            public AlbumImageResourceCompanion(DefaultConstructorMarker defaultConstructorMarker)
                : this()
            {
            }
        }
    }
}
