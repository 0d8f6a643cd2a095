/*
 * Wraps one HTTP response from the CalvoLio API and lazily derives its text body, its parsed
 * "Response" JSON object, locator objects and named URIs, image-upload status fields and
 * pagination details, caching each derived value in a field after the first read. The constructor
 * records the status and headers and runs succeeded() at once, which for image uploads also reads
 * and parses the body, so the underlying stream may already be consumed when callers first touch
 * it. The body is read only through getBodyString(), and every JSON accessor builds on that cached
 * string. The nested Pagination reads the "Pages" object and can fetch neighbouring pages by
 * reissuing the stored request settings against a page URI.
 */
using java.io;
using java.lang;
using java.util;
using java.util.logging;
using java.util.zip;
using kotlin.collections;
using kotlin.jvm.@internal;
using kotlin.text;
using org.json;
using org.scribe.builder.api;
using org.scribe.model;
using org.scribe.utils;
using Object = java.lang.Object;

namespace com.calvolio.api
{
	public abstract partial class APIResponse : Object
	{
		/// <summary>
		/// Status sentinel held only until the constructor copies the real response code.
		/// </summary>
		public const int NO_RESPONSE = -1;

		internal static ResponseCompanion CompanionInstance;

		private int status;
		private Response mResponse;
		/// <summary>
		/// Tri-state cache for succeeded(): null means not yet computed, and any non-null value is
		/// returned unchanged afterwards, including one assigned through setMSuccess.
		/// </summary>
		private java.lang.Boolean mSuccess;
		private Map mResponseHeaders;
		/// <summary>
		/// Cached body text; it stays null if reading the stream failed, so later calls retry the
		/// read.
		/// </summary>
		private string mBodyString;
		/// <summary>
		/// Holds the inner "Response" object rather than the whole body; getPagination and
		/// setMResponseJson share this cache.
		/// </summary>
		private JSONObject mResponseJson;
		private APIResponse.Pagination mPagination;
		private bool mImageUploadResponse;
		/// <summary>
		/// Full parsed body of an image-upload reply, filled only by succeeded() and read by the
		/// three image-upload getters.
		/// </summary>
		private JSONObject mImageUploadResponseJson;
		private APIRequest.APIRequestMethod mRequestMethod;
		private Map mRequestHeaders;
		public string mRequestUrl;
		private List mRequestParams;
		private string mRequestContentType;
		private Config config;
		private CalvoLioApi api;

		public static ResponseCompanion Companion
		{
			get { return CompanionInstance; }
		}

		/// <summary>
		/// Reads the body stream once and caches the text. If the read throws
		/// IllegalStateException, the stream is closed when present, the failure is only logged,
		/// and null is returned.
		/// </summary>
		public string getBodyString()
		{
			if (mBodyString != null)
			{
				return mBodyString;
			}

			try
			{
				mBodyString = StreamUtils.getStreamContents(getBodyInputStream());
			}
			catch (IllegalStateException)
			{
				try
				{
					if (mResponse.getStream() != null)
					{
						mResponse.getStream().close();
					}
				}
				catch (IOException ex)
				{
					Logging.logMessage(Logging.NET, "APIResponse", "getBodyString()",
						Logging.WARN, "Unable to close Response stream!", ex);
				}
			}

			return mBodyString;
		}

		public int getStatus()
		{
			return status;
		}

