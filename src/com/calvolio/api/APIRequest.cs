/*
 * Builds one signed API call and sends it. A Builder collects the config, the method, the
 * parameters, the headers and either a JSON body or a file with an upload observer. It gets its
 * URI from a string, an APIUri, or a type, key and action, and build() picks the request class for
 * the config's API version. The constructor splits the parameters between query string and form
 * body once and copies the headers. defaultExecute signs with the config's access token, sends
 * through the base class or through sendFile's own streaming connection, and wraps the reply in
 * the response class of the same version together with the request data.
 */
using com.calvolio.api.callbacks;
using com.calvolio.api.util;
using com.calvolio.api.versions.v2;
using java.util;
using kotlin.jvm.@internal;
using org.json;
using org.scribe.builder.api;
using org.scribe.model;

namespace com.calvolio.api
{
	public abstract class APIRequest : ScribeRequestWrapper
	{
		internal static APIRequest.Factory CompanionInstance;

		private Config config;
		private CalvoLioApi api;
		private APIRequest.APIRequestMethod method;
		private List @params;
		private Map headers;
		private JSONObject payload;
		private java.io.File payloadFile;
		private UploadStreamObserver uploadObserver;
		/// <summary>
		/// Query-string params, kept in their original order, that getCompleteUrl appends to the
		/// base URL.
		/// </summary>
		private ScribeParameterListWrapper preQuotedQueryStringParams;

		public static void RunStaticInitializer()
		{
		}

		/// <summary>
		/// The base class gets the verb and the URI string from the builder; the builder must
		/// already hold a config, since its getConfig throws when none is set.
		/// </summary>
		protected APIRequest(APIRequest.Builder builder)
			: base(APIRequest.verbFor(builder.getMethod()), builder.getUri().uriString())
		{
			Intrinsics.checkNotNullParameter(builder, "builder");
			this.config = builder.getConfig();
			this.api = this.config.getCalvoLioApiInstance();
			this.method = builder.getMethod();
			// The params list and the headers map are the builder's own objects, not copies. The
			// split into query and body params is made once below, so later additions to the list
			// never reach the URL.
			this.@params = builder.getParams();
			this.headers = builder.getHeaders();
			this.payload = builder.getPayload();
			this.payloadFile = builder.getPayloadFile();
			this.uploadObserver = builder.getUploadObserver();
			List queryParams = new ArrayList();
			// Params go into a form body only for POST, PUT or PATCH without a JSON or file
			// payload; a POST with a JSON payload, like every GET or DELETE, keeps all of them in
			// the query string.
			bool paramsInBody = this.payload == null && this.payloadFile == null && (this.method == APIRequest.APIRequestMethod.PostMethod || this.method == APIRequest.APIRequestMethod.PutMethod || this.method == APIRequest.APIRequestMethod.PatchMethod);
			Iterator iterator = this.@params.iterator();
			while (iterator.hasNext())
			{
				APIRequestParam param = (APIRequestParam)iterator.next();
				// Control params and params marked as always-query stay in the query string even
				// when the others go into the body.
				if (!paramsInBody || param.isControlParam() || param.alwaysQueryParam())
				{
					queryParams.add(param);
				}
				else
				{
					this.addBodyParameter(param.getNameNoEncoding(), param.getValueNoEncoding());
				}
			}
			this.preQuotedQueryStringParams = new ScribeParameterListWrapper(queryParams);
			Iterator headerNames = this.headers.keySet().iterator();
			while (headerNames.hasNext())
			{
				string name = (string)headerNames.next();
				this.addHeader(name, (string)this.headers.get(name));
			}
			// Only a JSON payload gets a default Content-Type, and only when the caller has not
			// set one; a file upload gets none here.
			if (this.payload != null && !this.headers.containsKey("Content-Type"))
			{
				this.addHeader("Content-Type", "application/json");
			}
		}

