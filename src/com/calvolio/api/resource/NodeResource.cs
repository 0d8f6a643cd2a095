/*
 * Models a node resource on top of APIResource, built from a Config plus either an APIResponse, a
 * JSONObject, or a node id with optional custom headers; the id-based constructors all hand off to
 * a fuller overload. It reports the node resource type as a constant and allows both patching and
 * deleting. Serialization goes through private writeObject/readObject hooks that log a verbose
 * timing message and then pass the stream to the base class's
 * resourceWriteObject/resourceReadObject, so the base decides the stream layout. The static
 * constructor prepares APIResource statics before it creates the single companion instance.
 */
using com.calvolio.api;

using IKVM.Attributes;
using IKVM.Runtime;

using java.io;
using java.util;

using org.json;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using kotlin;
using kotlin.jvm.@internal;

namespace com.calvolio.api.resource
{

	[SourceFile("NodeResource.kt")]
	[Implements(new string[]{"java.io.Serializable"})]
	[MetadataAttribute(new object[] {(byte)64, "Lkotlin/Metadata;", "mv", new object[] {(byte)91, 1, 4, 2}, "bv", new object[] {(byte)91, 1, 0, 3}, "k", 1, "d1", new object[] {(byte)91, ""}, "d2", new object[] {(byte)91, "Lcom/calvolio/api/resource/NodeResource;", "Lcom/calvolio/api/APIResource;", "Ljava/io/Serializable;", "config", "Lcom/calvolio/api/Config;", "response", "Lcom/calvolio/api/APIResponse;", "(Lcom/calvolio/api/Config;Lcom/calvolio/api/APIResponse;)V", "dataJson", "Lorg/json/JSONObject;", "(Lcom/calvolio/api/Config;Lorg/json/JSONObject;)V", "nodeId", "", "customHeaders", "", "customParams", "", "Lcom/calvolio/api/APIRequestParam;", "(Lcom/calvolio/api/Config;Ljava/lang/String;Ljava/util/Map;Ljava/util/List;)V", "resourceType", "Lcom/calvolio/api/resource/Resource$Type;", "getResourceType", "()Lcom/calvolio/api/resource/Resource$Type;", "canDelete", "", "canPatch", "readObject", "", "in", "Ljava/io/ObjectInputStream;", "writeObject", "out", "Ljava/io/ObjectOutputStream;", "Companion", "CalvoLioApi"}})]
	public sealed partial class NodeResource : global::com.calvolio.api.APIResource, global::java.io.Serializable.__Interface
	{
		// Java serialization compares this value with the one recorded in a stream when reading,
		// so changing it makes node objects written with the old value fail to deserialize.
		private const long serialVersionUID = -6145751850349586044L;
		private const string API_TYPE = "node";
		// Holds the one companion object, assigned once in the static constructor and handed out
		// by the Companion property.
		internal static readonly global::com.calvolio.api.resource.NodeResource.NodeCompanion NodeCompanionInstance;

		// Has no body, but calling it, like touching any static member, makes the runtime run the
		// static constructor first, so the companion exists once it returns.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void EnsureLoaded()
		{
		}

		[LineNumberTable(20)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public NodeResource(global::com.calvolio.api.Config config, global::com.calvolio.api.APIResponse response) : base(config, response)
		{
			// Throws if config is null; the base constructor has already run with the same
			// arguments by this point, and response is not checked here.
			Intrinsics.checkNotNullParameter(config, "config");
		}

		[LineNumberTable(31)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override Resource.Type getResourceType()
		{
			// Returns the same constant for every node instance, so the answer does not depend on
			// any field and is valid even while the base constructor is still running.
			return global::com.calvolio.api.resource.Resource.Type.NodeValue;
		}

		// Nodes accept patch operations, whereas UserResource returns false here.
		protected internal override bool canPatch()
		{
			return true;
		}

		// Nodes may also be deleted.
		public override bool canDelete()
		{
			return true;
		}

		[LineNumberTable(new byte[] {159, 185, 133, 101, 235, 61, 229, 69, 105})]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]{"java.io.IOException"})]
		private void writeObject(global::java.io.ObjectOutputStream @out)
		{
			// Logged before the base writes anything, so the message appears even when
			// resourceWriteObject then fails with an IOException.
			global::com.calvolio.api.Logging.logMessage(global::com.calvolio.api.Logging.ROOT, global::com.calvolio.api.Logging.VERBOSE, "com.calvolio.android.TIMING- in NodeResource writeObject!", new string[0]);
			this.resourceWriteObject(@out);
		}

		[LineNumberTable(new byte[] {3, 133, 101, 235, 61, 229, 69, 105})]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]{"java.io.IOException", "java.lang.ClassNotFoundException"})]
		private void readObject(global::java.io.ObjectInputStream @in)
		{
			// Logged before reading, then the base restores the state from the stream.
			global::com.calvolio.api.Logging.logMessage(global::com.calvolio.api.Logging.ROOT, global::com.calvolio.api.Logging.VERBOSE, "com.calvolio.android.TIMING- in NodeResource readObject!", new string[0]);
			this.resourceReadObject(@in);
		}

		[LineNumberTable(21)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public NodeResource(global::com.calvolio.api.Config config, JSONObject dataJson) : base(config, dataJson)
		{
			// Same null check on config as the response constructor; dataJson is passed to the
			// base unchecked.
			Intrinsics.checkNotNullParameter(config, "config");
		}

		// Forwards the id and headers to the fuller overload, passing null for the custom
		// parameter list plus fixed trailing arguments.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/calvolio/api/Config;Ljava/lang/String;Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)V")]
		public NodeResource(global::com.calvolio.api.Config config, string nodeId, Map customHeaders) : this(config, nodeId, customHeaders, null, 8, null)
		{
		}

		// Like the overload above but also passes null for the custom headers.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public NodeResource(global::com.calvolio.api.Config config, string nodeId) : this(config, nodeId, null, null, 12, null)
		{
		}

		static NodeResource()
		{
			// Runs before the companion is assigned, so APIResource's static state is ready by the
			// time Companion can return anything.
			APIResource.InitializeStatics();
			NodeCompanionInstance = new NodeResource.NodeCompanion(null);
		}

		// Stores the resource in the wrapper's only field and returns the wrapper, letting a
		// NodeResource be passed where a java.io.Serializable value is expected.
		[HideFromJava]
		public static implicit operator Serializable(NodeResource resource)
		{
			Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = resource;
			return result;
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static NodeResource.NodeCompanion Companion
		{
			[HideFromJava]
			get
			{
				return NodeCompanionInstance;
			}
		}

		[MetadataAttribute(new object[] {(byte)64, "Lkotlin/Metadata;", "mv", new object[] {(byte)91, 1, 4, 2}, "bv", new object[] {(byte)91, 1, 0, 3}, "k", 1, "d1", new object[] {(byte)91, ""}, "d2", new object[] {(byte)91, "Lcom/calvolio/api/resource/NodeResource$Companion;", "", "()V", "API_TYPE", "", "serialVersionUID", "", "CalvoLioApi"}})]
		public sealed class NodeCompanion : object
		{			
			[LineNumberTable(14)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			private NodeCompanion()
			{
			}

			// Ignores the marker argument and defers to the private constructor; the static
			// constructor calls it with null.
			[LineNumberTable(14)]
			[Modifiers(Modifiers.Public | Modifiers.Synthetic)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public NodeCompanion(DefaultConstructorMarker marker) : this()
			{
			}
		}
	}
}
