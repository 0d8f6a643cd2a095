/*
 * Models an album on the remote API as a serializable APIResource. An album is built in one of two
 * ways: from a fetched APIResponse or JSONObject, which goes straight to the base, or, for a new
 * album, from a user nickname and optional folder path. Those two values become override
 * parameters for the POST URI. The class reports its type as album and allows deletion. Java
 * serialization runs through private writeObject and readObject hooks that log and then delegate
 * to the base, and the static constructor sets up base statics before creating the companion.
 */
namespace com.calvolio.api.resource
{
    using IKVM.Attributes;
    using java.io;
    using java.lang;
    using java.util;
    using kotlin.jvm.@internal;
    using org.json;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [SourceFile("AlbumResource.kt"), kotlin.Metadata(mv=new int[] { 1, 4, 2 }, bv=new int[] { 1, 0, 3 }, k=1, d1=new string[] { "" }, d2=new string[] { "Lcom/calvolio/api/resource/AlbumResource;", "Lcom/calvolio/api/APIResource;", "Ljava/io/Serializable;", "config", "Lcom/calvolio/api/Config;", "response", "Lcom/calvolio/api/APIResponse;", "(Lcom/calvolio/api/Config;Lcom/calvolio/api/APIResponse;)V", "dataJson", "Lorg/json/JSONObject;", "(Lcom/calvolio/api/Config;Lorg/json/JSONObject;)V", "albumKey", "", "customHeaders", "", "customParams", "", "Lcom/calvolio/api/APIRequestParam;", "(Lcom/calvolio/api/Config;Ljava/lang/String;Ljava/util/Map;Ljava/util/List;)V", "userNickName", "parentFolder", "Lcom/calvolio/api/resource/Resource;", "(Lcom/calvolio/api/Config;Ljava/lang/String;Lcom/calvolio/api/resource/Resource;)V", "folderPath", "(Lcom/calvolio/api/Config;Ljava/lang/String;Ljava/lang/String;)V", "resourceType", "Lcom/calvolio/api/resource/Resource$Type;", "getResourceType", "()Lcom/calvolio/api/resource/Resource$Type;", "canDelete", "", "readObject", "", "in", "Ljava/io/ObjectInputStream;", "writeObject", "out", "Ljava/io/ObjectOutputStream;", "Companion", "CalvoLioApi" }), ImplementsAttribute(new string[] { "java.io.Serializable" })]
    public sealed partial class AlbumResource : APIResource, java.io.Serializable.__Interface
    {
        // Java serialization compares this value when reading a stream, so changing it makes
        // previously serialized albums fail to load with an InvalidClassException.
        private const long serialVersionUID = 5584723444591775535L;
        private const string API_TYPE = "album";
        // Public string keys for album attributes; each value is its constant's name written in
        // PascalCase, for example NICE_NAME becomes NiceName.
        public const string DESCRIPTION = "Description";
        public const string EXTERNAL = "External";
        public const string NICE_NAME = "NiceName";
        public const string PASSWORD_HINT = "PasswordHint";
        public const string PRIVACY = "Privacy";
        public const string SMUG_SEARCHABLE = "SmugSearchable";
        public const string TITLE = "Title";
        public const string WORLD_SEARCHABLE = "WorldSearchable";
        internal static AlbumCompanion AlbumCompanionInstance;

        // The body is empty on purpose: calling any static member makes the runtime run the static
        // constructor first, so this forces base statics and the companion to exist before use.
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        public static void InitializeAlbumStatics()
        {
        }

        [LineNumberTable(40), MethodImpl(MethodImplOptions.NoInlining)]
        public AlbumResource(Config config, APIResponse response) : base(config, response)
        {
            // The null check runs only after the base constructor has already received config, so
            // a null reaches the base before this rejects it.
            Intrinsics.checkNotNullParameter(config, "config");
        }

        [LineNumberTable(41), MethodImpl(MethodImplOptions.NoInlining)]
        public AlbumResource(Config config, JSONObject dataJson) : base(config, dataJson)
        {
            Intrinsics.checkNotNullParameter(config, "config");
        }