		/// <summary>
		/// Translates the method by its ordinal through the RequestMethodMappings.MethodCodes
		/// table; codes 2 to 6 give POST, PUT, PATCH, DELETE and OPTIONS, and any other code gives
		/// GET.
		/// </summary>
		private static Verb verbFor(APIRequest.APIRequestMethod method)
		{
			switch (RequestMethodMappings.MethodCodes[method.ordinal()])
			{
				case 2:
					return Verb.POST;
				case 3:
					return Verb.PUT;
				case 4:
					return Verb.PATCH;
				case 5:
					return Verb.DELETE;
				case 6:
					return Verb.OPTIONS;
				default:
					return Verb.GET;
			}
		}

		/// <summary>
		/// Implemented by the version's request class that Builder.build() creates.
		/// </summary>
		public abstract APIResponse execute();

		public ScribeParameterListWrapper getPreQuotedQueryStringParams()
		{
			return this.preQuotedQueryStringParams;
		}

		/// <summary>
		/// Used both when sending and when the response stores the request data, so both see the
		/// same URL with the query params appended.
		/// </summary>
		public override string getCompleteUrl()
		{
			return this.preQuotedQueryStringParams.appendTo(base.getCompleteUrl());
		}

		protected internal override string getBodyParamsAsJSONString()
		{
			return this.payload == null ? null : this.payload.toString();
		}

		// Signs the request with the access token through the config's OAuth service, sends it
		// (a file payload through a ProgressTrackingOutputStream to the upload observer) and
		// gives the response of the config's API version.
		protected internal APIResponse defaultExecute()
		{
			Token accessToken = this.config.getAccessToken();
			// Without an access token, as before sign-in, the request is signed with the empty
			// token rather than failing.
			this.config.getService().signRequest(accessToken == null ? OAuthConstants.EMPTY_TOKEN : accessToken, this);
			// A file payload goes through sendFile; everything else uses the base class's send.
			Response response = this.payloadFile == null ? this.send() : this.sendFile();
			APIResponse apiResponse;
			// Case 1, the v2 response, is the only one; for any other version this throws after
			// the request has already been sent.
			switch (ApiVersionLookup.VersionOrdinals[this.config.getVersion().ordinal()])
			{
				case 1:
					// The last argument marks the reply as an image upload response whenever a
					// file was sent.
					apiResponse = new SMAPIv2Response(this.config, this.api, response, this.payloadFile != null);
					break;
				default:
					throw new java.lang.IllegalStateException("No response type for API version " + this.config.getVersion());
			}
			// Content-Type is read from the headers actually added to the request, so it includes
			// the JSON default set in the constructor.
			apiResponse.storeRequestData(this.method, this.@params, this.headers, this.getCompleteUrl(), (string)this.getHeaders().get("Content-Type"));
			return apiResponse;
		}

		/// <summary>
		/// Sends the file on a connection of its own. The base class's connection settings and
		/// headers are applied, the body is copied in 8192-byte chunks through a
		/// ProgressTrackingOutputStream that knows the file length and reports to the upload
		/// observer, and the response is read from the same connection.
		/// </summary>
		private Response sendFile()
		{
			java.io.File file = this.payloadFile;
			Intrinsics.checkNotNull(file);
			java.io.FileInputStream input = new java.io.FileInputStream(file);
			java.net.HttpURLConnection connection = (java.net.HttpURLConnection)new java.net.URL(this.getCompleteUrl()).openConnection();
			this.wrapSetConnection(connection);
			connection.setRequestMethod(this.getVerb().name());
			connection.setDoOutput(true);
			this.wrapAddHeaders(connection);
			ProgressTrackingOutputStream output = new ProgressTrackingOutputStream(connection.getOutputStream());
			output.setExpectedLength(file.length());
			output.setStreamObserver(this.uploadObserver);
			try
			{
				byte[] buffer = new byte[8192];
				int count;
				// read returns -1 at the end of the file, which stops the loop.
				while ((count = input.read(buffer)) > 0)
				{
					output.write(buffer, 0, count);
				}
			}
			finally
			{
				// Both streams are closed even when a write fails, and the exception still
				// propagates.
				input.close();
				output.close();
			}
			return new ScribeResponseWrapper(connection);
		}

