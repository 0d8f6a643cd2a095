/*
 * Defines two sealed APIResource types: PageResource and AssetResource. Each constructor checks
 * config, then sets the private resourceType, which getResourceType returns. PageResource can be
 * built from a response, from data JSON, or from a user nickname and optional folder path; that
 * last form puts them in a map passed to setPOSTUri. AssetResource takes its data from the object
 * nested as "Uris" → "Image" → "Image". Its initFromResponse override turns a failed response into
 * an APIException, and splits a successful body into parts for initFromParts.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.calvolio.api;
using com.calvolio.api.exceptions;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;
using kotlin.jvm.@internal;
using org.json;
using Exception = java.lang.Exception;
using HashMap = java.util.HashMap;
using Object = java.lang.Object;
using String = java.lang.String;
using StringBuilder = java.lang.StringBuilder;
using Throwable = java.lang.Throwable;

namespace com.calvolio.api.resource
{
	[SourceFile("PageResource.kt")]
	[Implements(new string[] { "java.io.Serializable" })]
	public sealed class PageResource : APIResource, Serializable.__Interface
	{
		[LineNumberTable(new byte[]
		{
			159, 135, 107, 234,
			91
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PageResource(Config config, APIResponse response)
			: base(config, response)
		{
			// Throws if config is null; the base constructor has already run with it by this
			// point.
			Intrinsics.checkNotNullParameter(config, "config");
			// Set only after the base constructor returns, so the field is still unset while base
			// code runs.
			this.resourceType = Resource.Type.PageValue;
		}

		[LineNumberTable(new byte[]
		{
			159, 135, 139, 234,
			90
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PageResource(Config config, JSONObject dataJson)
			: base(config, dataJson)
		{
			Intrinsics.checkNotNullParameter(config, "config");
			this.resourceType = Resource.Type.PageValue;
		}

		// Builds a page that does not exist yet: the nickname is required, while folderPath may be
		// null.
		[LineNumberTable(new byte[]
		{
			159, 131, 150, 233,
			74, 235, 55, 107,
			109, 99, 173
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PageResource(Config config, string userNickName, string folderPath)
			: base(config)
		{
			Intrinsics.checkNotNullParameter(config, "config");
			Intrinsics.checkNotNullParameter(userNickName, "userNickName");
			this.resourceType = Resource.Type.PageValue;
			// The map carries the creation parameters that setPOSTUri uses for the POST target.
			HashMap newResource = new java.util.HashMap();
			newResource.put(APIResource.NEW_RESOURCE_USER_NICKNAME_KEY, userNickName);
			// A null folderPath leaves its key out of the map rather than storing a null value.
			if (folderPath != null)
			{
				newResource.put(APIResource.NEW_RESOURCE_FOLDER_PATH_KEY, folderPath);
			}
			this.setPOSTUri(config, newResource);
		}

		public override Resource.Type getResourceType()
		{
			return this.resourceType;
		}

		// Pages report that they can be deleted, whatever their state.
		public override bool canDelete()
		{
			return true;
		}

		// Java serialization finds this private hook by signature; all writing is delegated to
		// resourceWriteObject.
		[LineNumberTable(new byte[]
		{
			14, 105
		})]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.io.IOException" })]
		private void writeObject(ObjectOutputStream @out)
		{
			this.resourceWriteObject(@out);
		}

		[LineNumberTable(new byte[]
		{
			19, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Throws(new string[]
		{
			"java.io.IOException",
			"java.lang.ClassNotFoundException"
		})]
		private void readObject(ObjectInputStream @in)
		{
			// Mirrors writeObject through resourceReadObject, so the two helpers must read and
			// write in the same order.
			this.resourceReadObject(@in);
		}

		// Base statics are initialised before the companion instance is created.
		static PageResource()
		{
			APIResource.InitializeStatics();
			PageResource.PageCompanionInstance = new PageResource.PageCompanion((DefaultConstructorMarker)null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void InitializeCompanion()
		{
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static PageResource.PageCompanion Companion
		{
			[HideFromJava]
			get
			{
				return PageResource.PageCompanionInstance;
			}
		}

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Resource.Type resourceType;

		// Must stay unchanged for streams written earlier to deserialize into this class.
		private const long serialVersionUID = -1664460262338323433L;

		private const string API_TYPE = "page";

		internal static PageResource.PageCompanion PageCompanionInstance;

		public sealed class PageCompanion : Object
		{
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Public | Modifiers.Synthetic)]
			[LineNumberTable(24)]
			public PageCompanion(DefaultConstructorMarker marker)
				: this()
			{
			}

			[LineNumberTable(24)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			private PageCompanion()
			{
			}
		}
	}
	[SourceFile("AssetResource.kt")]
	[Implements(new string[] { "java.io.Serializable" })]
	public sealed class AssetResource : APIResource, Serializable.__Interface
	{
		[LineNumberTable(new byte[]
		{
			159, 140, 139, 234,
			160, 92
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AssetResource(Config config, APIResponse response)
			: base(config, response)
		{
			Intrinsics.checkNotNullParameter(config, "config");
			this.resourceType = Resource.Type.AssetValue;
		}

		// Unlike PageResource, this passes only config to the base and hands the extracted image
		// object to initFromJsonData.
		[LineNumberTable(new byte[]
		{
			159, 139, 171, 233,
			160, 87, 235, 159,
			170
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AssetResource(Config config, JSONObject dataJson)
			: base(config)
		{
			Intrinsics.checkNotNullParameter(config, "config");
			this.resourceType = Resource.Type.AssetValue;
			JSONObject jsonUris;
			// For {"Uris":{"Image":{"Image":{...}}}} the innermost object is used. If any level is
			// missing, or dataJson is null, null is passed instead.
			if (dataJson != null)
			{
				jsonUris = dataJson.optJSONObject("Uris");
				if (jsonUris != null)
				{
					jsonUris = jsonUris.optJSONObject("Image");
					this.initFromJsonData((jsonUris != null) ? jsonUris.optJSONObject("Image") : null);
					// Returning here keeps the fallback call below from running a second time.
					return;
				}
			}
			this.initFromJsonData(null);
		}

		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		[LineNumberTable(new byte[]
		{
			159, 177, 140, 99,
			120, 107, 103, 103,
			97, 127, 16, 97,
			127, 11, 166, 148,
			122, 235, 61, 229,
			69, 101, 127, 5,
			14, 240, 69, 148,
			122, 235, 61, 229,
			69, 101, 127, 5,
			14, 208, 199, 104,
			104, 104, 104, 104,
			102, 104, 115, 100,
			148, 11, 234, 69,
			127, 27, 105, 148,
			159, 16, 127, 17,
			243, 69, 113
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override void initFromResponse(APIResponse response)
		{
			// Existing data is cleared first, so a throw below leaves no stale data from an
			// earlier response.
			base.setDataJson(null);
			if (response == null)
			{
				throw new APIException("Error: Can't initialize Resource from null response", (Exception)null, 2, (DefaultConstructorMarker)null);
			}
			if (!response.succeeded())
			{
				string failureMessage = null;
				string messageRetrievalError = null;
				// Tries to read the "Message" string from the error body. Any exception is caught
				// and turned into a text note instead of being propagated.
				try
				{
					JSONObject.deq();
					failureMessage = new JSONObject(response.getBodyString()).getString("Message");
				}
				catch (System.Exception caught)
				{
					System.Exception ex = ByteCodeHelper.MapException<System.Exception>(caught, ByteCodeHelper.MapFlags.None);
					messageRetrievalError = new StringBuilder().append("(error retrieving message from Response, with exception: ").append(Throwable.instancehelper_getMessage(ex)).append(")").toString();
				}
				// failureMessage stays null only when the parse or lookup above threw. In that
				// case messageRetrievalError holds the reason.
				if (failureMessage == null)
				{
					Logging.logMessage(Logging.NET, "APIResource", "initFromResponse()", Logging.ERROR, "API Response failed with status {0}. {1} {2}", new string[]
					{
						String.valueOf(response.getStatus()),
						"No message retrieved from Response JSON, due to failure:",
						messageRetrievalError
					});
					APIException.InitializeClass();
					// Both failure paths log at ERROR and then throw, so a failed response never
					// reaches the parsing below.
					throw new APIException(new StringBuilder().append("Error: response failed with status: ").append(response.getStatus()).append(". No message retrieved from Response JSON, due to failure: ").append(messageRetrievalError).toString(), (Exception)null, 2, (DefaultConstructorMarker)null);
				}
				Logging.logMessage(Logging.NET, "APIResource", "initFromResponse()", Logging.ERROR, "API Response failed with status {0}. {1} {2}", new string[]
				{
					String.valueOf(response.getStatus()),
					"Failure message:",
					failureMessage
				});
				APIException.InitializeClass();
				throw new APIException(new StringBuilder().append("Error: response failed with status: ").append(response.getStatus()).append(", failure message: ").append(failureMessage).toString(), (Exception)null, 2, (DefaultConstructorMarker)null);
			}
			string jsonString = response.getBodyString();
			APIUri uri = null;
			JSONObject dataJson = null;
			JSONObject responseJson = null;
			JSONObject locatorJson = null;
			JSONObject optionsJson = null;
			// A null body skips all parsing, and initFromParts then gets null for every part.
			if (jsonString != null)
			{
				dataJson = new JSONObject(jsonString);
				// Removing "Response" detaches it, so dataJson keeps only the other top-level
				// keys.
				responseJson = (JSONObject)dataJson.remove("Response");
				if (responseJson == null)
				{
					Logging.logMessage(Logging.ROOT, "APIResource", "initFromResponse", Logging.WARN, "No \"Response\" element in response JSON when constructing Resource.", new string[0]);
				}
				else
				{
					// The locator path is taken only when both keys exist and LocatorType is
					// exactly "Object".
					if (responseJson.has("Locator") && responseJson.has("LocatorType") && Intrinsics.areEqual(responseJson.getString("LocatorType"), "Object"))
					{
						JSONObject singleLocator = this.getSingleObjectLocator(response);
						// Removes the entry whose key is the value of "Locator", not the "Locator"
						// key itself.
						responseJson.remove(responseJson.getString("Locator"));
						JSONObject imageJson = null;
						if (singleLocator != null)
						{
							// Walks Uris → Image → Image, the same path the JSON constructor uses.
							// Any missing level leaves imageJson null.
							JSONObject urisJson = singleLocator.optJSONObject(URIS_KEY);
							if (urisJson != null)
							{
								urisJson = urisJson.optJSONObject(IMAGE_KEY);
								if (urisJson != null)
								{
									imageJson = urisJson.optJSONObject(IMAGE_KEY);
								}
							}
						}
						locatorJson = imageJson;
					}
					APIUri.Builder uriBuilder = new APIUri.Builder(this.getConfig(), response.getApi());
					string uriString;
					// Without a locator object the builder is given a null URL, and build still
					// runs.
					if (locatorJson != null)
					{
						// getString throws if the locator object lacks this field, so that case
						// ends construction with an exception.
						uriString = locatorJson.getString(RESOURCE_URI_FIELD);
					}
					else
					{
						uriString = null;
					}
					uri = uriBuilder.setUrl(uriString).build();
				}
				// Runs whether or not "Response" was present, so dataJson never carries "Options"
				// into initFromParts.
				optionsJson = (JSONObject)dataJson.remove("Options");
			}
			// The last argument is always null here. Callers get whatever initFromParts does with
			// these five parts.
			this.initFromParts(uri, dataJson, responseJson, locatorJson, optionsJson, null);
		}

		public override Resource.Type getResourceType()
		{
			return this.resourceType;
		}

		static AssetResource()
		{
			// Same order as PageResource: base statics first, then the companion.
			APIResource.InitializeStatics();
			AssetResource.AssetCompanionInstance = new AssetResource.AssetCompanion((DefaultConstructorMarker)null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void InitializeCompanion()
		{
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static AssetResource.AssetCompanion Companion
		{
			[HideFromJava]
			get
			{
				return AssetResource.AssetCompanionInstance;
			}
		}

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Resource.Type resourceType;

		// Must stay unchanged so serialized assets can still be read back.
		private const long serialVersionUID = -5725190235100234404L;

		// Shared key names for the Uris → Image → Image lookup used in initFromResponse.
		public const string URIS_KEY = "Uris";

		public const string IMAGE_KEY = "Image";

		internal static AssetResource.AssetCompanion AssetCompanionInstance;

		public sealed class AssetCompanion : Object
		{
			[EditorBrowsable(EditorBrowsableState.Never)]
			[Modifiers(Modifiers.Public | Modifiers.Synthetic)]
			[LineNumberTable(19)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public AssetCompanion(DefaultConstructorMarker marker)
				: this()
			{
			}

			[LineNumberTable(19)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			private AssetCompanion()
			{
			}
		}
	}
}
