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

            return !matcher.find() || matcher.groupCount() < 1 ? null : OAuthEncoder.decode(matcher.group(1));
        }

        public override org.scribe.model.Token extract(string response)
        {
            Intrinsics.checkNotNullParameter(response, "response");
            Preconditions.checkEmptyString(response, "Response body is incorrect. Can't extract a token from an empty string");

            Pattern errorRegex = ERROR_REGEX;
            string str = this.extractIfPresent(response, errorRegex);
            if (str != null)
            {
                string localObject = str;

                throw new com.calvolio.api.exceptions.OAuthTokenException(localObject, (java.lang.Exception)null, 2, (DefaultConstructorMarker)null);
            }

            Token localToken = base.extract(response);

            return localToken;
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