		static APIRequest()
		{
			CompanionInstance = new APIRequest.Factory(null);
		}

		public sealed class Factory : java.lang.Object
		{
			private Factory()
			{
			}

			public Factory(DefaultConstructorMarker marker) : this()
			{
			}

			public static APIRequest.APIRequestMethod getDEFAULT_METHOD()
			{
				return APIRequest.APIRequestMethod.GetMethod;
			}
		}

		/// <summary>
		/// Six methods with ordinals 0 to 5, which verbFor looks up by ordinal. values() returns a
		/// copy, so callers cannot change the shared array, and valueOf takes the constant name,
		/// such as "Post", and throws for an unknown one.
		/// </summary>
		public sealed class APIRequestMethod : java.lang.Enum
		{
			internal static APIRequest.APIRequestMethod GetMethod;
			internal static APIRequest.APIRequestMethod PostMethod;
			internal static APIRequest.APIRequestMethod PutMethod;
			internal static APIRequest.APIRequestMethod PatchMethod;
			internal static APIRequest.APIRequestMethod DeleteMethod;
			internal static APIRequest.APIRequestMethod OptionsMethod;
			private static APIRequest.APIRequestMethod[] allValues;

			private APIRequestMethod(string name, int ordinal) : base(name, ordinal)
			{
			}

			static APIRequestMethod()
			{
				GetMethod = new APIRequest.APIRequestMethod("Get", 0);
				PostMethod = new APIRequest.APIRequestMethod("Post", 1);
				PutMethod = new APIRequest.APIRequestMethod("Put", 2);
				PatchMethod = new APIRequest.APIRequestMethod("Patch", 3);
				DeleteMethod = new APIRequest.APIRequestMethod("Delete", 4);
				OptionsMethod = new APIRequest.APIRequestMethod("Options", 5);
				allValues = new APIRequest.APIRequestMethod[] { GetMethod, PostMethod, PutMethod, PatchMethod, DeleteMethod, OptionsMethod };
			}

			public static APIRequest.APIRequestMethod Get => GetMethod;

			public static APIRequest.APIRequestMethod Post => PostMethod;

			public static APIRequest.APIRequestMethod Put => PutMethod;

			public static APIRequest.APIRequestMethod Patch => PatchMethod;

			public static APIRequest.APIRequestMethod Delete => DeleteMethod;

			public static APIRequest.APIRequestMethod Options => OptionsMethod;

			public static APIRequest.APIRequestMethod[] values()
			{
				return (APIRequest.APIRequestMethod[])allValues.Clone();
			}

			public static APIRequest.APIRequestMethod valueOf(string str)
			{
				return (APIRequest.APIRequestMethod)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<APIRequest.APIRequestMethod>.Value, str);
			}
		}

		/// <summary>
		/// Collects a request's parts. The method starts as GET with no params or headers, and
		/// setConfig must be called before getUri or build.
		/// </summary>
		public abstract class Builder : java.lang.Object
		{
			private Config config;
			private APIRequest.APIRequestMethod method = APIRequest.Factory.getDEFAULT_METHOD();
			private List @params = new ArrayList();
			private Map headers = new HashMap();
			private JSONObject payload;
			private java.io.File payloadFile;
			private UploadStreamObserver uploadObserver;

			public abstract APIUri getUri();

			public Config getConfig()
			{
				Config result = this.config;
				if (result == null)
				{
					Intrinsics.throwUninitializedPropertyAccessException("config");
				}
				return result;
			}

			public APIRequest.APIRequestMethod getMethod()
			{
				return this.method;
			}

