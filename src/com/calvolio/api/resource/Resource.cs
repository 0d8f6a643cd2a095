/*
 * Defines the contract for a remote resource: typed reads and writes of named fields, change
 * tracking (hasChanges, changes as a JSONObject), persistence calls (refetch, save, delete)
 * declared to throw APIException, and access to the resource's URIs. The nested Type enum lists
 * eleven resource kinds, each carrying a locator string equal to its own name.
 * TypeCompanion.typeForName maps a locator string back to a Type, with a second route for names
 * that carry the "SearchResult" suffix. The locator constants appear three times, in the
 * interface, in Companion and in __Fields. The Type static constructor must fill AllValues before
 * any typeForName lookup can find an entry.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;
using kotlin.jvm.@internal;
using kotlin.text;

namespace com.calvolio.api.resource
{
	[SourceFile("Resource.kt")]
	[kotlin.Metadata(mv = new int[]
	{
		1,
		4,
		2
	}, bv = new int[]
	{
		1,
		0,
		3
	}, k = 1, d1 = new string[] { "" }, d2 = new string[]
	{
		"Lcom/calvolio/api/resource/Resource;",
		"",
		"isNew",
		"",
		"()Z",
		"locatorName",
		"",
		"getLocatorName",
		"()Ljava/lang/String;",
		"resourceType",
		"Lcom/calvolio/api/resource/Resource$Type;",
		"getResourceType",
		"()Lcom/calvolio/api/resource/Resource$Type;",
		"uri",
		"Lcom/calvolio/api/APIUri;",
		"getUri",
		"()Lcom/calvolio/api/APIUri;",
		"uriNames",
		"",
		"getUriNames",
		"()Ljava/util/List;",
		"canDelete",
		"canSave",
		"changes",
		"Lorg/json/JSONObject;",
		"delete",
		"get",
		"fieldName",
		"getArray",
		"",
		"(Ljava/lang/String;)[Ljava/lang/String;",
		"getBoolean",
		"(Ljava/lang/String;)Ljava/lang/Boolean;",
		"defaultValue",
		"(Ljava/lang/String;Ljava/lang/Boolean;)Ljava/lang/Boolean;",
		"getDate",
		"Ljava/util/Date;",
		"getDecimal",
		"",
		"(Ljava/lang/String;)Ljava/lang/Double;",
		"getInt",
		"",
		"(Ljava/lang/String;)Ljava/lang/Long;",
		"getUriByName",
		"uriName",
		"has",
		"hasChanges",
		"refetch",
		"save",
		"customHeaders",
		"",
		"customParams",
		"Lcom/calvolio/api/APIRequestParam;",
		"set",
		"newValue",
		"setAll",
		"newValueMap",
		"setBoolean",
		"(Ljava/lang/String;Ljava/lang/Boolean;)Z",
		"setDate",
		"setDecimal",
		"(Ljava/lang/String;Ljava/lang/Double;)Z",
		"newValueAsString",
		"setInt",
		"",
		"(Ljava/lang/String;Ljava/lang/Integer;)Z",
		"(Ljava/lang/String;Ljava/lang/Long;)Z",
		"setStringArray",
		"arrayValues",
		"(Ljava/lang/String;[Ljava/lang/String;)Z",
		"Companion",
		"Type",
		"CalvoLioApi"
	})]
	public interface Resource
	{
		// Reads Resource.Companion.Instance, which Companion's static constructor creates, so this
		// field and __Fields.Companion both point at that one object.
		public static readonly Resource.Companion CompanionInstance = Resource.Companion.Instance;

		// These fifteen strings are repeated word for word in Companion and __Fields; if one copy
		// changes and the others don't, code that reads different copies sees different values.
		// Type's static constructor and typeForName read the copies declared here in the
		// interface.
		public const string ALBUM_LOCATOR = "Album";
		// No Type entry has a search-result locator as its name, so typeForName can reach these
		// strings only through its suffix branch, never through its exact-match loop.
		public const string ALBUM_SEARCH_RESULT_LOCATOR = "AlbumSearchResult";
		public const string ALBUM_IMAGE_LOCATOR = "AlbumImage";
		public const string BIO_IMAGE_LOCATOR = "BioImage";
		public const string FOLDER_LOCATOR = "Folder";
		public const string NODE_LOCATOR = "Node";
		public const string IMAGE_LOCATOR = "Image";
		public const string IMAGE_SEARCH_RESULT_LOCATOR = "ImageSearchResult";
		public const string PAGE_LOCATOR = "Page";
		public const string USER_LOCATOR = "User";
		public const string USER_SEARCH_RESULT_LOCATOR = "UserSearchResult";
		public const string USER_PROFILE_LOCATOR = "UserProfile";
		public const string STORY_LOCATOR = "Story";
		public const string ASSET_LOCATOR = "Asset";
		// typeForName passes this suffix to cyx and czc when no entry matches a name exactly.
		public const string SEARCH_RESULT_SUFFIX = "SearchResult";

		Resource.Type getResourceType();

		string getLocatorName();

		string @get(string fieldName);

		// The result is a boxed java.lang.Boolean, so null is a possible return, unlike a plain
		// bool.
		java.lang.Boolean getBoolean(string fieldName);

		// The overload takes a boxed default, which may itself be null.
		java.lang.Boolean getBoolean(string fieldName, java.lang.Boolean defaultValue);

		java.util.Date getDate(string fieldName);

		java.lang.Double getDecimal(string fieldName);

		// The return type is java.lang.Long even though the name says Int, and setInt has
		// overloads for both Integer and Long.
		java.lang.Long getInt(string fieldName);

		string[] getArray(string fieldName);

		APIUri getUri();

		// The Throws attribute records APIException as a checked exception for Java callers, and
		// the Signature keeps the String element type that the raw java.util.List in the C#
		// signature drops.
		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		java.util.List getUriNames();

		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		APIUri getUriByName(string uriName);

		// By the Signature, keys are Strings and values may be any Object subtype; the bool result
		// follows the same pattern as the single-field setters.
		[Signature("(Ljava/util/Map<Ljava/lang/String;+Ljava/lang/Object;>;)Z")]
		bool setAll(java.util.Map newValueMap);

		bool @set(string fieldName, string newValue);

		bool setBoolean(string fieldName, java.lang.Boolean newValue);

		bool setDate(string fieldName, java.util.Date newValue);

		bool setInt(string fieldName, java.lang.Integer newValue);

		bool setInt(string fieldName, java.lang.Long newValue);

		bool setDecimal(string fieldName, java.lang.Double newValue);

		// This overload takes the decimal as text instead of a boxed Double.
		bool setDecimal(string fieldName, string newValueAsString);

		bool setStringArray(string fieldName, string[] arrayValues);

		bool has(string fieldName);

		bool isNew();

		bool hasChanges();

		bool canDelete();

		org.json.JSONObject changes();

		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		bool refetch();

		bool canSave();

		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		bool save();

		// The Signature types the headers as a String-to-String map and the params as a list of
		// APIRequestParam, both of which the raw Java collection types drop.
		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		[Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;Ljava/util/List<Lcom/calvolio/api/APIRequestParam;>;)Z")]
		bool save(java.util.Map customHeaders, java.util.List customParams);

		[Throws(new string[] { "com.calvolio.api.exceptions.APIException" })]
		bool delete();

		// A Java-style enum of eleven entries, built only by the static constructor. Each entry's
		// ordinal matches its index in AllValues and its value in __Enum; adding an entry means
		// updating the array size, the ordinal, the backing field, the property and __Enum
		// together.
		[InnerClass(null, Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
		[Signature("Ljava/lang/Enum<Lcom/calvolio/api/resource/Resource$Type;>;")]
		[Modifiers(Modifiers.Enum | Modifiers.Super | Modifiers.Final | Modifiers.Public)]
		[kotlin.Metadata(mv = new int[]
		{
			1,
			4,
			2
		}, bv = new int[]
		{
			1,
			0,
			3
		}, k = 1, d1 = new string[] { "" }, d2 = new string[]
		{
			"Lcom/calvolio/api/resource/Resource$Type;",
			"",
			"locatorName",
			"",
			"(Ljava/lang/String;ILjava/lang/String;)V",
			"getLocatorName",
			"()Ljava/lang/String;",
			"equals",
			"",
			"t",
			"Album",
			"AlbumImage",
			"BioImage",
			"Folder",
			"Node",
			"Image",
			"Page",
			"Story",
			"User",
			"Asset",
			"UserProfile",
			"Companion",
			"CalvoLioApi"
		})]
		public sealed class Type : java.lang.Enum
		{
			// Each backing field is assigned once in the static constructor and read through the
			// property of the same name.
			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			internal static com.calvolio.api.resource.Resource.Type AlbumValue;

			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			internal static com.calvolio.api.resource.Resource.Type AlbumImageValue;

			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			internal static com.calvolio.api.resource.Resource.Type BioImageValue;

			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			internal static com.calvolio.api.resource.Resource.Type FolderValue;

			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			internal static com.calvolio.api.resource.Resource.Type NodeValue;

			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			internal static com.calvolio.api.resource.Resource.Type ImageValue;

			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			internal static com.calvolio.api.resource.Resource.Type PageValue;

			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			internal static com.calvolio.api.resource.Resource.Type StoryValue;

			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			internal static com.calvolio.api.resource.Resource.Type UserValue;

			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			internal static com.calvolio.api.resource.Resource.Type AssetValue;

			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			internal static com.calvolio.api.resource.Resource.Type UserProfileValue;

			// The master array of entries in ordinal order; values() hands out copies, never this
			// array.
			[Modifiers(Modifiers.Synthetic | Modifiers.Final | Modifiers.Private | Modifiers.Static)]
			private static com.calvolio.api.resource.Resource.Type[] AllValues;

			// Every entry built here gets a locatorName equal to its enum name; equals and
			// typeForName compare this string, not object identity.
			[Modifiers(Modifiers.Final | Modifiers.Private)]
			private string locatorName;

			// Created last in the static constructor, after AllValues is set.
			internal static com.calvolio.api.resource.Resource.Type.TypeCompanion CompanionInstance;

			[MethodImpl(MethodImplOptions.NoInlining)]
			[SpecialName]
			public static void InitializeStatics()
			{
			}

			public string getLocatorName()
			{
				return this.locatorName;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static com.calvolio.api.resource.Resource.Type[] values()
			{
				// Clone gives a fresh array on each call, so a caller writing into the result
				// leaves AllValues untouched. typeForName pays one allocation for this on every
				// call, recursive calls included.
				return (com.calvolio.api.resource.Resource.Type[])AllValues.Clone();
			}

			// Private, so only the static constructor creates entries; name and ordinal go to
			// java.lang.Enum, while the locator is kept in this class. GC.KeepAlive keeps the new
			// object reachable up to the end of the constructor.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/lang/String;)V")]
			[LineNumberTable(36)]
			private Type(string name, int ordinal, string locatorName) : base(name, ordinal)
			{
				this.locatorName = locatorName;
				GC.KeepAlive(this);
			}

			// Builds each entry with its ordinal, stores it at the same index in an eleven-slot
			// array and in its backing field. For example, Folder is built with ordinal 3, stored
			// at entries[3], and __Enum.Folder is 3.
			[LineNumberTable(new byte[]
			{
				159,
				133,
				112,
				121,
				121,
				121,
				121,
				121,
				121,
				121,
				121,
				123,
				123
			})]
			static Type()
			{
				com.calvolio.api.resource.Resource.Type[] entries = new com.calvolio.api.resource.Resource.Type[11];
				com.calvolio.api.resource.Resource.Type album = new com.calvolio.api.resource.Resource.Type(Resource.ALBUM_LOCATOR, 0, Resource.ALBUM_LOCATOR);
				entries[0] = album;
				AlbumValue = album;
				com.calvolio.api.resource.Resource.Type albumImage = new com.calvolio.api.resource.Resource.Type(Resource.ALBUM_IMAGE_LOCATOR, 1, Resource.ALBUM_IMAGE_LOCATOR);
				entries[1] = albumImage;
				AlbumImageValue = albumImage;
				com.calvolio.api.resource.Resource.Type bioImage = new com.calvolio.api.resource.Resource.Type(Resource.BIO_IMAGE_LOCATOR, 2, Resource.BIO_IMAGE_LOCATOR);
				entries[2] = bioImage;
				BioImageValue = bioImage;
				com.calvolio.api.resource.Resource.Type folder = new com.calvolio.api.resource.Resource.Type(Resource.FOLDER_LOCATOR, 3, Resource.FOLDER_LOCATOR);
				entries[3] = folder;
				FolderValue = folder;
				com.calvolio.api.resource.Resource.Type node = new com.calvolio.api.resource.Resource.Type(Resource.NODE_LOCATOR, 4, Resource.NODE_LOCATOR);
				entries[4] = node;
				NodeValue = node;
				com.calvolio.api.resource.Resource.Type image = new com.calvolio.api.resource.Resource.Type(Resource.IMAGE_LOCATOR, 5, Resource.IMAGE_LOCATOR);
				entries[5] = image;
				ImageValue = image;
				com.calvolio.api.resource.Resource.Type page = new com.calvolio.api.resource.Resource.Type(Resource.PAGE_LOCATOR, 6, Resource.PAGE_LOCATOR);
				entries[6] = page;
				PageValue = page;
				com.calvolio.api.resource.Resource.Type story = new com.calvolio.api.resource.Resource.Type(Resource.STORY_LOCATOR, 7, Resource.STORY_LOCATOR);
				entries[7] = story;
				StoryValue = story;
				com.calvolio.api.resource.Resource.Type user = new com.calvolio.api.resource.Resource.Type(Resource.USER_LOCATOR, 8, Resource.USER_LOCATOR);
				entries[8] = user;
				UserValue = user;
				com.calvolio.api.resource.Resource.Type asset = new com.calvolio.api.resource.Resource.Type(Resource.ASSET_LOCATOR, 9, Resource.ASSET_LOCATOR);
				entries[9] = asset;
				AssetValue = asset;
				com.calvolio.api.resource.Resource.Type userProfile = new com.calvolio.api.resource.Resource.Type(Resource.USER_PROFILE_LOCATOR, 10, Resource.USER_PROFILE_LOCATOR);
				entries[10] = userProfile;
				UserProfileValue = userProfile;
				// AllValues is set only after all eleven slots are filled, so values() never sees
				// a partly filled array.
				AllValues = entries;
				// The null is the DefaultConstructorMarker argument, which the public constructor
				// ignores before delegating to the private one.
				CompanionInstance = new com.calvolio.api.resource.Resource.Type.TypeCompanion(null);
			}

			// This overload takes a Type, not Object, so it doesn't override Object.equals. Two
			// entries count as equal when their locator strings match under Intrinsics.areEqual,
			// and checkNotNullParameter throws on a null argument before any comparison is made.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(50)]
			public bool equals(com.calvolio.api.resource.Resource.Type t)
			{
				kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(t, "t");
				return kotlin.jvm.@internal.Intrinsics.areEqual(this.locatorName, t.locatorName);
			}

			// java.lang.Enum.valueOf matches the enum constant name and throws
			// IllegalArgumentException when none matches. Since names equal locators here,
			// valueOf("Album") and typeForName("Album") agree, but a name like "AlbumSearchResult"
			// makes valueOf throw, while typeForName goes on to its suffix branch.
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static com.calvolio.api.resource.Resource.Type valueOf(string str)
			{
				return (com.calvolio.api.resource.Resource.Type)java.lang.Enum.valueOf(ClassLiteral<com.calvolio.api.resource.Resource.Type>.Value, str);
			}

			// JvmStatic lets Java callers write Type.typeForName; the call is simply forwarded to
			// the single TypeCompanion.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			[kotlin.jvm.JvmStatic]
			public static com.calvolio.api.resource.Resource.Type typeForName(string name)
			{
				return CompanionInstance.typeForName(name);
			}

			// Each property getter is hidden from Java, where the entry is reached as a static
			// field instead; .NET code reads the backing field through it.
			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			public static com.calvolio.api.resource.Resource.Type Album
			{
				[HideFromJava]
				get
				{
					return AlbumValue;
				}
			}

			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			public static com.calvolio.api.resource.Resource.Type AlbumImage
			{
				[HideFromJava]
				get
				{
					return AlbumImageValue;
				}
			}

			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			public static com.calvolio.api.resource.Resource.Type BioImage
			{
				[HideFromJava]
				get
				{
					return BioImageValue;
				}
			}

			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			public static com.calvolio.api.resource.Resource.Type Folder
			{
				[HideFromJava]
				get
				{
					return FolderValue;
				}
			}

			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			public static com.calvolio.api.resource.Resource.Type Node
			{
				[HideFromJava]
				get
				{
					return NodeValue;
				}
			}

			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			public static com.calvolio.api.resource.Resource.Type Image
			{
				[HideFromJava]
				get
				{
					return ImageValue;
				}
			}

			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			public static com.calvolio.api.resource.Resource.Type Page
			{
				[HideFromJava]
				get
				{
					return PageValue;
				}
			}

			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			public static com.calvolio.api.resource.Resource.Type Story
			{
				[HideFromJava]
				get
				{
					return StoryValue;
				}
			}

			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			public static com.calvolio.api.resource.Resource.Type User
			{
				[HideFromJava]
				get
				{
					return UserValue;
				}
			}

			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			public static com.calvolio.api.resource.Resource.Type Asset
			{
				[HideFromJava]
				get
				{
					return AssetValue;
				}
			}

			[Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			public static com.calvolio.api.resource.Resource.Type UserProfile
			{
				[HideFromJava]
				get
				{
					return UserProfileValue;
				}
			}

			[Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Static)]
			public static com.calvolio.api.resource.Resource.Type.TypeCompanion Companion
			{
				[HideFromJava]
				get
				{
					return CompanionInstance;
				}
			}

			// Holds the only lookup logic for Type; its single instance is created by Type's
			// static constructor.
			[kotlin.Metadata(mv = new int[]
			{
				1,
				4,
				2
			}, bv = new int[]
			{
				1,
				0,
				3
			}, k = 1, d1 = new string[] { "" }, d2 = new string[]
			{
				"Lcom/calvolio/api/resource/Resource$Type$Companion;",
				"",
				"()V",
				"typeForName",
				"Lcom/calvolio/api/resource/Resource$Type;",
				"name",
				"",
				"CalvoLioApi"
			})]
			public sealed class TypeCompanion : java.lang.Object
			{
				// First scans values() in ordinal order and returns the first entry whose locator
				// equals the name, so "Folder" returns the entry at index 3. When nothing matches
				// and cyx reports false for the name and SEARCH_RESULT_SUFFIX, the result is null,
				// not an exception. Otherwise the name is cut and looked up again. A null name
				// throws in checkNotNullParameter.
				[MethodImpl(MethodImplOptions.NoInlining)]
				[LineNumberTable(new byte[]
				{
					159,
					128,
					75,
					75,
					104,
					110,
					2,
					230,
					69,
					115,
					95,
					65,
					103,
					1
				})]
				[kotlin.jvm.JvmStatic]
				public com.calvolio.api.resource.Resource.Type typeForName(string name)
				{
					kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(name, "name");
					foreach (com.calvolio.api.resource.Resource.Type candidate in com.calvolio.api.resource.Resource.Type.values())
					{
						if (kotlin.jvm.@internal.Intrinsics.areEqual(candidate.getLocatorName(), name))
						{
							return candidate;
						}
					}
					if (!kotlin.text.StringsKt__StringsJVMKt.cyx(name, Resource.SEARCH_RESULT_SUFFIX, false, 2, null))
					{
						return null;
					}
					java.lang.CharSequence chars = java.lang.CharSequence.Cast(name);
					// czc returns the cut position used for the substring, and the part of the
					// name before that position becomes baseName.
					int suffixStart = kotlin.text.StringsKt__StringsKt.czc(chars, Resource.SEARCH_RESULT_SUFFIX, 0, false, 6, null);
					string baseName = java.lang.String.instancehelper_substring(name, 0, suffixStart);
					// This throws if the substring came back null; the second argument is a fixed
					// label for the error message.
					kotlin.jvm.@internal.Intrinsics.checkNotNullExpressionValue(baseName, "(this as java.lang.Strin…ing(startIndex, endIndex)");
					// The shortened name runs through the exact-match loop and the cyx check
					// again, so the result is the entry for baseName, a further shortened name, or
					// null.
					return this.typeForName(baseName);
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				[LineNumberTable(53)]
				private TypeCompanion()
				{
				}

				// The marker argument is unused; this constructor exists so the static constructor
				// of Type can reach the private one.
				[MethodImpl(MethodImplOptions.NoInlining)]
				[LineNumberTable(53)]
				[Modifiers(Modifiers.Synthetic | Modifiers.Public)]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public TypeCompanion(kotlin.jvm.@internal.DefaultConstructorMarker marker) : this()
				{
				}
			}

			// A .NET enum that mirrors Type's ordinals, hidden from Java; its numeric values must
			// stay in step with the ordinals set in Type's static constructor.
			[Serializable]
			[HideFromJava]
			public enum __Enum
			{
				Album = 0,
				AlbumImage = 1,
				BioImage = 2,
				Folder = 3,
				Node = 4,
				Image = 5,
				Page = 6,
				Story = 7,
				User = 8,
				Asset = 9,
				UserProfile = 10
			}
		}

		// Holds a copy of the locator constants and the singleton Instance that
		// Resource.CompanionInstance reads.
		[kotlin.Metadata(mv = new int[]
		{
			1,
			4,
			2
		}, bv = new int[]
		{
			1,
			0,
			3
		}, k = 1, d1 = new string[] { "" }, d2 = new string[]
		{
			"Lcom/calvolio/api/resource/Resource$Companion;",
			"",
			"()V",
			"ALBUM_IMAGE_LOCATOR",
			"",
			"ALBUM_LOCATOR",
			"ALBUM_SEARCH_RESULT_LOCATOR",
			"ASSET_LOCATOR",
			"BIO_IMAGE_LOCATOR",
			"FOLDER_LOCATOR",
			"IMAGE_LOCATOR",
			"IMAGE_SEARCH_RESULT_LOCATOR",
			"NODE_LOCATOR",
			"PAGE_LOCATOR",
			"SEARCH_RESULT_SUFFIX",
			"STORY_LOCATOR",
			"USER_LOCATOR",
			"USER_PROFILE_LOCATOR",
			"USER_SEARCH_RESULT_LOCATOR",
			"CalvoLioApi"
		})]
		public sealed class Companion : java.lang.Object
		{
			public const string ALBUM_LOCATOR = "Album";
			public const string ALBUM_SEARCH_RESULT_LOCATOR = "AlbumSearchResult";
			public const string ALBUM_IMAGE_LOCATOR = "AlbumImage";
			public const string BIO_IMAGE_LOCATOR = "BioImage";
			public const string FOLDER_LOCATOR = "Folder";
			public const string NODE_LOCATOR = "Node";
			public const string IMAGE_LOCATOR = "Image";
			public const string IMAGE_SEARCH_RESULT_LOCATOR = "ImageSearchResult";
			public const string PAGE_LOCATOR = "Page";
			public const string USER_LOCATOR = "User";
			public const string USER_SEARCH_RESULT_LOCATOR = "UserSearchResult";
			public const string USER_PROFILE_LOCATOR = "UserProfile";
			public const string STORY_LOCATOR = "Story";
			public const string ASSET_LOCATOR = "Asset";
			public const string SEARCH_RESULT_SUFFIX = "SearchResult";

			// Set in the static constructor below and never reassigned in this class.
			[Modifiers(Modifiers.Synthetic | Modifiers.Final | Modifiers.Static)]
			internal static Resource.Companion Instance;

			[MethodImpl(MethodImplOptions.NoInlining)]
			[SpecialName]
			public static void InitializeStatics()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(18)]
			private Companion()
			{
			}

			[LineNumberTable(18)]
			static Companion()
			{
				Instance = new Resource.Companion();
			}
		}

		// Exposes the companion and the locator constants to .NET code as plain static members,
		// hidden from Java.
		[HideFromJava]
		public static class __Fields
		{
			public static readonly Resource.Companion Companion;
			public const string ALBUM_LOCATOR = "Album";
			public const string ALBUM_SEARCH_RESULT_LOCATOR = "AlbumSearchResult";
			public const string ALBUM_IMAGE_LOCATOR = "AlbumImage";
			public const string BIO_IMAGE_LOCATOR = "BioImage";
			public const string FOLDER_LOCATOR = "Folder";
			public const string NODE_LOCATOR = "Node";
			public const string IMAGE_LOCATOR = "Image";
			public const string IMAGE_SEARCH_RESULT_LOCATOR = "ImageSearchResult";
			public const string PAGE_LOCATOR = "Page";
			public const string USER_LOCATOR = "User";
			public const string USER_SEARCH_RESULT_LOCATOR = "UserSearchResult";
			public const string USER_PROFILE_LOCATOR = "UserProfile";
			public const string STORY_LOCATOR = "Story";
			public const string ASSET_LOCATOR = "Asset";
			public const string SEARCH_RESULT_SUFFIX = "SearchResult";

			static __Fields()
			{
				// Copies the interface's CompanionInstance, so all three access paths share the
				// one Companion object.
				Companion = Resource.CompanionInstance;
			}
		}
	}
}
