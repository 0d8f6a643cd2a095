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
		public override Token getAccessToken(Token requestToken, Verifier verifier, RequestTuner tuner)
		{
			Intrinsics.checkNotNullParameter(requestToken, "requestToken");
			Intrinsics.checkNotNullParameter(verifier, "verifier");
			Intrinsics.checkNotNullParameter(tuner, "tuner");
			this.config.log("obtaining access token from " + this.api.getAccessTokenEndpoint());
			OAuthRequest oAuthRequest = new OAuthRequest(this.api.getAccessTokenVerb(), this.api.getAccessTokenEndpoint());
			string text = oAuthRequest.toString();
			Intrinsics.checkNotNullExpressionValue(text, "request.toString()");
			string text2 = text;
			oAuthRequest.addOAuthParameter("oauth_token", requestToken.getToken());
			oAuthRequest.addOAuthParameter("oauth_verifier", verifier.getValue());
			this.config.log("setting token to: " + requestToken.getToken() + " and verifier to: " + verifier);
			this.addOAuthParams(oAuthRequest, requestToken);
			this.appendSignature(oAuthRequest);
			this.config.log("sending request...");
			Response response = oAuthRequest.send(tuner);
			Intrinsics.checkNotNullExpressionValue(response, "response");
			string body = response.getBody();
			this.config.log("response status code: " + response.getCode());
			this.config.log("response body length: " + (body == null ? 0 : body.Length));
			string text3 = body;
			try
			{
				Token result = this.api.getAccessTokenExtractor().extract(text3);
				Intrinsics.checkNotNullExpressionValue(result, "api.accessTokenExtractor.extract(body)");
				return result;
			}
			catch (OAuthTokenException ex)
			{
				if (StringsKt.equals(ex.getMessage(), "timestamp_refused", true) && !this.requestRetried(text2) && this.updateTimestampService(oAuthRequest, response))
				{
					try
					{
						this.incrementRequestCounter(text2);
						return this.getAccessToken(requestToken, verifier, tuner);
					}
					finally
					{
						this.decrementRequestCounter(text2);
					}
				}
				throw;
			}
		}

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
				string text = this.api.getHeaderExtractor().extract(request);
				request.addHeader("Authorization", text);
			}
			else if (signatureType == SignatureType.QueryString)
			{
				this.config.log("using Querystring signature");
				java.util.Map parameters = request.getOauthParameters();
				Intrinsics.checkNotNullExpressionValue(parameters, "request.oauthParameters");
				java.util.Iterator enumerator = parameters.entrySet().iterator();
				while (enumerator.hasNext())
				{
					java.util.Map.Entry entry = (java.util.Map.Entry)enumerator.next();
					string key = (string)entry.getKey();
					string value = (string)entry.getValue();
					request.addQuerystringParameter(key, value);
				}
			}
		}

		public override Token getRequestToken(RequestTuner tuner)
		{
			Intrinsics.checkNotNullParameter(tuner, "tuner");
			this.config.log("obtaining request token from " + this.api.getRequestTokenEndpoint());
			OAuthRequest oAuthRequest = new OAuthRequest(this.api.getRequestTokenVerb(), this.api.getRequestTokenEndpoint());
			string text = oAuthRequest.toString();
			Intrinsics.checkNotNullExpressionValue(text, "request.toString()");
			string text2 = text;
			this.config.log("setting oauth_callback to " + this.config.getCallback());
			oAuthRequest.addOAuthParameter("oauth_callback", this.config.getCallback());
			Token emptyToken = OAuthConstants.EMPTY_TOKEN;
			Intrinsics.checkNotNullExpressionValue(emptyToken, "OAuthConstants.EMPTY_TOKEN");
			this.addOAuthParams(oAuthRequest, emptyToken);
			this.appendSignature(oAuthRequest);
			this.config.log("sending request...");
			Response response = oAuthRequest.send(tuner);
			Intrinsics.checkNotNullExpressionValue(response, "response");
			string text3 = response.getBody();
			this.config.log("response status code: " + response.getCode());
			this.config.log("response body length: " + (text3 == null ? 0 : text3.Length));
			string body = text3;
			try
			{
				Token result = this.api.getRequestTokenExtractor().extract(body);
				Intrinsics.checkNotNullExpressionValue(result, "api.requestTokenExtractor.extract(body)");
				return result;
			}
			catch (OAuthTokenException ex)
			{
				if (StringsKt.equals(ex.getMessage(), "timestamp_refused", true) && !this.requestRetried(text2) && this.updateTimestampService(oAuthRequest, response))
				{
					try
					{
						this.incrementRequestCounter(text2);
						return this.getRequestToken(tuner);
					}
					finally
					{
						this.decrementRequestCounter(text2);
					}
				}
				throw;
			}
		}

		private string getSignature(OAuthRequest request, Token token)
		{
			this.config.log("generating signature...");
			this.config.log("using base64 encoder: " + Base64Encoder.type());
			string text = this.api.getBaseStringExtractor().extract(request);
			string text2 = this.api.getSignatureService().getSignature(text, this.config.getApiSecret(), token.getSecret());
			this.config.log("base string is: " + text);
			this.config.log("signature is: " + text2);
			Intrinsics.checkNotNullExpressionValue(text2, "signature");
			return text2;
		}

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

		private bool updateTimestampService(OAuthRequest request, Response response)
		{
			string timestamp = (string)request.getOauthParameters().get("oauth_timestamp");
			if (timestamp != null)
			{
				long num = java.lang.Long.parseLong(timestamp);
				string text = response.getHeader("Date");
				java.util.Date date = APIUtils.dateFromString(text);
				if (date == null)
				{
					this.config.log("On timestamp error response, 'Date' header value " + text + " not parseable");
					return false;
				}
				long num2 = date.getTime() / 1000L - num;
				if (CalvoLioTimestampServiceImpl.OffsetManager.isSignificantDifference(num2))
				{
					CalvoLioTimestampServiceImpl.OffsetManager.adjustServerOffsetSecondsBy(num2);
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

		internal static CalvoLioCompanion CompanionInstance;

		private readonly DefaultApi10a api;

		private readonly OAuthConfig config;

		private static readonly java.util.Map sRetryCountMap;

		static CalvoLio10aServiceImpl()
		{
			CalvoLio10aServiceImpl.CompanionInstance = new CalvoLioCompanion();
			CalvoLio10aServiceImpl.sRetryCountMap = new java.util.HashMap();
		}

		public static CalvoLioCompanion Companion
		{
			get
			{
				return CalvoLio10aServiceImpl.CompanionInstance;
			}
		}

		public sealed class CalvoLioCompanion
		{
			internal CalvoLioCompanion()
			{
			}
		}
	}
}
