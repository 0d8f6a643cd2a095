/*
 * Each of the six resource classes here turns its key into a BuilderWithType: a user nickname, a
 * nickname with the profile action, a nickname with an optional folder path, an album key, an
 * image key or a node id. Custom headers and params go to the base unchanged, and the body then
 * sets what the class needs, such as its resource type.
 */
using com.calvolio.api;
using java.util;
using kotlin.jvm.@internal;

namespace com.calvolio.api.resource
{
	// The constructors that fetch a resource by its key, each through APIResource's constructor
	// that takes a request builder, with the default-argument forms their callers reach.
	public sealed partial class UserResource
	{
		public UserResource(Config config, string userNickName, Map customHeaders, List customParams)
			: base(config, new APIRequest.BuilderWithType(API_TYPE, userNickName, null), customHeaders, customParams)
		{
			Intrinsics.checkNotNullParameter(config, "config");
			Intrinsics.checkNotNullParameter(userNickName, "userNickName");
			resourceType = Resource.Type.UserValue;
		}

		/// <summary>
		/// Bit 4 replaces the headers with null and bit 8 the params; with both set, mask 12, only
		/// the config and nickname are used.
		/// </summary>
		public UserResource(Config config, string userNickName, Map customHeaders, List customParams, int mask, DefaultConstructorMarker marker)
			: this(config, userNickName, (mask & 4) != 0 ? null : customHeaders, (mask & 8) != 0 ? null : customParams)
		{
		}
	}

	public sealed partial class UserProfileResource
	{
		public UserProfileResource(Config config, string userNickName, Map customHeaders, List customParams)
			: base(config, new APIRequest.BuilderWithType(API_TYPE, userNickName, API_ACTION), customHeaders, customParams)
		{
			Intrinsics.checkNotNullParameter(config, "config");
			Intrinsics.checkNotNullParameter(userNickName, "userNickName");
			resourceType = Resource.Type.UserProfileValue;
		}

		public UserProfileResource(Config config, string userNickName, Map customHeaders, List customParams, int mask, DefaultConstructorMarker marker)
			: this(config, userNickName, (mask & 4) != 0 ? null : customHeaders, (mask & 8) != 0 ? null : customParams)
		{
		}
	}

	public sealed partial class FolderResource
	{
		/// <summary>
		/// A null folder path gives the key "demo", and "trips/summer" gives "demo/trips/summer".
		/// Unlike the POST URI of a new resource, the path is not trimmed of slashes here.
		/// </summary>
		public FolderResource(Config config, string userNickName, string folderPath, Map customHeaders, List customParams)
			: base(config, new APIRequest.BuilderWithType(API_TYPE_BASE, folderPath == null ? userNickName : userNickName + "/" + folderPath, null), customHeaders, customParams)
		{
			Intrinsics.checkNotNullParameter(config, "config");
			Intrinsics.checkNotNullParameter(userNickName, "userNickName");
		}

		/// <summary>
		/// The extra folder path moves the bits up: 4 is the path, 8 the headers, 16 the params.
		/// </summary>
		public FolderResource(Config config, string userNickName, string folderPath, Map customHeaders, List customParams, int mask, DefaultConstructorMarker marker)
			: this(config, userNickName, (mask & 4) != 0 ? null : folderPath, (mask & 8) != 0 ? null : customHeaders, (mask & 16) != 0 ? null : customParams)
		{
		}
	}

	public sealed partial class AlbumResource
	{
		public AlbumResource(Config config, string albumKey, Map customHeaders, List customParams)
			: base(config, new APIRequest.BuilderWithType(API_TYPE, albumKey, null), customHeaders, customParams)
		{
			Intrinsics.checkNotNullParameter(config, "config");
			Intrinsics.checkNotNullParameter(albumKey, "albumKey");
		}

		public AlbumResource(Config config, string albumKey, Map customHeaders, List customParams, int mask, DefaultConstructorMarker marker)
			: this(config, albumKey, (mask & 4) != 0 ? null : customHeaders, (mask & 8) != 0 ? null : customParams)
		{
		}
	}

	public partial class ImageResource
	{
		public ImageResource(Config config, string imageKey, Map customHeaders, List customParams)
			: base(config, new APIRequest.BuilderWithType(API_TYPE, imageKey, null), customHeaders, customParams)
		{
			Intrinsics.checkNotNullParameter(config, "config");
			Intrinsics.checkNotNullParameter(imageKey, "imageKey");
			// Images compute an MD5 and take the class's wait limits for processing on the server.
			mCalcMD5 = true;
			mMaxWaitSecondsForProcessingToComplete = WAIT_FOR_PROCESSING_TO_COMPLETE;
			mMsWaitBetweenProcessingChecks = DEFAULT_MS_WAIT_BETWEEN_PROCESSING_CHECKS;
			resourceType = Resource.Type.ImageValue;
		}

		/// <summary>
		/// The mask form also gets the MD5 and wait settings, since it calls the full constructor.
		/// </summary>
		public ImageResource(Config config, string imageKey, Map customHeaders, List customParams, int mask, DefaultConstructorMarker marker)
			: this(config, imageKey, (mask & 4) != 0 ? null : customHeaders, (mask & 8) != 0 ? null : customParams)
		{
		}
	}

	public sealed partial class NodeResource
	{
		public NodeResource(Config config, string nodeId, Map customHeaders, List customParams)
			: base(config, new APIRequest.BuilderWithType(API_TYPE, nodeId, null), customHeaders, customParams)
		{
			Intrinsics.checkNotNullParameter(config, "config");
			Intrinsics.checkNotNullParameter(nodeId, "nodeId");
		}

		/// <summary>
		/// Same masks as the other keyed forms: 4 clears the headers, 8 the params.
		/// </summary>
		public NodeResource(Config config, string nodeId, Map customHeaders, List customParams, int mask, DefaultConstructorMarker marker)
			: this(config, nodeId, (mask & 4) != 0 ? null : customHeaders, (mask & 8) != 0 ? null : customParams)
		{
		}
	}
}
