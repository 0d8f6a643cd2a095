/*
 * Represents an API folder resource as a serializable object, either wrapping data the server
 * already returned or preparing a new folder for creation. The creating constructors store the new
 * name under the Name field. They then build a map holding the owner's nickname and, where known,
 * the parent folder path, and setPOSTUri turns that map into the address the folder is posted to.
 * Every instance reports the Folder resource type and allows patching and deletion. Java
 * serialization goes through writeObject and readObject, which log a message and then hand the
 * stream to the shared resource routines.
 */
namespace com.calvolio.api.resource
{
	[global::IKVM.Attributes.SourceFileAttribute("FolderResource.kt")]
	public sealed partial class FolderResource : APIResource, java.io.Serializable.__Interface
	{
		/// <summary>
		/// Java serialization compares this value when reading a stream, so changing it makes
		/// previously written folders fail to deserialize.
		/// </summary>
		private const long serialVersionUID = 4497360623986177892L;
		
		private const string API_TYPE_BASE = "folder/user/";
		
		/// <summary>
		/// These are field names used as keys into the folder's data, and URL_PATH is what a child
		/// folder reads from its parent to find where it belongs.
		/// </summary>
		public const string URL_PATH = "UrlPath";
		
		public const string DESCRIPTION = "Description";
		
		public const string NAME = "Name";
		
		public const string PASSWORD_HINT = "PasswordHint";
		
		public const string PRIVACY = "Privacy";
		
		public const string SMUG_SEARCHABLE = "SmugSearchable";
		
		public const string URL_NAME = "UrlName";
		
		public const string WORLD_SEARCHABLE = "WorldSearchable";
		
		/// <summary>
		/// There is a single instance, created in the static constructor and returned by the
		/// Companion property.
		/// </summary>
		internal static FolderCompanion FolderCompanionInstance;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void InitializeFolderStatics()
		{
		}
		
		[global::IKVM.Attributes.SourceFileAttribute("FolderResource.kt")]
		public sealed class FolderCompanion : java.lang.Object
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute((ushort)23)]
			private FolderCompanion()
			{
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute((ushort)23)]
			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public FolderCompanion(global::kotlin.jvm.@internal.DefaultConstructorMarker a)
				: this()
			{
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)38)]
		public FolderResource(Config config, APIResponse response)
		: base(config, response)
		{
			// Only config is checked here, and response is passed to the base constructor as
			// given.
			global::kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(config, "config");
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)39)]
		public FolderResource(Config config, global::org.json.JSONObject dataJson)
		: base(config, dataJson)
		{
			// Only config is checked here, and dataJson is passed to the base constructor as
			// given.
			global::kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(config, "config");
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 128, 118, 97, 136, 142, 107, 109, 99, 141 })]
		public FolderResource(Config config, string userNickName, string folderPath, string newFolderName)
		: base(config)
		{
			global::kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(config, "config");
			global::kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(userNickName, "userNickName");
			// The literal matches NAME, and newFolderName is stored without a null check, unlike
			// config and userNickName.
			this.set("Name", newFolderName);
			global::java.util.Map map = new global::java.util.HashMap();
			map.put(NEW_RESOURCE_USER_NICKNAME_KEY, userNickName);
			// When folderPath is null, the key is left out, so a call with nickname "someuser" and
			// no path gives setPOSTUri a one-entry map.
			if (folderPath != null)
			{
				map.put(NEW_RESOURCE_FOLDER_PATH_KEY, folderPath);
			}
			// This must run after the map is complete, because setPOSTUri receives only config and
			// this map to build the creation address.
			setPOSTUri(config, map);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)82)]
		public override global::com.calvolio.api.resource.Resource.Type getResourceType()
		{
			// This is a fixed value, so every FolderResource reports the Folder type whether it
			// was built from server data or for creation.
			return global::com.calvolio.api.resource.Resource.Type.FolderValue;
		}
		
		protected internal override bool canPatch()
		{
			// This always returns true, so folders can be patched in every state.
			return true;
		}
		
		public override bool canDelete()
		{
			// This always returns true, so folders can be deleted in every state.
			return true;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.io.IOException" })]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 44, 133, 101, 235, 61, 229, 69, 105 })]
		private void writeObject(java.io.ObjectOutputStream a)
		{
			// The message is logged at verbose level, and the shared routine does the actual
			// writing.
			Logging.logMessage(Logging.ROOT, Logging.VERBOSE, "com.calvolio.android.TIMING- in FolderResource writeObject!", new string[0]);
			resourceWriteObject(a);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.io.IOException", "java.lang.ClassNotFoundException" })]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 54, 133, 101, 235, 61, 229, 69, 105 })]
		private void readObject(java.io.ObjectInputStream a)
		{
			// The message is logged at verbose level, and the shared routine does the actual
			// reading.
			Logging.logMessage(Logging.ROOT, Logging.VERBOSE, "com.calvolio.android.TIMING- in FolderResource readObject!", new string[0]);
			resourceReadObject(a);
		}
		
		/// <summary>
		/// This forwards to the longer overload with a null list and the flag value 16, leaving the
		/// other arguments as given.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/calvolio/api/Config;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map<Ljava/lang/St" +
		    "ring;Ljava/lang/String;>;)V")]
		public FolderResource(Config config, string userNickName, string folderPath, global::java.util.Map customHeaders)
		: this(config, userNickName, folderPath, customHeaders, default(global::java.util.List), 16, default(global::kotlin.jvm.@internal.DefaultConstructorMarker))
		{
		}
		
		/// <summary>
		/// This forwards to the longer overload with null headers and a null list, together with
		/// the flag value 24.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FolderResource(Config config, string userNickName, string folderPath)
		: this(config, userNickName, folderPath, default(global::java.util.Map), default(global::java.util.List), 24, default(global::kotlin.jvm.@internal.DefaultConstructorMarker))
		{
		}
		
		/// <summary>
		/// This forwards to the longer overload with a null folder path, null headers and a null
		/// list, together with the flag value 28.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FolderResource(Config config, string userNickName)
		: this(config, userNickName, default(string), default(global::java.util.Map), default(global::java.util.List), 28, default(global::kotlin.jvm.@internal.DefaultConstructorMarker))
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 125, 150, 105, 231, 105, 226, 23, 69, 151, 142, 107, 109, 119 })]
		public FolderResource(Config config, string userNickName, Resource parentFolder, string newFolderName)
		: base(config)
		{
			global::kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(config, "config");
			global::kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(userNickName, "userNickName");
			// The check runs before any field is set, so a missing parent throws
			// IllegalArgumentException before the object holds a partial state.
			if (parentFolder == null)
			{
				throw new global::java.lang.IllegalArgumentException("FolderResource under parent requires non-null parent Folder!");
			}
			this.set("Name", newFolderName);
			global::java.util.Map map = new global::java.util.HashMap();
			map.put(NEW_RESOURCE_USER_NICKNAME_KEY, userNickName);
			// The folder path key is always present here, holding whatever the parent returns for
			// UrlPath, even if that value is null.
			map.put(NEW_RESOURCE_FOLDER_PATH_KEY, parentFolder.get(URL_PATH));
			setPOSTUri(config, map);
		}
		
		static FolderResource()
		{
			// The base class statics are initialized first, so that anything they set up exists
			// before this class's companion is created.
			global::com.calvolio.api.APIResource.InitializeStatics();
			FolderCompanionInstance = new FolderCompanion((global::kotlin.jvm.@internal.DefaultConstructorMarker)null);
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static FolderCompanion Companion
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return global::com.calvolio.api.resource.FolderResource.FolderCompanionInstance;
			}
		}
	}
}
