/*
 * Represents an image that can be saved like any other API resource or uploaded as a file. Once a
 * file is set, the save override sends it as the request body, with its metadata carried in
 * headers built by getUploadDataAsHeaders, and updatePostSave then reads the new image URI from
 * the upload response. After an upload the resource either copies its pending local changes into
 * its data or polls the image until the server stops reporting it as processing. The file,
 * observer, album URI, MD5 flag and polling settings are per-instance state that must be set
 * before save, and the file is cleared once the upload response is handled.
 */
namespace com.calvolio.api.resource
{
    public partial class ImageResource : com.calvolio.api.APIResource, java.io.Serializable.__Interface
    {
        /// <summary>
        /// File sent on the next save. While it is non-null, save, getDefaultParameters and
        /// updatePostSave take the upload path instead of the base behaviour; updatePostSave sets
        /// it back to null.
        /// </summary>
        private java.io.File mImageFileToUpload;
        private com.calvolio.api.callbacks.UploadStreamObserver mUploadStreamObserver;
        /// <summary>
        /// Album for a new image, sent as the AlbumUri header unless the caller supplied that
        /// header or an ImageUri header.
        /// </summary>
        private com.calvolio.api.APIUri mAlbumUri;
        /// <summary>
        /// Sent encoded as the FileName header. It comes from the album constructor or, failing
        /// that, from the uploaded file's own name.
        /// </summary>
        private string mImageFileName;
        /// <summary>
        /// When true and no MD5 header was supplied, the file's MD5 sum is computed for the
        /// Content-MD5 header.
        /// </summary>
        private bool mCalcMD5;
        /// <summary>
        /// When true, updatePostSave merges local changes into the data instead of refetching and
        /// polling the image.
        /// </summary>
        private bool mSkipResourceFetchAfterUpload;
        /// <summary>
        /// Seconds to keep polling after upload; WAIT_FOR_PROCESSING_TO_COMPLETE means no deadline
        /// at all.
        /// </summary>
        private int mMaxWaitSecondsForProcessingToComplete;
        private long mMsWaitBetweenProcessingChecks;
        private readonly com.calvolio.api.resource.Resource.Type resourceType;

        private const long serialVersionUID = -5775190235100064404L;
        /// <summary>
        /// Sentinel value for mMaxWaitSecondsForProcessingToComplete. It is compared by equality,
        /// so any other value, including a large one, is treated as a real number of seconds.
        /// </summary>
        public const int WAIT_FOR_PROCESSING_TO_COMPLETE = int.MaxValue;
        private const long DEFAULT_MS_WAIT_BETWEEN_PROCESSING_CHECKS = 1000L;
        private const string HEADER_PREFIX = "X-Smug-";
        private const string RESPONSE_TYPE_KEY = "X-Smug-ResponseType";
        private const string VERSION_KEY = "X-Smug-Version";
        private const string FILENAME_KEY = "X-Smug-FileName";
        private const string CONTENT_MD5_KEY = "Content-MD5";
        private const string CONTENT_TYPE_KEY = "Content-Type";
        private const string CONTENT_LENGTH_KEY = "Content-Length";
        private const string ALBUM_URI_KEY = "X-Smug-AlbumUri";
        private const string IMAGE_URI_KEY = "X-Smug-ImageUri";
        public const string ALTITUDE = "Altitude";
        public const string CAPTION = "Caption";
        public const string HIDDEN = "Hidden";
        public const string KEYWORDS = "Keywords";
        public const string KEYWORDS_ARRAY = "KeywordsArray";
        public const string LATITUDE = "Latitude";
        public const string LONGITUDE = "Longitude";
        public const string TITLE = "Title";
        public const string WATERMARK = "Watermark";
        public const string FILE_NAME = "FileName";
        public const string PROCESSING = "Processing";
        private const string IMAGE_URI = "ImageUri";
        private const string API_TYPE = "image";

