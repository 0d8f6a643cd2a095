/*
 * Runs the OAuth 1.0a request-token and access-token exchanges. Each one builds an OAuthRequest,
 * adds the oauth_* parameters and a signature, places them in a header or query string, sends the
 * request and extracts the token from the body. When extraction fails with a "timestamp_refused"
 * OAuthTokenException, the server's Date header shifts the shared timestamp offset and the
 * exchange is run again. A static map under its own lock counts retries per request key, so a
 * repeat call with the same key rethrows instead of looping.
 */
using com.calvolio.api.exceptions;
using com.calvolio.api.util;
using kotlin.jvm.@internal;
using kotlin.text;
using org.scribe.builder.api;
using org.scribe.model;
using org.scribe.services;
using org.scribe.utils;

namespace org.scribe.oauth
{
	public sealed class CalvoLio10aServiceImpl : OAuth10aServiceImpl
	{
		/// <summary>
		/// Sends the access-token request signed with the request token's secret and returns the
		/// parsed access token; a refused timestamp can trigger one retry through a recursive call.
		/// </summary>
		public override Token getAccessToken(Token requestToken, Verifier verifier, RequestTuner tuner)
		{
			Intrinsics.checkNotNullParameter(requestToken, "requestToken");
			Intrinsics.checkNotNullParameter(verifier, "verifier");
			Intrinsics.checkNotNullParameter(tuner, "tuner");
			this.config.log("obtaining access token from " + this.api.getAccessTokenEndpoint());
			OAuthRequest oAuthRequest = new OAuthRequest(this.api.getAccessTokenVerb(), this.api.getAccessTokenEndpoint());
			// The retry key is read before any parameter is added, so the timestamp, nonce and
			// signature values added later are not part of it.
			string requestKey = oAuthRequest.toString();
			Intrinsics.checkNotNullExpressionValue(requestKey, "request.toString()");
			// Token and verifier are added before addOAuthParams so they are already on the
			// request when the signature base string is extracted.
			oAuthRequest.addOAuthParameter("oauth_token", requestToken.getToken());
			oAuthRequest.addOAuthParameter("oauth_verifier", verifier.getValue());
			this.config.log("setting token to: " + requestToken.getToken() + " and verifier to: " + verifier);
			// Signing must happen before appendSignature, which copies the finished OAuth
			// parameters into the header or query string.
			this.addOAuthParams(oAuthRequest, requestToken);
			this.appendSignature(oAuthRequest);
			this.config.log("sending request...");
			Response response = oAuthRequest.send(tuner);
			Intrinsics.checkNotNullExpressionValue(response, "response");
			string body = response.getBody();
			this.config.log("response status code: " + response.getCode());
			this.config.log("response body length: " + (body == null ? 0 : body.Length));
			try
			{
				Token result = this.api.getAccessTokenExtractor().extract(body);
				Intrinsics.checkNotNullExpressionValue(result, "api.accessTokenExtractor.extract(body)");
				return result;
			}
			catch (OAuthTokenException ex)
			{
				// Retries only when the message matches ignoring case, no retry is already active
				// for this key, and the offset was actually changed; otherwise the original
				// exception propagates.
				if (StringsKt.equals(ex.getMessage(), "timestamp_refused", true) && !this.requestRetried(requestKey) && this.updateTimestampService(oAuthRequest, response))
				{
					try
					{
						// The counter goes up before the recursive call and down in finally, so it
						// drops back even when the retry throws.
						this.incrementRequestCounter(requestKey);
						return this.getAccessToken(requestToken, verifier, tuner);
					}
					finally
					{
						this.decrementRequestCounter(requestKey);
					}
				}
				throw;
			}
		}

		/// <summary>
		/// Adds timestamp, nonce, consumer key, signature method, version and optional scope, then
		/// adds the signature last because it is computed from the request as built so far; the
		/// token's secret feeds the signature.
		/// </summary>
		private void addOAuthParams(OAuthRequest request, Token token)
		{
			TimestampService timestampService = this.api.getTimestampService();
			Intrinsics.checkNotNullExpressionValue(timestampService, "api.timestampService");
			request.addOAuthParameter("oauth_timestamp", timestampService.getTimestampInSeconds());
			TimestampService nonceService = this.api.getTimestampService();
			Intrinsics.checkNotNullExpressionValue(nonceService, "api.timestampService");
			request.addOAuthParameter("oauth_nonce", nonceService.getNonce());
			request.addOAuthParameter("oauth_consumer_key", this.config.getApiKey());
			SignatureService signatureService = this.api.getSignatureService();
			Intrinsics.checkNotNullExpressionValue(signatureService, "api.signatureService");
			request.addOAuthParameter("oauth_signature_method", signatureService.getSignatureMethod());
			request.addOAuthParameter("oauth_version", base.getVersion());
			if (this.config.hasScope())
			{
				request.addOAuthParameter("scope", this.config.getScope());
			}
			request.addOAuthParameter("oauth_signature", this.getSignature(request, token));
			this.config.log("appended additional OAuth parameters: " + MapUtils.toString(request.getOauthParameters()));
		}