        [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] { 
            159, 128, 86, 105, 107, 109, 99, 141
         })]
        public AlbumResource(Config config, string userNickName, string folderPath) : base(config)
        {
            Intrinsics.checkNotNullParameter(config, "config");
            Intrinsics.checkNotNullParameter(userNickName, "userNickName");
            // The nickname is always put into the map, but the folder path only when it is
            // non-null. For example, nickname "nick" with folderPath null gives a one-entry map,
            // so no folder path key reaches setPOSTUri.
            Map overrideParams = new HashMap();
            overrideParams.put(NEW_RESOURCE_USER_NICKNAME_KEY, userNickName);
            if (folderPath != null)
            {
                overrideParams.put(NEW_RESOURCE_FOLDER_PATH_KEY, folderPath);
            }
            // Must come after the map is complete, because setPOSTUri receives these values as its
            // overrides.
            this.setPOSTUri(config, overrideParams);
        }

        [MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(0x42)]
        public override Resource.Type getResourceType()
        {
            // A constant result, so the type never depends on the JSON or response the album was
            // built from.
            return Resource.Type.AlbumValue;
        }

        public override bool canDelete()
        {
            // Always true, independent of any state the album holds.
            return true;
        }

        // Private hook that ObjectOutputStream calls by reflection when serializing. It logs a
        // verbose timing marker, then lets the base write the resource state, which readObject
        // must read back in the same order.
        [ModifiersAttribute(Modifiers.Private | Modifiers.Final), MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] {
            0x18, 0x85, 0x65, 0xeb, 0x3d, 0xe5, 0x45, 0x69
         }), ThrowsAttribute(new string[] { "java.io.IOException" })]
        private void writeObject(ObjectOutputStream @out)
        {
            Logging.logMessage(Logging.ROOT, Logging.VERBOSE, "com.calvolio.android.TIMING- in AlbumResource writeObject!", new string[0]);
            this.resourceWriteObject(@out);
        }

        // Private hook that ObjectInputStream calls by reflection when deserializing; it logs a
        // verbose marker and restores state through resourceReadObject, mirroring writeObject.
        [ModifiersAttribute(Modifiers.Private | Modifiers.Final), MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] {
            0x22, 0x85, 0x65, 0xeb, 0x3d, 0xe5, 0x45, 0x69
         }), ThrowsAttribute(new string[] { "java.io.IOException", "java.lang.ClassNotFoundException" })]
        private void readObject(ObjectInputStream @in)
        {
            Logging.logMessage(Logging.ROOT, Logging.VERBOSE, "com.calvolio.android.TIMING- in AlbumResource readObject!", new string[0]);
            this.resourceReadObject(@in);
        }

        // Overload for an existing album identified by key, with custom headers. It passes null
        // for custom params, plus the mask and marker arguments the target constructor takes.
        [SignatureAttribute("(Lcom/calvolio/api/Config;Ljava/lang/String;Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)V"), MethodImpl(MethodImplOptions.NoInlining)]
        public AlbumResource(Config config, string albumKey, Map customHeaders) : this(config, albumKey, customHeaders, null, 8, null)
        {
        }

        // Key-only overload: headers and params are both null, with the mask and marker arguments
        // the target constructor takes.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AlbumResource(Config config, string albumKey) : this(config, albumKey, null, null, 12, null)
        {
        }

        static AlbumResource()
        {
            // Base statics are initialized first, so the base is ready before the companion is
            // created.
            APIResource.InitializeStatics();
            AlbumCompanionInstance = new AlbumCompanion(null);
        }

        [HideFromJava, MethodImpl(MethodImplOptions.NoInlining)]
        public static implicit operator java.io.Serializable(AlbumResource resource)
        {
            java.io.Serializable serializable;
            // Stores the album reference in the Serializable value type, letting an album be
            // passed wherever that type is expected.
            serializable.__n419d09ce27d40ccf8a2fb2a7 = resource;
            return serializable;
        }

        [ModifiersAttribute(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static AlbumCompanion Companion
        {
            [HideFromJava]
            get
            {
                // Returns the instance created in the static constructor, so it is set before any
                // caller can read it.
                return AlbumCompanionInstance;
            }
        }

        // Has no members beyond its constructors. The private one is called only through the
        // public overload, which ignores its marker, and the static constructor passes null for
        // it.
        [kotlin.Metadata(mv=new int[] { 1, 4, 2 }, bv=new int[] { 1, 0, 3 }, k=1, d1=new string[] { "" }, d2=new string[] { "Lcom/calvolio/api/resource/AlbumResource$Companion;", "", "()V", "API_TYPE", "", "DESCRIPTION", "EXTERNAL", "NICE_NAME", "PASSWORD_HINT", "PRIVACY", "SMUG_SEARCHABLE", "TITLE", "WORLD_SEARCHABLE", "serialVersionUID", "", "CalvoLioApi" })]
        public sealed class AlbumCompanion : java.lang.Object
        {
            [LineNumberTable(0x19), MethodImpl(MethodImplOptions.NoInlining)]
            private AlbumCompanion()
            {
            }

            [ModifiersAttribute(Modifiers.Public | Modifiers.Synthetic), LineNumberTable(0x19), EditorBrowsable(EditorBrowsableState.Never), MethodImpl(MethodImplOptions.NoInlining)]
            public AlbumCompanion(DefaultConstructorMarker marker) : this()
            {
            }
        }
    }
}