		/// <summary>
		/// Success is the HTTP success flag, except that an image-upload reply can turn it false.
		/// For example, a 200 reply with body {"method":"calvolio.images.upload","stat":"fail"}
		/// sets uploadFailed and yields false; a missing "stat" or a different "method" leaves the
		/// HTTP result alone.
		/// </summary>
		public bool succeeded()
		{
			if (mSuccess == null)
			{
				var httpOk = mResponse.isSuccessful();
				var uploadFailed = false;
				if (mImageUploadResponse && httpOk)
				{
					var bodyString = getBodyString();
					if (bodyString != null)
					{
						try
						{
							var jsonobject = new JSONObject(bodyString);
							if (jsonobject.has("method") && StringsKt__StringsJVMKt.equals(jsonobject.getString("method"), "calvolio.images.upload", true))
							{
								uploadFailed = jsonobject.has("stat") && !StringsKt__StringsJVMKt.equals(jsonobject.getString("stat"), "ok", true);
							}

							// The parsed body is stored even when "method" does not match, so the
							// image-upload getters still work for any valid JSON body.
							mImageUploadResponseJson = jsonobject;
						}
						catch (JSONException ex)
						{
							// A non-JSON upload body is only logged; success then rests on the
							// HTTP flag alone.
							Logging.logMessage(Logging.ROOT, "APIResponse", "succeeded()", Logging.WARN, "Image upload completed but no JSON object in response (cannot test for 'stat' success in response).", ex);
						}
					}
				}

				mSuccess = java.lang.Boolean.valueOf(httpOk && !uploadFailed);
			}

			var b = mSuccess;
			Intrinsics.checkNotNull(b);
			return b.booleanValue();
		}

		/// <summary>
		/// Keeps the request's method, parameters, headers, URL and content type so that Pagination
		/// can rebuild the same request for another page.
		/// </summary>
		public void storeRequestData(APIRequest.APIRequestMethod method, List @params, Map headers, string url, string contentType)
		{
			Intrinsics.checkNotNullParameter(method, "method");
			mRequestMethod = method;
			mRequestParams = @params;
			mRequestHeaders = headers;
			mRequestUrl = url;
			mRequestContentType = contentType;
		}

		public string getHeaderValue(string headerName)
		{
			Intrinsics.checkNotNullParameter(headerName, "headerName");
			// Plain map lookup, so the name must match the stored key exactly; an absent header
			// gives null.
			return (string)mResponseHeaders.get(headerName);
		}

		public Config getConfig()
		{
			return config;
		}

		/// <summary>
		/// Parses the body and keeps only its "Response" member. A JSONException from malformed
		/// text or a missing "Response" key propagates to the caller, and a null body leaves the
		/// result null.
		/// </summary>
		public JSONObject getResponseJSON()
		{
			if (mResponseJson == null)
			{
				var bodyString = getBodyString();
				if (bodyString != null)
				{
					mResponseJson = new JSONObject(bodyString).getJSONObject("Response");
				}
			}

			return mResponseJson;
		}

		public Map getMRequestHeaders()
		{
			return mRequestHeaders;
		}

		public List getMRequestParams()
		{
			return mRequestParams;
		}

		public CalvoLioApi getApi()
		{
			return api;
		}