		/// <summary>
		/// A null signature type attaches nothing. Header puts the extracted Authorization value on
		/// the request. QueryString copies every OAuth parameter into the query string.
		/// </summary>
		private void appendSignature(OAuthRequest request)
		{
			SignatureType signatureType = this.config.getSignatureType();
			if (signatureType == null)
			{
				return;
			}
			if (signatureType == SignatureType.Header)
			{
				this.config.log("using Http Header signature");
				string authorizationHeader = this.api.getHeaderExtractor().extract(request);
				request.addHeader("Authorization", authorizationHeader);
			}
			else if (signatureType == SignatureType.QueryString)
			{
				this.config.log("using Querystring signature");
				java.util.Map parameters = request.getOauthParameters();
				Intrinsics.checkNotNullExpressionValue(parameters, "request.oauthParameters");
				java.util.Iterator iterator = parameters.entrySet().iterator();
				while (iterator.hasNext())
				{
					java.util.Map.Entry entry = (java.util.Map.Entry)iterator.next();
					string key = (string)entry.getKey();
					string value = (string)entry.getValue();
					request.addQuerystringParameter(key, value);
				}
			}
		}

		/// <summary>
		/// Same flow as getAccessToken, but it sends oauth_callback and signs with EMPTY_TOKEN
		/// because no token secret exists yet.
		/// </summary>
		public override Token getRequestToken(RequestTuner tuner)
		{
			Intrinsics.checkNotNullParameter(tuner, "tuner");
			this.config.log("obtaining request token from " + this.api.getRequestTokenEndpoint());
			OAuthRequest oAuthRequest = new OAuthRequest(this.api.getRequestTokenVerb(), this.api.getRequestTokenEndpoint());
			string requestKey = oAuthRequest.toString();
			Intrinsics.checkNotNullExpressionValue(requestKey, "request.toString()");
			this.config.log("setting oauth_callback to " + this.config.getCallback());
			oAuthRequest.addOAuthParameter("oauth_callback", this.config.getCallback());
			Token emptyToken = OAuthConstants.EMPTY_TOKEN;
			Intrinsics.checkNotNullExpressionValue(emptyToken, "OAuthConstants.EMPTY_TOKEN");
			this.addOAuthParams(oAuthRequest, emptyToken);
			this.appendSignature(oAuthRequest);
			this.config.log("sending request...");
			Response response = oAuthRequest.send(tuner);
			Intrinsics.checkNotNullExpressionValue(response, "response");
			string body = response.getBody();
			this.config.log("response status code: " + response.getCode());
			this.config.log("response body length: " + (body == null ? 0 : body.Length));
			try
			{
				Token result = this.api.getRequestTokenExtractor().extract(body);
				Intrinsics.checkNotNullExpressionValue(result, "api.requestTokenExtractor.extract(body)");
				return result;
			}
			catch (OAuthTokenException ex)
			{
				if (StringsKt.equals(ex.getMessage(), "timestamp_refused", true) && !this.requestRetried(requestKey) && this.updateTimestampService(oAuthRequest, response))
				{
					try
					{
						this.incrementRequestCounter(requestKey);
						return this.getRequestToken(tuner);
					}
					finally
					{
						this.decrementRequestCounter(requestKey);
					}
				}
				throw;
			}
		}

		/// <summary>
		/// Extracts the base string from the request and signs it with the API secret and the token
		/// secret.
		/// </summary>
		private string getSignature(OAuthRequest request, Token token)
		{
			this.config.log("generating signature...");
			this.config.log("using base64 encoder: " + Base64Encoder.type());
			string baseString = this.api.getBaseStringExtractor().extract(request);
			string signature = this.api.getSignatureService().getSignature(baseString, this.config.getApiSecret(), token.getSecret());
			this.config.log("base string is: " + baseString);
			this.config.log("signature is: " + signature);
			Intrinsics.checkNotNullExpressionValue(signature, "signature");
			return signature;
		}