        /// <summary>
        /// Maps a changed field name to the request header that carries its value during upload;
        /// filled in the static constructor.
        /// </summary>
        private static readonly java.util.Map HEADER_CONTENT_FIELDS;
        /// <summary>
        /// Fields whose header values are passed through getEncodedHeaderVal before sending; the
        /// other mapped fields are sent as plain strings.
        /// </summary>
        private static readonly string[] ENCODABLE_CONTENT_FIELDS;

        internal static ImageResourceCompanion ImageCompanionInstance;

        public static void InitializeImageStatics()
        {
        }

        /// <summary>
        /// Each constructor that initialises directly sets the same defaults: MD5 on, unlimited
        /// processing wait, and 1000 ms between checks.
        /// </summary>
        public ImageResource(com.calvolio.api.Config config, com.calvolio.api.APIResponse response)
         : base(config, response)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(config, "config");
            mCalcMD5 = true;
            mMaxWaitSecondsForProcessingToComplete = WAIT_FOR_PROCESSING_TO_COMPLETE;
            mMsWaitBetweenProcessingChecks = DEFAULT_MS_WAIT_BETWEEN_PROCESSING_CHECKS;
            resourceType = com.calvolio.api.resource.Resource.Type.ImageValue;
        }

        public ImageResource(com.calvolio.api.Config config, org.json.JSONObject dataJson)
         : base(config, dataJson)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(config, "config");
            mCalcMD5 = true;
            mMaxWaitSecondsForProcessingToComplete = WAIT_FOR_PROCESSING_TO_COMPLETE;
            mMsWaitBetweenProcessingChecks = DEFAULT_MS_WAIT_BETWEEN_PROCESSING_CHECKS;
            resourceType = com.calvolio.api.resource.Resource.Type.ImageValue;
        }

        /// <summary>
        /// Builds a new image destined for an album. The file name, when given, is stored for the
        /// FileName header and also passed under NEW_RESOURCE_FILE_NAME_KEY to setPOSTUri.
        /// </summary>
        public ImageResource(com.calvolio.api.Config config, com.calvolio.api.APIUri albumUri, string fileName) : this(config)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(config, "config");
            mAlbumUri = albumUri;
            java.util.Map parameters = new java.util.HashMap();
            if (fileName != null)
            {
                mImageFileName = fileName;
                parameters.put(NEW_RESOURCE_FILE_NAME_KEY, fileName);
            }
            setPOSTUri(config, parameters);
        }

        public ImageResource(com.calvolio.api.Config config, string imageKey, java.util.Map customHeaders)
         : this(config, imageKey, customHeaders, null, 8, null)
        {
        }

        public ImageResource(com.calvolio.api.Config config, string imageKey)
         : this(config, imageKey, null, null, 12, null)
        {
        }

        protected internal ImageResource(com.calvolio.api.Config config) : base(config)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(config, "config");
            mCalcMD5 = true;
            mMaxWaitSecondsForProcessingToComplete = WAIT_FOR_PROCESSING_TO_COMPLETE;
            mMsWaitBetweenProcessingChecks = DEFAULT_MS_WAIT_BETWEEN_PROCESSING_CHECKS;
            resourceType = com.calvolio.api.resource.Resource.Type.ImageValue;
        }

        public void setUploadObserver(com.calvolio.api.callbacks.UploadStreamObserver uploadObserver)
        {
            mUploadStreamObserver = uploadObserver;
        }

        public void setImageFile(java.io.File imageFile, com.calvolio.api.callbacks.UploadStreamObserver uploadObserver)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(imageFile, "imageFile");
            mImageFileToUpload = imageFile;
            // The name is taken from the file only if the file exists and no name was already set,
            // so a name given to the album constructor wins.
            if (imageFile.exists() && mImageFileName == null)
            {
                mImageFileName = imageFile.getName();
                if (mImageFileName == "")
                {
                    mImageFileName = null;
                }
            }
            // The observer is replaced even when null, which clears any earlier observer.
            setUploadObserver(uploadObserver);
        }

        protected internal override java.util.List getDefaultParameters() {
            // A new resource with a file to upload sends no default parameters on its upload
            // request; every other case uses the base list.
            if (isNew() && mImageFileToUpload != null)
                return new java.util.ArrayList();
            else
                return base.getDefaultParameters();
        }
        public override com.calvolio.api.resource.Resource.Type getResourceType() {
            return resourceType;
        }

        /// <summary>
        /// Unconditionally true, whatever state the image is in.
        /// </summary>
        public override bool canDelete() {
            // images can always be deleted.
            return true;
        }

        /// <summary>
        /// Bit 0x2 of defaults replaces the observer with null before delegating. A non-null marker
        /// always throws.
        /// </summary>
        public static void SetImageFileWithDefaultArguments(com.calvolio.api.resource.ImageResource resource, java.io.File imageFile, com.calvolio.api.callbacks.UploadStreamObserver uploadObserver, int defaults, object marker)
        {
            if (marker != null)
            {
                throw new java.lang.UnsupportedOperationException("Super calls with default arguments not supported in this target, function: setImageFile");
            }
            if (((defaults) & 0x2) != 0) { uploadObserver = null; }
            resource.setImageFile(imageFile, uploadObserver);
        }

        // Static Constructor
        static ImageResource()
        {
            // Base class statics are initialised before this class builds its own companion and
            // header tables.
            com.calvolio.api.APIResource.InitializeStatics();
            ImageCompanionInstance = new ImageResourceCompanion(null);
            HEADER_CONTENT_FIELDS = kotlin.collections.MapsKt__MapsKt.mapOf(new kotlin.Pair[] { kotlin.TuplesKt.to(ALTITUDE, "X-Smug-Altitude"), kotlin.TuplesKt.to(CAPTION, "X-Smug-Caption"), kotlin.TuplesKt.to(HIDDEN, "X-Smug-Hidden"), kotlin.TuplesKt.to(
                KEYWORDS, "X-Smug-Keywords"), kotlin.TuplesKt.to(LATITUDE, "X-Smug-Latitude"), kotlin.TuplesKt.to(LONGITUDE, "X-Smug-Longitude"), kotlin.TuplesKt.to("Title", "X-Smug-Title"), kotlin.TuplesKt.to(ALBUM_URI_KEY, "X-Smug-X-Smug-AlbumUri") });
            ENCODABLE_CONTENT_FIELDS = new string[] { CAPTION, KEYWORDS, "Title" };
        }

        public static ImageResourceCompanion Companion
        {
            get
            {
                return ImageCompanionInstance;
            }
        }

        public sealed class ImageResourceCompanion : java.lang.Object
        {
            public ImageResourceCompanion(kotlin.jvm.@internal.DefaultConstructorMarker marker) : this()
            {
            }

            private ImageResourceCompanion()
            {
            }
        }

        public void calculateMD5OnUpload(bool calcMD5OnUpload)
        {
            mCalcMD5 = calcMD5OnUpload;
        }
        public void skipResourceFetchAfterUpload(bool skipResourceFetchAfterUpload)
        {
            mSkipResourceFetchAfterUpload = skipResourceFetchAfterUpload;
        }
        public void setMaxWaitForProcessingSecondsPostUpload(int maxWaitForProcessingSeconds)
        {
            mMaxWaitSecondsForProcessingToComplete = maxWaitForProcessingSeconds;
        }
        public void setMsWaitBetweenProcessingChecks(long msWaitBetweenProcessingChecks)
        {
            mMsWaitBetweenProcessingChecks = msWaitBetweenProcessingChecks;
        }

        protected internal override bool save(com.calvolio.api.APIUri uri, com.calvolio.api.APIRequest.APIRequestMethod method, java.util.Map customHeaders, java.util.List customParams)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(uri, "uri");
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(method, "method");
            // Without a pending file this is an ordinary save; with one, the request is built here
            // so that the file becomes the payload.
            if (mImageFileToUpload == null)
                return base.save(uri, method, customHeaders, customParams);
            else
            {
                // The previous save error is cleared first, so a failure recorded below belongs to
                // this attempt only.
                clearLastSaveException();

                try
                {
                    // toMutableMap gives a new mutable map, so the headers added during upload go
                    // into that map rather than the caller's.
                    java.util.Map uploadHeaders = getUploadDataAsHeaders(
                            customHeaders != null ? kotlin.collections.MapsKt__MapsKt.toMutableMap(customHeaders) : null);
                    // Upload headers and the file payload, with its progress observer, are
                    // attached to the same request that carries the parameter list.
                    com.calvolio.api.APIRequest.Builder saveRequest = new com.calvolio.api.APIRequest.BuilderWithUri(uri)
                            .setConfig(getConfig())
                            .setMethod(method)
                            .addParameters(getParameterList(customParams))
                            .addHeaders(uploadHeaders)
                            .setPayload(mImageFileToUpload, mUploadStreamObserver);

                    return saveInternal(saveRequest);
                }
                catch (com.calvolio.api.exceptions.APIException e)
                {
                    // API and OAuth failures are recorded through handleFailOnSave and reported as
                    // false; other exceptions propagate to the caller.
                    handleFailOnSave(null, e);
                    return false;
                }
                catch (org.scribe.exceptions.OAuthException e)
                {
                    handleFailOnSave(null, e);
                    return false;
                }
            }
        }

        public bool save(java.io.File imageFile, com.calvolio.api.callbacks.UploadStreamObserver uploadObserver, java.util.Map customHeaders, java.util.List customParams) //throws com.calvolio.api.exceptions.APIException
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(imageFile, "imageFile");
            // Stores the file and observer, then saves through the inherited overload, which can
            // reach the upload branch above.
            setImageFile(imageFile, uploadObserver);
            return save(customHeaders, customParams);
        }
        /// <summary>
        /// Bits in defaults select which arguments to replace: 2 uses the resource's current
        /// observer, 4 nulls the headers, 8 nulls the parameters. A non-null marker always throws.
        /// </summary>
        public static bool SaveWithDefaultArguments(com.calvolio.api.resource.ImageResource resource, java.io.File imageFile, com.calvolio.api.callbacks.UploadStreamObserver uploadObserver, java.util.Map customHeaders, java.util.List customParams, int defaults, object marker)
        {
            if (marker != null)
                throw new java.lang.UnsupportedOperationException("Super calls with default arguments not supported in this target, function: save");
            if ((defaults & 2) != 0)
                uploadObserver = resource.mUploadStreamObserver;
            if ((defaults & 4) != 0)
                customHeaders = null;
            if ((defaults & 8) != 0)
                customParams = null;
            return resource.save(imageFile, uploadObserver, customHeaders, customParams);
        }
        public bool save(java.io.File imageFile, java.util.Map customHeaders, java.util.List customParams) //throws com.calvolio.api.exceptions.APIException
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(imageFile, "imageFile");
            return save(imageFile, mUploadStreamObserver, customHeaders, customParams);
        }
        public bool save(java.io.File imageFile, com.calvolio.api.callbacks.UploadStreamObserver uploadObserver, java.util.Map customHeaders) //throws com.calvolio.api.exceptions.APIException
        {
            // Mask 8 defaults only customParams to null.
            return SaveWithDefaultArguments(this, imageFile, uploadObserver, customHeaders, null, 8, null);
        }

        public bool save(java.io.File imageFile, com.calvolio.api.callbacks.UploadStreamObserver uploadObserver) //throws APIException
        {
            // Mask 12 (4 + 8) nulls headers and params but keeps the given observer.
            return SaveWithDefaultArguments(this, imageFile, uploadObserver, null, null, 12, null);
        }
        public bool save(java.io.File imageFile) //throws com.calvolio.api.exceptions.APIException
        {
            // Mask 14 (2 + 4 + 8) defaults all three, so the null observer passed here becomes the
            // resource's current observer.
            return SaveWithDefaultArguments(this, imageFile, null, null, null, 14, null);
        }

        protected internal override bool updatePostSave(com.calvolio.api.APIResponse response)
        {
            kotlin.jvm.@internal.Intrinsics.checkNotNullParameter(response, "response");
            // A non-upload save keeps the base handling of the response.
            if (mImageFileToUpload == null)
            {
                return base.updatePostSave(response);
            }
            Logging.logMessage(Logging.ROOT, "ImageResource", "updatePostSave()", Logging.INFO, "Resource saved", new string[0]);
            Logging.logMessage(Logging.ROOT, "ImageResource", "updatePostSave()", Logging.TRACE, "...response from save ({0}) {1}",
                    new string[] { java.lang.String.valueOf(response.getStatus()), response.getBodyString() });
            // Cleared before the response is parsed, so any later save of this object takes the
            // non-upload path.
            mImageFileToUpload = null;
            bool updated = true;
            // If the response has no image JSON, or that JSON has no ImageUri, the URI stays
            // unchanged and the method still returns true.
            org.json.JSONObject imageJson = response.getImageUploadResponseImageJson();
            if (imageJson != null)
            {
                string imageUri = imageJson.getString(IMAGE_URI);
                if (imageUri != null)
                {
                    // The album segment is removed from the URI, so "/x/album/k1/image/k2" becomes
                    // "/x/image/k2".
                    if (imageUri.Contains("/album/"))
                    {
                        string fixedUri = java.lang.String.instancehelper_replaceAll(imageUri, "/album/[^/]+/", "/");
                        Logging.logMessage(Logging.ROOT, "ImageResource", "updatePostSave()", Logging.DEBUG, "fixing ImageUri (from: {0} to {1})", new string[] { imageUri, fixedUri });
                        imageUri = fixedUri;
                    }
                    mUri = com.calvolio.api.APIUri.Factory.fromString(getConfig(), imageUri);
                    // Instead of fetching, each locally updated field is copied into the data JSON
                    // so it reflects what was sent.
                    if (mSkipResourceFetchAfterUpload)
                    {
                        java.util.Iterator keys = mUpdatedDataJson.keys();
                        while (keys != null && keys.hasNext())
                        {
                            object key = keys.next();
                            if (key == null)
                            {
                                throw new java.lang.NullPointerException("null cannot be cast to non-null type kotlin.String");
                            }
                            string name = (string) key;
                            org.json.JSONObject dataJson = getDataJson();
                            kotlin.jvm.@internal.Intrinsics.checkNotNull(dataJson);
                            dataJson.put(name, mUpdatedDataJson.get(name));
                        }
                    }
                    else
                    {
                        // Only this branch can return false, either through an interrupted sleep
                        // or through the polling result.
                        updated = waitForProcessingAndUpdateResource();
                    }
                }
            }
            // The resource is marked as existing, and pending updates are discarded because they
            // went out with the upload.
            setNew(false);
            mUpdatedDataJson = new org.json.JSONObject();
            return updated;
        }

        /**
	     * Here's what the upload-related headers look like, and where they come from.
	     *
	     *  Content-Type (either provided, or guessed from the image file)
	     *  Content-MD5 (either provided explicitly via the appropriate key, taken from an MD5Sum key,
	     *          or calculated from the image file)
	     *  Content-Length (optional, defaults to length of the image file being posted)
	     *  X-Smug-Altitude, X-Smug-Caption, X-Smug-Hidden, X-Smug-Latitude, X-Smug-Longitude, X-Smug-Title
	     *      (taken from the changed fields)
	     *  X-Smug-Keywords (from the changed Keywords, or from KeywordsArray)
	     *  X-Smug-ResponseType (optional, derived from request Content-Type if given, JSON otherwise)
	     *  X-Smug-Version (API version used by this client)
	     *  X-Smug-FileName (set by default unless already given)
	     *  X-Smug-AlbumUri (only used if an album was given, will be used to put image into given album)
	     */
	    private java.util.Map getUploadDataAsHeaders(java.util.Map customHeaders)
        {
		    // if caller explicitly gave us headers, they'll be top represedented here
		    java.util.Map headers = customHeaders;
		    if (customHeaders == null)
            {
			    headers = new java.util.HashMap();
            }
		    // The version header is always overwritten, even when the caller supplied one.
		    headers.put(VERSION_KEY, getConfig().getVersion().toString());
		    // The response type comes only from a caller-supplied Content-Type. Here
		    // "application/xml" gives "XML-RPC", and a type such as "image/jpeg" falls back to
		    // "JSON". A Content-Type guessed from the file later has no effect on it.
		    if (!headers.containsKey(RESPONSE_TYPE_KEY))
            {
			    string responseType = "JSON";
			    if (headers.containsKey(CONTENT_TYPE_KEY))
                {
				    string contentType = (string) headers.get(CONTENT_TYPE_KEY);
				    if (contentType != null)
                    {
					    contentType = java.lang.String.instancehelper_toLowerCase(contentType);
					    if (contentType.Contains("json"))
					    {
						    responseType = "JSON";
					    }
                        else if (contentType.Contains("xml"))
					    {
						    responseType = "XML-RPC";
					    }
                        else if (contentType.Contains("php"))
					    {
						    responseType = "PHP";
					    }
                        else if (contentType.Contains("rest"))
					    {
						    responseType = "REST";
					    }
				    }
			    }
			    headers.put(RESPONSE_TYPE_KEY, responseType);
		    }
		    bool hasContentMD5 = headers.containsKey(CONTENT_MD5_KEY);
		    // Order of precedence: an explicit Content-MD5, then an MD5Sum header copied across,
		    // then a computed sum when mCalcMD5 is on. The MD5Sum entry itself stays in the map.
		    if (headers.containsKey("MD5Sum") && !hasContentMD5)
            {
			    object md5Sum = headers.get("MD5Sum");
			    kotlin.jvm.@internal.Intrinsics.checkNotNull(md5Sum);
			    headers.put(CONTENT_MD5_KEY, md5Sum);
		    }
            else if (!hasContentMD5 && mCalcMD5)
            {
			    // A read error is swallowed, so the upload goes ahead without a Content-MD5
			    // header.
			    try
                {
				    string fileMD5Sum = com.calvolio.api.util.APIUtils.getMD5SumForFile(mImageFileToUpload);
				    if (fileMD5Sum != null)
                    {
					    headers.put(CONTENT_MD5_KEY, fileMD5Sum);
				    }
			    }
                catch (java.io.IOException)
                {
			    }
		    }
		    if (!headers.containsKey(CONTENT_TYPE_KEY))
            {
			    string uploadContentType = getUploadContentType();
			    if (uploadContentType != null)
                {
				    headers.put(CONTENT_TYPE_KEY, uploadContentType);
			    }
		    }
		    // Content-Length is added only for a file that exists, and is taken from its length.
		    if (!headers.containsKey(CONTENT_LENGTH_KEY) && mImageFileToUpload != null)
            {
			    if (mImageFileToUpload.exists())
                {
				    headers.put(CONTENT_LENGTH_KEY, java.lang.String.valueOf(
							    mImageFileToUpload.length()));
			    }
		    }
		    if (!headers.containsKey(FILENAME_KEY) && mImageFileName != null)
            {
			    headers.put(FILENAME_KEY, com.calvolio.api.util.APIUtils.getEncodedHeaderVal(mImageFileName));
		    }
		    // An ImageUri header supplied by the caller also stops the album header from being
		    // added.
		    if (mAlbumUri != null && !headers.containsKey(ALBUM_URI_KEY) && !headers.
					    containsKey(IMAGE_URI_KEY))
            {
			    headers.put(ALBUM_URI_KEY, mAlbumUri.uriString());
		    }
		    // Only changed fields become headers. A field changed to null is sent as an empty
		    // string.
		    org.json.JSONObject changes = this.changes();

		    java.util.Iterator fields = HEADER_CONTENT_FIELDS.keySet().iterator();
		    while (fields.hasNext())
            {
			    string fieldName = (string) fields.next();
			    if (changes.has(fieldName))
                {
				    string fieldValue = "";
				    if (!changes.isNull(fieldName))
                    {
					    fieldValue = java.lang.Object.instancehelper_toString(changes.get(fieldName));
				    }
				    bool encode = kotlin.collections.ArraysKt___ArraysKt.contains(ENCODABLE_CONTENT_FIELDS, fieldName);
				    object headerName = HEADER_CONTENT_FIELDS.get(fieldName);
				    kotlin.jvm.@internal.Intrinsics.checkNotNull(headerName);
				    headers.put(headerName, encode ? com.calvolio.api.util.APIUtils.getEncodedHeaderVal(fieldValue) :
						    fieldValue);
			    }
		    }
		    // KeywordsArray is used only when Keywords itself was not changed, so a changed
		    // Keywords value always takes precedence.
		    if (changes.has(KEYWORDS_ARRAY) && !changes.isNull(KEYWORDS_ARRAY) && !changes.has(KEYWORDS))
            {
			    string[] array = getArray(KEYWORDS_ARRAY);
			    if (array != null)
                {
				    if (array.Length != 0)
                    {
					    java.lang.StringBuilder sb = new java.lang.StringBuilder();
					    foreach (string keyword in array)
                        {
						    // Each keyword is prefixed with ";" and the first character is
						    // dropped, so ["a","b"] becomes ";a;b" and then "a;b". An empty array
						    // adds no header.
						    sb.append(";").append(keyword);
					    }
					    object keywordsHeader = HEADER_CONTENT_FIELDS.get(KEYWORDS);
					    kotlin.jvm.@internal.Intrinsics.checkNotNull(keywordsHeader);
					    headers.put(keywordsHeader, com.calvolio.api.util.APIUtils.getEncodedHeaderVal(sb.toString().Substring(1)));
				    }
			    }
		    }
		    return headers;
	    }

        /// <summary>
        /// Synchronized, so concurrent calls on the same instance poll one after another.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        private bool waitForProcessingAndUpdateResource()
        {
            // A limit of 30 seconds gives 30000 ms and a deadline of now plus 30000. The sentinel
            // gives Long.MAX_VALUE for both. A zero or negative limit makes keepPolling false from
            // the start.
            long maxWaitMs = mMaxWaitSecondsForProcessingToComplete != WAIT_FOR_PROCESSING_TO_COMPLETE ? 1000 *
					    ((long) mMaxWaitSecondsForProcessingToComplete) : java.lang.Long.MAX_VALUE;
		    long deadlineMillis = mMaxWaitSecondsForProcessingToComplete != WAIT_FOR_PROCESSING_TO_COMPLETE ? java.lang.System.currentTimeMillis() + maxWaitMs :
						    java.lang.Long.MAX_VALUE;
		    bool keepPolling = maxWaitMs > 0;
		    Logging.logMessage(Logging.ROOT, "ImageResource",
				    "updatePostSave()", Logging.INFO,
				    "Reloading base resource by Uri {0}", new string[]{ mUri.
						    uriString() });
		    while (true)
            {
			    com.calvolio.api.APIRequest.Builder requestBuilder = new com.calvolio.api.APIRequest.BuilderWithUri(
					    mUri);
			    // Each pass refetches the image by its URI and reloads this resource from the
			    // response.
			    initFromResponse(
							    com.calvolio.api.APIResource.responseForRequestBuilderDefaults(this, requestBuilder, null, null, 6, null));
			    // A missing Processing field counts as not processing.
			    java.lang.Boolean processing = getBoolean(PROCESSING, java.lang.Boolean.FALSE);
			    kotlin.jvm.@internal.Intrinsics.checkNotNull(processing);
			    bool stillProcessing = processing.booleanValue();
			    // Polling goes on only while the image is still processing and the next check
			    // would fall before the deadline. Once keepPolling is false it stays false.
			    keepPolling = keepPolling && stillProcessing && java.lang.System.currentTimeMillis() +
					    mMsWaitBetweenProcessingChecks < deadlineMillis;
			    if (stillProcessing)
                {
				    Logging.logMessage(Logging.NET,
						    Logging.DEBUG, "Uploaded file still processing, {0}" +
								    "polling again in {1}ms....", new string[]{ !keepPolling ? "NOT " :
								    "", java.lang.Long.toString(mMsWaitBetweenProcessingChecks) });
			    }
                try
                {
				    // The sleep runs on every pass, the last one included, so even a single fetch
				    // is followed by one interval before returning.
				    java.lang.Thread.sleep(mMsWaitBetweenProcessingChecks);
			    }
                catch (java.lang.InterruptedException)
                {
				    // An interruption ends polling with false.
				    return false;
			    }
			    if (!keepPolling)
                {
				    // Returns true when polling stops, including when the deadline passed while
				    // the image was still processing.
				    return true;
			    }
		    }
	    }

        public com.calvolio.api.APIUri getImageUriWithoutParams()
        {
            if (mUri == null)
                return null;
            // Only the path of the current URI is kept, so any scheme, host and query string are
            // dropped.
            return com.calvolio.api.APIUri.Factory.fromString(getConfig(), new java.net.URI(mUri.uriString()).getPath());
        }

        private string getUploadContentType()
        {
            if ((mImageFileToUpload != null) && mImageFileToUpload.exists())
            {
                // The type is guessed from the file name first. The file contents are read only
                // when the name gives no answer.
                string guessContentTypeFromName = java.net.URLConnection.guessContentTypeFromName(mImageFileToUpload.getName());
                if (guessContentTypeFromName != null)
                {
                    return guessContentTypeFromName;
                }
                java.io.InputStream inputStream = null;
                try {
                    inputStream = new java.io.BufferedInputStream(new java.io.FileInputStream(mImageFileToUpload));
                    // Sniffing the stream needs mark/reset support, which the BufferedInputStream
                    // wrapper provides.
                    string guessContentTypeFromStream = java.net.URLConnection.guessContentTypeFromStream(inputStream);
                    if (guessContentTypeFromStream != null) {
                        return guessContentTypeFromStream;
                    }
                } catch (java.io.IOException e) {
                    // A read error is logged and the method returns null, so no Content-Type
                    // header is added.
                    Logging.logMessage(Logging.NET, "ImageResource", "getUploadContentType()", Logging.ERROR, "Couldn't read file entity to get content type", e);
                } finally {
                    // The stream is closed on every path, and errors from closing are ignored.
                    if (inputStream != null) {
                        try {
                            inputStream.close();
                        } catch (java.lang.Exception) {
                        }
                    }
                }
            }
            return null;
        }


        private void writeObject(java.io.ObjectOutputStream @out) //throws IOException
        {
            // Serialization is handed to the resource-level write helper, and deserialization
            // below to its read counterpart.
            resourceWriteObject(@out);
        }
        private void readObject(java.io.ObjectInputStream @in) //throws IOException, ClassNotFoundException
        {
            resourceReadObject(@in);
        }
	}
}
