/*
 * Builds the OAuth signature base string for APIRequest instances and leaves every other
 * OAuthRequest to the inherited extractor. After checking that the request has OAuth parameters,
 * extract percent-encodes the HTTP verb and sanitized URL. It then collects query-string,
 * pre-quoted query-string, body and OAuth parameters into one list, minus any oauth_signature.
 * That list is sorted and rendered as the third segment, and the three parts are joined with
 * ampersands.
 */
namespace org.scribe.extractors
{
    using System;
    using com.calvolio.api;
    using org.scribe.exceptions;
    using org.scribe.model;
    using org.scribe.utils;
    using kotlin.jvm.@internal;

    public sealed class CalvoLioBaseStringExtractorImpl : BaseStringExtractorImpl
    {
        private const string AMPERSAND_SEPARATED_STRING = "%s&%s&%s";

        internal static CalvoLioBaseStringExtractorCompanion CompanionInstance;

        public static CalvoLioBaseStringExtractorCompanion Companion
        {
            get { return CompanionInstance; }
        }

        static CalvoLioBaseStringExtractorImpl()
        {
            CompanionInstance = new CalvoLioBaseStringExtractorCompanion(null);
        }

        public CalvoLioBaseStringExtractorImpl()
        {
        }

        public static void EnsureInitialized()
        {
        }

        private void checkPreconditions(org.scribe.model.OAuthRequest request)
        {
            Preconditions.checkNotNull(request, "Cannot extract base string from null object");
            // A null map and an empty map are treated the same: both raise
            // OAuthParametersMissingException, because a base string without OAuth parameters
            // cannot be signed.
            if (request.getOauthParameters() == null || request.getOauthParameters().isEmpty())
            {
                throw new OAuthParametersMissingException(request);
            }
        }

        private string getSortedAndEncodedParams(APIRequest request)
        {
            ScribeParameterListWrapper parameters = new ScribeParameterListWrapper();
            ParameterList queryStringParams = request.getQueryStringParams();
            parameters.addAll(queryStringParams);

            // Pre-quoted parameters are merged together with the plain query parameters. Sorting
            // happens only at the end, so the order in which the lists are added does not matter.
            parameters.addAll(request.getPreQuotedQueryStringParams());

            ParameterList bodyParams = request.getBodyParams();
            parameters.addAll(bodyParams);
            java.util.Map oauthParameters = request.getOauthParameters();

            // The signature is computed from this string and must not appear in it. The key is
            // removed from the map the request returned, not from a copy.
            if (oauthParameters != null && oauthParameters.containsKey("oauth_signature"))
            {
                oauthParameters.remove("oauth_signature");
            }

            ScribeParameterListWrapper.InitStatics();
            // Throws if the map is null. Through extract this cannot happen, because
            // checkPreconditions has already rejected that case.
            Intrinsics.checkNotNull(oauthParameters);
            parameters.addAll(new ScribeParameterListWrapper(oauthParameters));
            return parameters.sort().asOauthBaseString();
        }

        public override string extract(OAuthRequest request)
        {
            Intrinsics.checkNotNullParameter(request, "request");
            // Only APIRequest has pre-quoted query parameters, so other request types take the
            // inherited path.
            if (!(request is APIRequest))
            {
                return base.extract(request);
            }

            this.checkPreconditions(request);
            string encodedVerb = OAuthEncoder.encode(request.getVerb().name());
            string encodedUrl = OAuthEncoder.encode(request.getSanitizedUrl());
            string encodedParams = this.getSortedAndEncodedParams((APIRequest)request);
            // Produces VERB&URL&PARAMS. The encoded parameter string contains no raw ampersands,
            // so the result splits into exactly three segments.
            return java.lang.String.format(AMPERSAND_SEPARATED_STRING, new object[] { encodedVerb, encodedUrl, encodedParams });
        }

        public sealed class CalvoLioBaseStringExtractorCompanion : java.lang.Object
        {
            private CalvoLioBaseStringExtractorCompanion()
            {
            }

            public CalvoLioBaseStringExtractorCompanion(DefaultConstructorMarker marker) : this()
            {
            }
        }
    }
}