		/// <summary>
		/// Locks the shared map so concurrent exchanges on any instance update the counts
		/// atomically.
		/// </summary>
		private void incrementRequestCounter(string requestKey)
		{
			lock (CalvoLio10aServiceImpl.sRetryCountMap)
			{
				int value = ((java.lang.Number)CalvoLio10aServiceImpl.sRetryCountMap.getOrDefault(requestKey, java.lang.Integer.valueOf(0))).intValue() + 1;
				CalvoLio10aServiceImpl.sRetryCountMap.put(requestKey, java.lang.Integer.valueOf(value));
			}
		}

		private bool requestRetried(string requestKey)
		{
			lock (CalvoLio10aServiceImpl.sRetryCountMap)
			{
				return ((java.lang.Number)CalvoLio10aServiceImpl.sRetryCountMap.getOrDefault(requestKey, java.lang.Integer.valueOf(0))).intValue() > 0;
			}
		}

		/// <summary>
		/// Entries at zero or below are removed, so the map holds only keys with a retry in
		/// progress.
		/// </summary>
		private void decrementRequestCounter(string requestKey)
		{
			lock (CalvoLio10aServiceImpl.sRetryCountMap)
			{
				int value = ((java.lang.Number)CalvoLio10aServiceImpl.sRetryCountMap.getOrDefault(requestKey, java.lang.Integer.valueOf(0))).intValue() - 1;
				if (value <= 0)
				{
					CalvoLio10aServiceImpl.sRetryCountMap.remove(requestKey);
				}
				else
				{
					CalvoLio10aServiceImpl.sRetryCountMap.put(requestKey, java.lang.Integer.valueOf(value));
				}
			}
		}

		/// <summary>
		/// Returns true only after adjusting the offset. Example: a Date of 1,000,060,000 ms gives
		/// 1,000,060 s; against a request timestamp of 1,000,000 the offset is 60, and it is
		/// applied if isSignificantDifference accepts it. A missing timestamp, an unparseable Date
		/// or a small difference returns false.
		/// </summary>
		private bool updateTimestampService(OAuthRequest request, Response response)
		{
			string timestamp = (string)request.getOauthParameters().get("oauth_timestamp");
			if (timestamp != null)
			{
				// parseLong throws NumberFormatException on a non-numeric timestamp, and that
				// exception propagates out of the caller's catch handler.
				long requestTimestamp = java.lang.Long.parseLong(timestamp);
				string dateHeader = response.getHeader("Date");
				java.util.Date date = APIUtils.dateFromString(dateHeader);
				if (date == null)
				{
					this.config.log("On timestamp error response, 'Date' header value " + dateHeader + " not parseable");
					return false;
				}
				long offsetSeconds = date.getTime() / 1000L - requestTimestamp;
				if (CalvoLioTimestampServiceImpl.OffsetManager.isSignificantDifference(offsetSeconds))
				{
					CalvoLioTimestampServiceImpl.OffsetManager.adjustServerOffsetSecondsBy(offsetSeconds);
					return true;
				}
			}
			return false;
		}

		public CalvoLio10aServiceImpl(DefaultApi10a api, OAuthConfig config) : base(api, config)
		{
			Intrinsics.checkNotNullParameter(api, "api");
			Intrinsics.checkNotNullParameter(config, "config");
			this.api = api;
			this.config = config;
		}

		internal static CalvoLio10aServiceImplCompanion CompanionInstance;

		private readonly DefaultApi10a api;

		private readonly OAuthConfig config;

		/// <summary>
		/// Static, so retry counts are shared by all instances; the key is the request's toString
		/// text and the value is the number of retries currently active.
		/// </summary>
		private static readonly java.util.Map sRetryCountMap;

		static CalvoLio10aServiceImpl()
		{
			CalvoLio10aServiceImpl.CompanionInstance = new CalvoLio10aServiceImplCompanion();
			CalvoLio10aServiceImpl.sRetryCountMap = new java.util.HashMap();
		}

		public static CalvoLio10aServiceImplCompanion Companion
		{
			get
			{
				return CalvoLio10aServiceImpl.CompanionInstance;
			}
		}

		public sealed class CalvoLio10aServiceImplCompanion
		{
			internal CalvoLio10aServiceImplCompanion()
			{
			}
		}
	}
}
