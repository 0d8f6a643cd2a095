/*
 * Turns a token endpoint response into a Token, or reports a server-side OAuth failure. extract
 * rejects an empty response, then searches it for an oauth_problem parameter. If one is found, its
 * decoded value is thrown as an OAuthTokenException. Otherwise the response is passed to the
 * inherited token parsing.
 */
namespace org.scribe.extractors
{
    using org.scribe.exceptions;
    using org.scribe.model;
    using org.scribe.utils;
    using java.util.regex;
    using kotlin.jvm.@internal;

    public sealed class CalvoLioTokenExtractor : TokenExtractorImpl
    {
        private static Pattern ERROR_REGEX;

        internal static CalvoLioTokenExtractorCompanion CompanionInstance;

        public static CalvoLioTokenExtractorCompanion Companion
        {
            get { return CompanionInstance; }
        }

        static CalvoLioTokenExtractor()
        {
            CompanionInstance = new CalvoLioTokenExtractorCompanion(null);
            // Group 1 captures everything after oauth_problem= up to the next ampersand or the
            // end. For example, "oauth_problem=token_expired&x=1" captures "token_expired".
            ERROR_REGEX = Pattern.compile("oauth_problem=([^&]+)");
        }

        public CalvoLioTokenExtractor()
        {
        }

        public static void EnsureInitialized()
        {
        }

        private string extractIfPresent(string response, java.util.regex.Pattern p)
        {
            java.util.regex.Matcher matcher = p.matcher(java.lang.CharSequence.Cast(response));

            // Returns null when there is no match, which extract reads as no problem reported. A
            // match is URL-decoded, so "permission%20denied" becomes "permission denied".
            return !matcher.find() || matcher.groupCount() < 1 ? null : OAuthEncoder.decode(matcher.group(1));
        }

        public override org.scribe.model.Token extract(string response)
        {
            Intrinsics.checkNotNullParameter(response, "response");
            // An empty body is rejected here, before the regex runs, with a message different from
            // an oauth_problem failure.
            Preconditions.checkEmptyString(response, "Response body is incorrect. Can't extract a token from an empty string");

            string oauthProblem = this.extractIfPresent(response, ERROR_REGEX);
            // The error check runs first, so a response that contains both token fields and
            // oauth_problem still raises an exception.
            if (oauthProblem != null)
            {
                throw new com.calvolio.api.exceptions.OAuthTokenException(oauthProblem, (java.lang.Exception)null, 2, (DefaultConstructorMarker)null);
            }

            return base.extract(response);
        }

        public sealed class CalvoLioTokenExtractorCompanion : java.lang.Object
        {
            private CalvoLioTokenExtractorCompanion()
            {
            }

            public CalvoLioTokenExtractorCompanion(DefaultConstructorMarker marker) : this()
            {
            }
        }
    }
}
