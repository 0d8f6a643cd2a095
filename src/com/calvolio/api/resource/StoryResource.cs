/*
 * Models a story resource on APIResource, constructed only from a Config with either an
 * APIResponse or a JSONObject. Each constructor stores the story type in the resourceType field
 * after the base constructor returns, and getResourceType reads that field back. Deleting is
 * allowed, while patching is left to APIResource's own canPatch. The serialization hooks pass the
 * stream straight to the base class's resourceWriteObject and resourceReadObject without logging,
 * and the static constructor prepares APIResource statics before creating the single companion.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using com.calvolio.api;

using IKVM.Attributes;
using IKVM.Runtime;

using java.io;

using org.json;
using kotlin;
using kotlin.jvm.@internal;

namespace com.calvolio.api.resource
{

	[SourceFile("StoryResource.kt")]
	[Implements(new string[]{"java.io.Serializable"})]
	[MetadataAttribute(new object[] {(byte)64, "Lkotlin/Metadata;", "mv", new object[] {(byte)91, 1, 4, 2}, "bv", new object[] {(byte)91, 1, 0, 3}, "k", 1, "d1", new object[] {(byte)91, ""}, "d2", new object[] {(byte)91, "Lcom/calvolio/api/resource/StoryResource;", "Lcom/calvolio/api/APIResource;", "Ljava/io/Serializable;", "config", "Lcom/calvolio/api/Config;", "response", "Lcom/calvolio/api/APIResponse;", "(Lcom/calvolio/api/Config;Lcom/calvolio/api/APIResponse;)V", "dataJson", "Lorg/json/JSONObject;", "(Lcom/calvolio/api/Config;Lorg/json/JSONObject;)V", "resourceType", "Lcom/calvolio/api/resource/Resource$Type;", "getResourceType", "()Lcom/calvolio/api/resource/Resource$Type;", "canDelete", "", "readObject", "", "in", "Ljava/io/ObjectInputStream;", "writeObject", "out", "Ljava/io/ObjectOutputStream;", "Companion", "CalvoLioApi"}})]
	public sealed class StoryResource : global::com.calvolio.api.APIResource, global::java.io.Serializable.__Interface
	{
		// Set in each constructor body, which runs only after the base constructor finishes, so a
		// getResourceType call made during base construction would still see the field's default
		// value.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private global::com.calvolio.api.resource.Resource.Type resourceType;

		// Must stay unchanged for stories written earlier to be read back, since Java
		// serialization rejects a stream whose recorded value differs.
		private const long serialVersionUID = -2764460262338345544L;
		private const string API_TYPE = "story";
		// The one companion object, created in the static constructor and returned by Companion.
		internal static readonly global::com.calvolio.api.resource.StoryResource.StoryCompanion StoryCompanionInstance;

		// Empty, but calling it forces the static constructor to run, so the companion is in place
		// afterwards.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void EnsureLoaded()
		{
		}

		[LineNumberTable(new byte[] {159, 137, 107, 170})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StoryResource(global::com.calvolio.api.Config config, global::com.calvolio.api.APIResponse response) : base(config, response)
		{
			// Throws on a null config; response is passed to the base without a check.
			Intrinsics.checkNotNullParameter(config, "config");
			this.resourceType = global::com.calvolio.api.resource.Resource.Type.StoryValue;
		}

		public override Resource.Type getResourceType()
		{
			return this.resourceType;
		}

		// Stories may be deleted; canPatch is not overridden, so patching follows APIResource.
		public override bool canDelete()
		{
			return true;
		}

		[LineNumberTable(new byte[] {159, 174, 105})]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]{"java.io.IOException"})]
		private void writeObject(global::java.io.ObjectOutputStream @out)
		{
			// Unlike NodeResource, no message is logged; the base method alone decides what is
			// written.
			this.resourceWriteObject(@out);
		}

		[LineNumberTable(new byte[] {159, 179, 105})]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]{"java.io.IOException", "java.lang.ClassNotFoundException"})]
		private void readObject(global::java.io.ObjectInputStream @in)
		{
			this.resourceReadObject(@in);
		}

		// Same setup as the response constructor, only with parsed JSON handed to the base.
		[LineNumberTable(new byte[] {159, 137, 139, 138})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StoryResource(global::com.calvolio.api.Config config, JSONObject dataJson) : base(config, dataJson)
		{
			Intrinsics.checkNotNullParameter(config, "config");
			this.resourceType = global::com.calvolio.api.resource.Resource.Type.StoryValue;
		}

		static StoryResource()
		{
			// Runs before the companion is assigned, so APIResource's static state is ready first.
			APIResource.InitializeStatics();
			StoryCompanionInstance = new StoryResource.StoryCompanion(null);
		}

		// Wraps the resource in the Serializable value so it can be used where that interface type
		// is expected.
		[HideFromJava]
		public static implicit operator Serializable(StoryResource resource)
		{
			Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = resource;
			return result;
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static StoryResource.StoryCompanion Companion
		{
			[HideFromJava]
			get
			{
				return StoryCompanionInstance;
			}
		}

		[MetadataAttribute(new object[] {(byte)64, "Lkotlin/Metadata;", "mv", new object[] {(byte)91, 1, 4, 2}, "bv", new object[] {(byte)91, 1, 0, 3}, "k", 1, "d1", new object[] {(byte)91, ""}, "d2", new object[] {(byte)91, "Lcom/calvolio/api/resource/StoryResource$Companion;", "", "()V", "API_TYPE", "", "serialVersionUID", "", "CalvoLioApi"}})]
		public sealed class StoryCompanion : object
		{
			// The marker argument is ignored; the static constructor passes null to reach the
			// private constructor.
			[LineNumberTable(16)]
			[Modifiers(Modifiers.Public | Modifiers.Synthetic)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public StoryCompanion(DefaultConstructorMarker marker) : this()
			{
			}

			[LineNumberTable(16)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			private StoryCompanion()
			{
			}
		}
	}
}
