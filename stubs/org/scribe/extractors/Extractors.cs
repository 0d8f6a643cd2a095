// Stand-in for Scribe's org.scribe.extractors: the RFC 5849 signature base string of a request
// (BaseStringExtractor), the "Authorization: OAuth ..." header (HeaderExtractor) and the token from
// a form-encoded token answer (RequestTokenExtractor, AccessTokenExtractor), with their defaults.
using java.util.regex;
using org.scribe.exceptions;
using org.scribe.model;
using org.scribe.utils;

namespace org.scribe.extractors
{
    public interface BaseStringExtractor
    {
        string extract(OAuthRequest request);
    }

    public interface HeaderExtractor
    {
        string extract(OAuthRequest request);
    }

    public interface RequestTokenExtractor
    {
        Token extract(string response);
    }

    public interface AccessTokenExtractor
    {
        Token extract(string response);
    }

    public class BaseStringExtractorImpl : java.lang.Object, BaseStringExtractor
    {
        // The encoded verb, the encoded base URI and the encoded, sorted parameters, joined with "&".
        public virtual string extract(OAuthRequest request)
        {
            checkPreconditions(request);
            string verb = OAuthEncoder.encode(request.getVerb().name());
            string url = OAuthEncoder.encode(request.getSanitizedUrl());
            return verb + "&" + url + "&" + getSortedAndEncodedParams(request);
        }

        // Query-string, form body and OAuth parameters (not the signature itself), sorted.
        private string getSortedAndEncodedParams(OAuthRequest request)
        {
            var parameters = new ParameterList();
            parameters.addAll(request.getQueryStringParams());
            parameters.addAll(request.getBodyParams());
            var oauthParameters = new java.util.HashMap(request.getOauthParameters());
            oauthParameters.remove(OAuthConstants.SIGNATURE);
            parameters.addAll(new ParameterList(oauthParameters));
            return parameters.sort().asOauthBaseString();
        }

        private static void checkPreconditions(OAuthRequest request)
        {
            Preconditions.checkNotNull(request, "Cannot extract base string from null object");
            if (request.getOauthParameters() == null || request.getOauthParameters().size() <= 0)
                throw new OAuthParametersMissingException(request);
        }
    }

    public class HeaderExtractorImpl : java.lang.Object, HeaderExtractor
    {
        private const string PREAMBLE = "OAuth ";

        // "OAuth name="value", ..." over the request's OAuth parameters, values encoded.
        public virtual string extract(OAuthRequest request)
        {
            Preconditions.checkNotNull(request, "Cannot extract a header from a null object");
            java.util.Map parameters = request.getOauthParameters();
            if (parameters == null || parameters.size() <= 0) throw new OAuthParametersMissingException(request);
            var header = new java.lang.StringBuilder(PREAMBLE);
            for (java.util.Iterator it = parameters.entrySet().iterator(); it.hasNext();)
            {
                var entry = (java.util.Map.Entry)it.next();
                if (header.length() > PREAMBLE.Length) header.append(", ");
                header.append((string)entry.getKey()).append("=\"").append(OAuthEncoder.encode((string)entry.getValue())).append('"');
            }
            return header.toString();
        }
    }

    public class TokenExtractorImpl : java.lang.Object, RequestTokenExtractor, AccessTokenExtractor
    {
        private static readonly Pattern TOKEN_REGEX = Pattern.compile("oauth_token=([^&]+)");
        private static readonly Pattern SECRET_REGEX = Pattern.compile("oauth_token_secret=([^&]*)");

        // oauth_token and oauth_token_secret from a form-encoded answer.
        public virtual Token extract(string response)
        {
            Preconditions.checkEmptyString(response, "Response body is incorrect. Can't extract a token from an empty string");
            // Scribe also passes the whole response to the token as its raw response; this stub's
            // Token has no place for it.
            return new Token(extract(response, TOKEN_REGEX), extract(response, SECRET_REGEX));
        }

        private static string extract(string response, Pattern p)
        {
            Matcher matcher = p.matcher(java.lang.CharSequence.Cast(response));
            if (matcher.find() && matcher.groupCount() >= 1) return OAuthEncoder.decode(matcher.group(1));
            throw new OAuthException("Response body is incorrect. Can't extract token and secret from this: '" + response + "'");
        }
    }
}