		/// <summary>
		/// "Locator" names the key that holds the payload inside Response, and "LocatorType" says
		/// its shape, compared case-insensitively. For example, LocatorType "Objects" lowercases to
		/// "objects" and returns a JSONArray, while any type other than object, list or objects
		/// returns null.
		/// </summary>
		public object getResponseLocator()
		{
			var responseJSON = getResponseJSON();
			if (responseJSON != null)
			{
				var locatorKey = responseJSON.getString("Locator");
				var locatorType = responseJSON.getString("LocatorType");
				if (locatorKey != null && locatorType != null)
				{
					var lowerLocatorType = java.lang.String.instancehelper_toLowerCase(locatorType);
					Intrinsics.checkNotNullExpressionValue(lowerLocatorType, "(this as java.lang.String).toLowerCase()");
					if (Intrinsics.areEqual(lowerLocatorType, "object"))
					{
						return responseJSON.getJSONObject(locatorKey);
					}

					if (Intrinsics.areEqual(lowerLocatorType, "list") || Intrinsics.areEqual(lowerLocatorType, "objects"))
					{
						return responseJSON.getJSONArray(locatorKey);
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Index 0 is the only valid index for a single-object locator. For an array of length 3,
		/// index 3 throws IndexOutOfBoundsException. When no locator exists, the result is null
		/// rather than an exception.
		/// </summary>
		private JSONObject getLocatorObjectAt(int index)
		{
			var locator = getResponseLocator();
			JSONObject result = null;
			if (locator != null)
			{
				if (locator is JSONObject)
				{
					if (index != 0)
					{
						throw new IndexOutOfBoundsException("Response returned single object- cannot reference object at index " + index);
					}

					result = (JSONObject)locator;
				}
				else if (locator is JSONArray)
				{
					var array = (JSONArray)locator;
					if (index >= array.length())
					{
						throw new IndexOutOfBoundsException("Requested index (" + index + ") exceeds length of response array: " + array.length());
					}

					result = array.getJSONObject(index);
				}
			}

			return result;
		}

		private JSONObject getFirstLocatorObject()
		{
			return getLocatorObjectAt(0);
		}

		/// <summary>
		/// Returns the keys of the locator's "Uris" object in iteration order, or null when the
		/// locator is null or the JSON is invalid.
		/// </summary>
		public List getUriNames(JSONObject locatorObject)
		{
			try
			{
				if (locatorObject != null)
				{
					var uris = locatorObject.getJSONObject("Uris");
					if (uris != null)
					{
						var names = new ArrayList();
						var keys = uris.keys();
						while (keys != null && keys.hasNext())
						{
							names.add(java.lang.String.valueOf(keys.next()));
						}

						return names;
					}
				}
			}
			catch (JSONException ex)
			{
				Logging.logMessage(Logging.ROOT, "APIResponse", "getUriNames()", Logging.ERROR, "Invalid JSON while reading Uri names from Response.", ex);
			}

			return null;
		}

		/// <summary>
		/// Logs each header as "name: value" at the given level, reading from the response headers
		/// captured by the constructor.
		/// </summary>
		public void dumpResponseHeadersToLog(Level loggingLevel)
		{
			Logging.logMessage(Logging.NET, "APIResponse", "", loggingLevel, "Response Headers:", new string[0]);
			Iterator iterator = mResponseHeaders.keySet().iterator();
			while (iterator.hasNext())
			{
				var headerName = (string)iterator.next();
				Logging.logMessage(Logging.NET, "APIResponse", "", loggingLevel, "   {0}: {1}", new string[] { headerName, (string)mResponseHeaders.get(headerName) });
			}
		}

		/// <summary>
		/// Bit 1 of defaultsMask replaces loggingLevel with TRACE. A non-null marker is rejected
		/// before anything is logged.
		/// </summary>
		public static void DumpResponseHeadersToLogDefaults(APIResponse response, Level loggingLevel, int defaultsMask, object marker)
		{
			if (marker != null)
			{
				throw new UnsupportedOperationException("Super calls with default arguments not supported in this target, function: dumpResponseHeadersToLog");
			}

			if ((defaultsMask & 1) != 0)
			{
				loggingLevel = Logging.TRACE;
			}

			response.dumpResponseHeadersToLog(loggingLevel);
		}

		/// <summary>
		/// Same dump at TRACE level, by setting mask bit 1 and passing a null level.
		/// </summary>
		public void dumpResponseHeadersToLog()
		{
			DumpResponseHeadersToLogDefaults(this, null, 1, null);
		}

		/// <summary>
		/// A "Uris" entry may be either an object carrying a "Uri" string or a plain string value,
		/// and both forms are accepted. The relative URL is then built against this response's
		/// config and api.
		/// </summary>
		public APIUri getUriByName(JSONObject locatorObj, string name)
		{
			if (name == null)
			{
				throw new IllegalArgumentException("name for getUriByName cannot be null");
			}

			string uri = null;
			try
			{
				if (locatorObj != null)
				{
					var uris = locatorObj.getJSONObject("Uris");
					if (uris != null)
					{
						var entry = uris.optJSONObject(name);
						uri = entry == null ? uris.optString(name, null) : entry.getString("Uri");
					}
				}
			}
			catch (JSONException ex)
			{
				Logging.logMessage(Logging.ROOT, "APIResponse", "getUriByName()", Logging.ERROR, "Invalid JSON while reading Uri names from Response.", ex);
			}

			if (uri != null)
			{
				return new APIUri.Builder(config, api).setRelativeUrl(uri).build();
			}

			return null;
		}

		/// <summary>
		/// Returns -1 when this is not an upload reply, when the body never parsed, or when "code"
		/// is absent.
		/// </summary>
		public int getImageUploadResponseCode()
		{
			if (mImageUploadResponse && mImageUploadResponseJson != null)
			{
				var jsonobject = mImageUploadResponseJson;
				Intrinsics.checkNotNull(jsonobject);
				if (jsonobject.has("code"))
				{
					var jsonobject2 = mImageUploadResponseJson;
					Intrinsics.checkNotNull(jsonobject2);
					return jsonobject2.getInt("code");
				}
			}

			return -1;
		}

		public string getImageUploadResponseMessage()
		{
			if (mImageUploadResponse && mImageUploadResponseJson != null)
			{
				var jsonobject = mImageUploadResponseJson;
				Intrinsics.checkNotNull(jsonobject);
				if (jsonobject.has("message"))
				{
					var jsonobject2 = mImageUploadResponseJson;
					Intrinsics.checkNotNull(jsonobject2);
					return jsonobject2.getString("message");
				}
			}

			return null;
		}

		public JSONObject getImageUploadResponseImageJson()
		{
			if (mImageUploadResponse && mImageUploadResponseJson != null)
			{
				var jsonobject = mImageUploadResponseJson;
				Intrinsics.checkNotNull(jsonobject);
				if (jsonobject.has("Image"))
				{
					var jsonobject2 = mImageUploadResponseJson;
					Intrinsics.checkNotNull(jsonobject2);
					return jsonobject2.getJSONObject("Image");
				}
			}

			return null;
		}

		/// <summary>
		/// A JSONException while parsing is logged and yields null instead of propagating as it
		/// does from getResponseJSON. Each call builds a new Pagination and leaves mPagination
		/// unused.
		/// </summary>
		public APIResponse.Pagination getPagination()
		{
			if (mResponseJson == null)
			{
				try
				{
					mResponseJson = getResponseJSON();
				}
				catch (JSONException ex)
				{
					Logging.logMessage(Logging.ROOT, "APIResponse", "getPagination()", Logging.WARN, "Unable to parse JSON response to retrieve pagination details.", ex);
				}
			}

			if (mResponseJson != null)
			{
				var jsonobject = mResponseJson;
				Intrinsics.checkNotNull(jsonobject);
				if (jsonobject.optJSONObject("Pages") != null)
				{
					var jsonobject2 = mResponseJson;
					Intrinsics.checkNotNull(jsonobject2);
					return new APIResponse.Pagination(this, jsonobject2.getJSONObject("Pages"));
				}
			}

			return null;
		}

		/// <summary>
		/// Uses the first locator object, so for list responses only the names from element 0 are
		/// returned.
		/// </summary>
		public List getUriNames()
		{
			List uriNames;
			try
			{
				var locatorObject = getFirstLocatorObject();
				uriNames = getUriNames(locatorObject);
			}
			catch (JSONException ex)
			{
				Logging.logMessage(Logging.ROOT, "APIResponse", "getUriNames()", Logging.ERROR, "Invalid JSON while reading Uri names from Response.", ex);
				uriNames = null;
			}

			return uriNames;
		}

		/// <summary>
		/// Looks the name up on the first locator object only; an IndexOutOfBoundsException from an
		/// empty array is not caught here.
		/// </summary>
		public APIUri getUriByName(string name)
		{
			APIUri result;
			try
			{
				var locatorObject = getFirstLocatorObject();
				result = getUriByName(locatorObject, name);
			}
			catch (JSONException ex)
			{
				Logging.logMessage(Logging.ROOT, "APIResponse", "getUriByName()", Logging.ERROR, "Invalid JSON while reading Uri names from Response.", ex);
				result = null;
			}

			return result;
		}

		/// <summary>
		/// Successful responses return the raw stream unchanged. Error responses are checked for
		/// the gzip magic bytes 0x1f 0x8b and decoded when those bytes are present.
		/// </summary>
		public InputStream getBodyInputStream()
		{
			var stream = mResponse.getStream();
			if (!mResponse.isSuccessful())
			{
				Logging.logMessage(Logging.NET, "APIResponse", "getBodyInputStream", Logging.VERBOSE, "Error status on response, checking if error response is GZipped...", new string[0]);
				// A pushback capacity of 2 lets both peeked bytes be returned to the stream, so
				// the caller still reads from the first byte.
				PushbackInputStream pushbackInputStream = new PushbackInputStream(stream, 2);
				try
				{
					var b = new byte[2];
					int count = pushbackInputStream.read(b);
					// read can return fewer than 2 bytes or -1 at end of stream; only the bytes
					// actually read are pushed back.
					if (count > 0)
					{
						pushbackInputStream.unread(b, 0, count);
					}

					if (count == 2 && b[0] == 31 && b[1] == 139)
					{
						Logging.logMessage(Logging.NET, "APIResponse", "getBodyInputStream", Logging.VERBOSE, "Response stream GZipped, decoding.", new string[0]);
						return new GZIPInputStream(pushbackInputStream);
					}

					Logging.logMessage(Logging.NET, "APIResponse", "getBodyInputStream", Logging.VERBOSE, "Response stream NOT GZipped, passing along wrapped original stream.", new string[0]);
					return pushbackInputStream;
				}
				catch (IOException ex)
				{
					Logging.logMessage(Logging.NET, "APIResponse", "getBodyInputStream", Logging.WARN, "Problem occurred handling response stream! ", ex);
					return pushbackInputStream;
				}
			}

			return stream;
		}

		/// <summary>
		/// status is overwritten by the real code right away. succeeded() must run after mResponse
		/// and mImageUploadResponse are set, because it reads both.
		/// </summary>
		public APIResponse(Config config, CalvoLioApi api, Response response, bool imageUploadResponse)
		{
			Intrinsics.checkNotNullParameter(config, "config");
			Intrinsics.checkNotNullParameter(api, "api");
			Intrinsics.checkNotNullParameter(response, "response");
			this.config = config;
			this.api = api;
			status = NO_RESPONSE;
			mRequestMethod = APIRequest.Factory.getDEFAULT_METHOD();
			mImageUploadResponse = imageUploadResponse;
			mResponse = response;
			status = response.getCode();
			mSuccess = java.lang.Boolean.valueOf(succeeded());
			var headers = response.getHeaders();
			Intrinsics.checkNotNullExpressionValue(headers, "response.headers");
			mResponseHeaders = headers;
		}

		protected internal void setStatus(int i)
		{
			status = i;
		}

		protected internal Response getMResponse()
		{
			return mResponse;
		}

		protected internal java.lang.Boolean getMSuccess()
		{
			return mSuccess;
		}

		protected internal void setMSuccess(java.lang.Boolean b)
		{
			mSuccess = b;
		}

		protected internal Map getMResponseHeaders()
		{
			return mResponseHeaders;
		}

		protected internal JSONObject getMResponseJson()
		{
			return mResponseJson;
		}

		protected internal void setMResponseJson(JSONObject mResponseJSON)
		{
			mResponseJson = mResponseJSON;
		}

		protected internal APIResponse.Pagination getMPagination()
		{
			return mPagination;
		}

		protected internal void setMPagination(APIResponse.Pagination pagination)
		{
			mPagination = pagination;
		}

		public bool isImageUploadResponse()
		{
			return mImageUploadResponse;
		}

		protected internal void setImageUploadResponse(bool b)
		{
			mImageUploadResponse = b;
		}

		protected internal JSONObject getMImageUploadResponseJson()
		{
			return mImageUploadResponseJson;
		}

		protected internal void setMImageUploadResponseJson(JSONObject j)
		{
			mImageUploadResponseJson = j;
		}

		public APIRequest.APIRequestMethod getMRequestMethod()
		{
			return mRequestMethod;
		}

		public void setMRequestMethod(APIRequest.APIRequestMethod requestMethod)
		{
			Intrinsics.checkNotNullParameter(requestMethod, "<set-?>");
			mRequestMethod = requestMethod;
		}

		public void setMRequestHeaders(Map map)
		{
			mRequestHeaders = map;
		}

		public void setMRequestParams(List requestParams)
		{
			mRequestParams = requestParams;
		}

		public string getMRequestContentType()
		{
			return mRequestContentType;
		}

		public void setMRequestContentType(string contentType)
		{
			mRequestContentType = contentType;
		}

		public void setConfig(Config config)
		{
			Intrinsics.checkNotNullParameter(config, "<set-?>");
			this.config = config;
		}

		public void setApi(CalvoLioApi calvoLioApi)
		{
			Intrinsics.checkNotNullParameter(calvoLioApi, "<set-?>");
			api = calvoLioApi;
		}

		/// <summary>
		/// Passes false for the image-upload flag to the six-argument overload, along with a mask
		/// value and a null marker.
		/// </summary>
		public APIResponse(Config config, CalvoLioApi api, Response response) : this(config, api, response, false, 8, (DefaultConstructorMarker)null)
		{
		}

		static APIResponse()
		{
			CompanionInstance = new ResponseCompanion((DefaultConstructorMarker)null);
		}

		/// <summary>
		/// Read-only view over a "Pages" JSON object. Numeric fields fall back to UNKNOWN_VALUE
		/// when absent, and page navigation issues a new request through the owner's stored request
		/// data.
		/// </summary>
		public sealed class Pagination : Object
		{
			private JSONObject mPagesJson;

			/// <summary>
			/// Sentinel -9999, returned for absent Total, RequestedCount and Start.
			/// </summary>
			private int UNKNOWN_VALUE;

			private string COUNT;

			private string REQUESTED_COUNT;

			private string TOTAL;

			private string START;

			private string MISALIGNED;

			private string FIRST_PAGE;

			private string PREV_PAGE;

			private string NEXT_PAGE;

			private string LAST_PAGE;

			internal APIResponse owner;

			/// <summary>
			/// A null pagesJson is replaced by an empty object, so the getters return their
			/// defaults instead of throwing.
			/// </summary>
			public Pagination(APIResponse owner, JSONObject pagesJson)
			{
				this.owner = owner;
				this.mPagesJson = pagesJson;
				if (pagesJson == null)
				{
					this.mPagesJson = new JSONObject();
				}

				UNKNOWN_VALUE = -9999;
				COUNT = "Count";
				REQUESTED_COUNT = "RequestedCount";
				TOTAL = "Total";
				START = "Start";
				MISALIGNED = "Misaligned";
				FIRST_PAGE = "FirstPage";
				PREV_PAGE = "PrevPage";
				NEXT_PAGE = "NextPage";
				LAST_PAGE = "LastPage";
			}

			public int getTotalItems()
			{
				return mPagesJson.optInt(TOTAL, UNKNOWN_VALUE);
			}

			/// <summary>
			/// An absent key gives null; a present string is parsed into an APIUri with the owner's
			/// config.
			/// </summary>
			private APIUri getUriOrNull(string lookupString)
			{
				var text = mPagesJson.optString(lookupString, null);
				return (text == null) ? null : APIUri.Factory.fromString(owner.getConfig(), text);
			}

			public APIUri getNextPageUri()
			{
				return getUriOrNull(NEXT_PAGE);
			}

			/// <summary>
			/// Rebuilds the owner's request against the page URI. It copies the parameters and
			/// drops count and start, and it copies the headers and drops Authorization, so the
			/// owner's own list and map are not changed. The request runs at once and returns its
			/// response, or null when there is no page URI.
			/// </summary>
			private APIResponse getPaginatedPageWithUri(APIUri pageUri)
			{
				if (pageUri == null)
				{
					return null;
				}

				List requestParams;
				if (owner.getMRequestParams() == null)
				{
					requestParams = new ArrayList();
				}
				else
				{
					var mrequestParams = owner.getMRequestParams();
					Intrinsics.checkNotNull(mrequestParams);
					requestParams = CollectionsKt___CollectionsKt.toMutableList(mrequestParams);
				}

				if (!requestParams.isEmpty())
				{
					APIRequestParam.Statics.removeNamedParamFromParamList(requestParams, "count");
					APIRequestParam.Statics.removeNamedParamFromParamList(requestParams, "start");
				}

				Map headers = new HashMap(owner.getMRequestHeaders() ?? new HashMap());
				if (headers.get("Authorization") != null)
				{
					headers.remove("Authorization");
				}

				return new APIRequest.BuilderWithUri(pageUri.uriString()).setConfig(
					owner.getConfig()).setMethod(owner.getMRequestMethod()).addParameters(
						requestParams).addHeaders(headers).build().execute();
			}

			public APIUri getPrevPageUri()
			{
				return getUriOrNull(PREV_PAGE);
			}

			public JSONObject getMPagesJson()
			{
				return mPagesJson;
			}

			public int getUNKNOWN_VALUE()
			{
				return UNKNOWN_VALUE;
			}

			/// <summary>
			/// Validity rests on Total alone; a Pages object without Total is treated as invalid
			/// even if the other fields are present.
			/// </summary>
			public bool isValidPagination()
			{
				return getTotalItems() != UNKNOWN_VALUE;
			}

			public int getCount()
			{
				// Unlike the other counts, an absent Count defaults to 0 rather than
				// UNKNOWN_VALUE.
				return mPagesJson.optInt(COUNT, 0);
			}

			public int getRequestedCount()
			{
				return mPagesJson.optInt(REQUESTED_COUNT, UNKNOWN_VALUE);
			}

			public int getStartIndex()
			{
				return mPagesJson.optInt(START, UNKNOWN_VALUE);
			}

			public bool isMisaligned()
			{
				return mPagesJson.optBoolean(MISALIGNED, false);
			}

			public APIUri getFirstPageUri()
			{
				return getUriOrNull(FIRST_PAGE);
			}

			/// <summary>
			/// Checks only that the key holds a string, without parsing it into a URI.
			/// </summary>
			public bool hasPrevPage()
			{
				return mPagesJson.optString(PREV_PAGE, null) != null;
			}

			public bool hasNextPage()
			{
				return mPagesJson.optString(NEXT_PAGE, null) != null;
			}

			public APIUri getLastPageUri()
			{
				return getUriOrNull(LAST_PAGE);
			}

			/// <summary>
			/// Returns null when the Pages object has no NextPage entry; otherwise it performs a
			/// network request.
			/// </summary>
			public APIResponse getNextPage()
			{
				return getPaginatedPageWithUri(getNextPageUri());
			}

			public APIResponse getPreviousPage()
			{
				return getPaginatedPageWithUri(getPrevPageUri());
			}
		}

		/// <summary>
		/// Holds no state; the static constructor creates its single instance, exposed through
		/// Companion.
		/// </summary>
		public sealed class ResponseCompanion : Object
		{
			public ResponseCompanion(DefaultConstructorMarker defaultConstructorMarker) : this()
			{
			}

			private ResponseCompanion()
			{
			}
		}
	}
}
