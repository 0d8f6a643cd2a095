/*
 * A user's profile as a resource, addressed as the "user" type with the user's nickname as key and
 * the "profile" action. It is built either from a response already fetched or from a nickname.
 * Each constructor sets its resource type, which getResourceType returns, and Java serialization
 * of it is handed to the base class's resourceWriteObject and resourceReadObject.
 */
namespace com.calvolio.api.resource
{
	[global::IKVM.Attributes.SourceFileAttribute("UserProfileResource.kt")]
	public sealed partial class UserProfileResource : APIResource, java.io.Serializable.__Interface
	{
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private Resource.Type resourceType;
		
		/// <summary>
		/// Java serialization compares this value, so it must stay the same for objects serialized
		/// earlier to be read back.
		/// </summary>
		private const long serialVersionUID = -8614060775186581380L;
		
		private const string API_TYPE = "user";
		
		/// <summary>
		/// Passed as the action to BuilderWithType, next to the nickname key.
		/// </summary>
		private const string API_ACTION = "profile";
		
		public const string BIO_TEXT = "BioText";
		
		internal static UserProfileCompanion UserProfileCompanionInstance;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void InitializeUserProfileStatics()
		{
		}
		
		public override global::com.calvolio.api.resource.Resource.Type getResourceType()
		{
			return resourceType;
		}
		
		[global::IKVM.Attributes.SourceFileAttribute("UserProfileResource.kt")]
		public sealed class UserProfileCompanion : java.lang.Object
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute((ushort)23)]
			private UserProfileCompanion()
			{
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTableAttribute((ushort)23)]
			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public UserProfileCompanion(global::kotlin.jvm.@internal.DefaultConstructorMarker a)
				: this()
			{
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.io.IOException" })]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 189, 105 })]
		private void writeObject(java.io.ObjectOutputStream a)
		{
			resourceWriteObject(a);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.io.IOException", "java.lang.ClassNotFoundException" })]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 2, 105 })]
		private void readObject(java.io.ObjectInputStream a)
		{
			resourceReadObject(a);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 134, 107, 234, 74 })]
		public UserProfileResource(Config config, APIResponse response)
		: base(config, response)
		{
			global::kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(config, "config");
			resourceType = global::com.calvolio.api.resource.Resource.Type.UserProfileValue;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/calvolio/api/Config;Ljava/lang/String;Ljava/util/Map<Ljava/lang/String;Ljava/lang/St" +
		    "ring;>;)V")]
		public UserProfileResource(Config config, string userNickName, global::java.util.Map customHeaders)
		: this(config, userNickName, customHeaders, default(global::java.util.List), 8, default(global::kotlin.jvm.@internal.DefaultConstructorMarker))
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public UserProfileResource(Config config, string userNickName)
		: this(config, userNickName, default(global::java.util.Map), default(global::java.util.List), 12, default(global::kotlin.jvm.@internal.DefaultConstructorMarker))
		{
		}
		
		/// <summary>
		/// Runs the base class's static setup first, then creates the companion.
		/// </summary>
		static UserProfileResource()
		{
			global::com.calvolio.api.APIResource.InitializeStatics();
			UserProfileCompanionInstance = new UserProfileCompanion((global::kotlin.jvm.@internal.DefaultConstructorMarker)null);
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static UserProfileCompanion Companion
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return global::com.calvolio.api.resource.UserProfileResource.UserProfileCompanionInstance;
			}
		}
	}
}
