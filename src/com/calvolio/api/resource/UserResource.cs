/*
 * Models a user resource on APIResource, built from a Config plus an APIResponse or JSONObject, or
 * from a user nickname with optional custom headers that is forwarded to a fuller constructor. The
 * response and JSON constructors store the user type in resourceType after the base constructor
 * returns, and getResourceType reads it back. Patching is refused, while deletion follows
 * APIResource's own answer. Serialization defers to the base class's resourceWriteObject and
 * resourceReadObject, and the static constructor readies APIResource statics before creating the
 * one companion instance.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.calvolio.api;

using IKVM.Attributes;
using IKVM.Runtime;

using java.io;
using java.util;

using org.json;
using kotlin;
using kotlin.jvm.@internal;

namespace com.calvolio.api.resource
{
	[SourceFile("UserResource.kt")]
	[Implements(new string[]{"java.io.Serializable"})]
	[MetadataAttribute(new object[] {(byte)64, "Lkotlin/Metadata;", "mv", new object[] {(byte)91, 1, 4, 2}, "bv", new object[] {(byte)91, 1, 0, 3}, "k", 1, "d1", new object[] {(byte)91, ""}, "d2", new object[] {(byte)91, "Lcom/calvolio/api/resource/UserResource;", "Lcom/calvolio/api/APIResource;", "Ljava/io/Serializable;", "config", "Lcom/calvolio/api/Config;", "response", "Lcom/calvolio/api/APIResponse;", "(Lcom/calvolio/api/Config;Lcom/calvolio/api/APIResponse;)V", "dataJson", "Lorg/json/JSONObject;", "(Lcom/calvolio/api/Config;Lorg/json/JSONObject;)V", "userNickName", "", "customHeaders", "", "customParams", "", "Lcom/calvolio/api/APIRequestParam;", "(Lcom/calvolio/api/Config;Ljava/lang/String;Ljava/util/Map;Ljava/util/List;)V", "resourceType", "Lcom/calvolio/api/resource/Resource$Type;", "getResourceType", "()Lcom/calvolio/api/resource/Resource$Type;", "canPatch", "", "readObject", "", "in", "Ljava/io/ObjectInputStream;", "writeObject", "out", "Ljava/io/ObjectOutputStream;", "Companion", "CalvoLioApi"}})]
	public sealed partial class UserResource : global::com.calvolio.api.APIResource, global::java.io.Serializable.__Interface
	{
		// Assigned in this file only by the response and JSON constructors; the nickname
		// constructors chain to another overload instead of setting it here.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private global::com.calvolio.api.resource.Resource.Type resourceType;
		// Java serialization checks this against the value stored in a stream, so changing it
		// breaks reading users written before the change.
		private const long serialVersionUID = 2355382569265191154L;
		private const string API_TYPE = "user";
		// Single companion instance, set once by the static constructor and returned by Companion.
		internal static readonly global::com.calvolio.api.resource.UserResource.UserCompanion UserCompanionInstance;

		// Empty body; calling it still makes the runtime run the static constructor, so
		// UserCompanionInstance is assigned when it returns.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void EnsureLoaded()
		{
		}

		[LineNumberTable(new byte[] {159, 135, 107, 234, 74})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UserResource(global::com.calvolio.api.Config config, global::com.calvolio.api.APIResponse response) : base(config, response)
		{
			// Throws when config is null, after the base constructor has already received it.
			Intrinsics.checkNotNullParameter(config, "config");
			this.resourceType = global::com.calvolio.api.resource.Resource.Type.UserValue;
		}

		[LineNumberTable(new byte[] {159, 135, 139, 234, 73})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UserResource(global::com.calvolio.api.Config config, JSONObject dataJson) : base(config, dataJson)
		{
			// Same config check, then the type is stored exactly as in the response constructor.
			Intrinsics.checkNotNullParameter(config, "config");
			this.resourceType = global::com.calvolio.api.resource.Resource.Type.UserValue;
		}

		public override Resource.Type getResourceType()
		{
			return this.resourceType;
		}

		// Users cannot be patched, whereas NodeResource returns true here.
		protected internal override bool canPatch()
		{
			return false;
		}

		[LineNumberTable(new byte[] {159, 190, 105})]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]{"java.io.IOException"})]
		private void writeObject(global::java.io.ObjectOutputStream @out)
		{
			// Writes only what the base method writes; no log message is emitted for users.
			this.resourceWriteObject(@out);
		}

		[LineNumberTable(new byte[] {3, 105})]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]{"java.io.IOException", "java.lang.ClassNotFoundException"})]
		private void readObject(global::java.io.ObjectInputStream @in)
		{
			// State comes back solely through the base method, so fields set in the constructors
			// here are not read from the stream by this class.
			this.resourceReadObject(@in);
		}

		// Forwards the nickname and headers, with null for custom params plus fixed trailing
		// arguments, to the fuller overload.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/calvolio/api/Config;Ljava/lang/String;Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)V")]
		public UserResource(global::com.calvolio.api.Config config, string userNickName, Map customHeaders) : this(config, userNickName, customHeaders, null, 8, null)
		{
		}

		// Same as the overload above but with null custom headers too.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UserResource(global::com.calvolio.api.Config config, string userNickName) : this(config, userNickName, null, null, 12, null)
		{
		}

		static UserResource()
		{
			// Base static setup happens before the companion is created, so it is complete before
			// Companion can be read.
			APIResource.InitializeStatics();
			UserCompanionInstance = new UserResource.UserCompanion(null);
		}

		// Places the resource in the Serializable wrapper's only field so a UserResource can be
		// passed as that type.
		[HideFromJava]
		public static implicit operator Serializable(UserResource resource)
		{
			Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = resource;
			return result;
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static UserResource.UserCompanion Companion
		{
			[HideFromJava]
			get
			{
				return UserCompanionInstance;
			}
		}

		[MetadataAttribute(new object[] {(byte)64, "Lkotlin/Metadata;", "mv", new object[] {(byte)91, 1, 4, 2}, "bv", new object[] {(byte)91, 1, 0, 3}, "k", 1, "d1", new object[] {(byte)91, ""}, "d2", new object[] {(byte)91, "Lcom/calvolio/api/resource/UserResource$Companion;", "", "()V", "API_TYPE", "", "serialVersionUID", "", "CalvoLioApi"}})]
		public sealed class UserCompanion : object
		{
			// The marker is ignored; this constructor only reaches the private one and is called
			// with null from the static constructor.
			[LineNumberTable(24)]
			[Modifiers(Modifiers.Public | Modifiers.Synthetic)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public UserCompanion(DefaultConstructorMarker marker) : this()
			{
			}

			[LineNumberTable(24)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			private UserCompanion()
			{
			}
		}
	}
}
