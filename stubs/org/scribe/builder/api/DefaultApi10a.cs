// Stand-in for Scribe's org.scribe.builder.api.DefaultApi10a: what an OAuth 1.0a provider supplies,
// its endpoints and authorization URL, and the parts used to sign (overridable, with the defaults).
using org.scribe.extractors;
using org.scribe.model;
using org.scribe.oauth;
using org.scribe.services;

namespace org.scribe.builder.api
{
    public abstract class DefaultApi10a : java.lang.Object
    {
        public abstract string getRequestTokenEndpoint();

        public abstract string getAccessTokenEndpoint();

        public abstract string getAuthorizationUrl(Token requestToken);

        public virtual Verb getRequestTokenVerb() => Verb.POST;

        public virtual Verb getAccessTokenVerb() => Verb.POST;

        public virtual TimestampService getTimestampService() => new TimestampServiceImpl();

        public virtual BaseStringExtractor getBaseStringExtractor() => new BaseStringExtractorImpl();

        public virtual SignatureService getSignatureService() => new HMACSha1SignatureService();

        public virtual HeaderExtractor getHeaderExtractor() => new HeaderExtractorImpl();

        public virtual RequestTokenExtractor getRequestTokenExtractor() => new TokenExtractorImpl();

        public virtual AccessTokenExtractor getAccessTokenExtractor() => new TokenExtractorImpl();

        public virtual OAuthService createService(OAuthConfig config) => new OAuth10aServiceImpl(this, config);
    }
}