			public List getParams()
			{
				return this.@params;
			}

			public Map getHeaders()
			{
				return this.headers;
			}

			public JSONObject getPayload()
			{
				return this.payload;
			}

			public java.io.File getPayloadFile()
			{
				return this.payloadFile;
			}

			public UploadStreamObserver getUploadObserver()
			{
				return this.uploadObserver;
			}

			public APIRequest.Builder setConfig(Config config)
			{
				Intrinsics.checkNotNullParameter(config, "config");
				this.config = config;
				return this;
			}

			public APIRequest.Builder setMethod(APIRequest.APIRequestMethod method)
			{
				Intrinsics.checkNotNullParameter(method, "method");
				this.method = method;
				return this;
			}

			/// <summary>
			/// Appends, keeping duplicates; null is ignored.
			/// </summary>
			public APIRequest.Builder addParameters(List @params)
			{
				if (@params != null)
				{
					this.@params.addAll(@params);
				}
				return this;
			}

			/// <summary>
			/// Later values replace earlier ones under the same header name; null is ignored.
			/// </summary>
			public APIRequest.Builder addHeaders(Map headers)
			{
				if (headers != null)
				{
					this.headers.putAll(headers);
				}
				return this;
			}

			public APIRequest.Builder setPayload(JSONObject payload)
			{
				this.payload = payload;
				return this;
			}

			/// <summary>
			/// Independent of the JSON payload; when both are set, defaultExecute sends the file.
			/// </summary>
			public APIRequest.Builder setPayload(java.io.File file, UploadStreamObserver uploadObserver)
			{
				this.payloadFile = file;
				this.uploadObserver = uploadObserver;
				return this;
			}

			/// <summary>
			/// Case 1, the v2 request, is the only one; any other version throws
			/// IllegalStateException.
			/// </summary>
			public APIRequest build()
			{
				switch (ApiVersionLookup.VersionOrdinals[this.getConfig().getVersion().ordinal()])
				{
					case 1:
						return new SMAPIv2Request(this);
					default:
						throw new java.lang.IllegalStateException("No request type for API version " + this.getConfig().getVersion());
				}
			}
		}

		/// <summary>
		/// A string URI is relative to the config's API unless treatAsAbsolute is set; an APIUri is
		/// returned as given.
		/// </summary>
		public sealed class BuilderWithUri : APIRequest.Builder
		{
			private string uri;
			private APIUri apiUri;
			private bool treatAsAbsolute;

			public BuilderWithUri(string uri) : this(uri, false)
			{
			}

			public BuilderWithUri(string uri, bool treatAsAbsolute)
			{
				Intrinsics.checkNotNullParameter(uri, "uri");
				this.uri = uri;
				this.treatAsAbsolute = treatAsAbsolute;
			}

			public BuilderWithUri(APIUri uri)
			{
				Intrinsics.checkNotNullParameter(uri, "uri");
				this.apiUri = uri;
			}

			public override APIUri getUri()
			{
				if (this.apiUri != null)
				{
					return this.apiUri;
				}
				APIUri.Builder builder = new APIUri.Builder(this.getConfig());
				// Rebuilt from the string on each call.
				return (this.treatAsAbsolute ? builder.setAbsoluteUrl(this.uri) : builder.setRelativeUrl(this.uri)).build();
			}
		}

		/// <summary>
		/// The URI comes from the type, key and action. None of them is checked for null here, and
		/// the keyed resource constructors pass a null action when they have none.
		/// </summary>
		public sealed class BuilderWithType : APIRequest.Builder
		{
			private string type;
			private string key;
			private string action;

			public BuilderWithType(string type, string key, string action)
			{
				this.type = type;
				this.key = key;
				this.action = action;
			}

			public override APIUri getUri()
			{
				return new APIUri.Builder(this.getConfig()).setTypeWithKeyAndAction(this.type, this.key, this.action).build();
			}
		}
	}
}
