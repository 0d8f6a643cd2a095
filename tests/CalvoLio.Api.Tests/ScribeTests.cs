/*
 * Checks, without any server, how the token extractor reads sign-in answers and how request
 * parameters are named, classed, masked and URL-encoded, and how ScribeParameterListWrapper orders
 * and encodes a list of them. Each test builds its input inline and asserts on exact strings, so
 * the expected values spell out the encoding rules.
 */
using com.calvolio.api;
using com.calvolio.api.exceptions;
using org.scribe.extractors;
using org.scribe.model;
using Xunit;

namespace CalvoLio.Api.Tests
{
    // Job 1 (part): reading the token answers of sign-in.
    public class TokenExtractorTests
    {
        [Fact]
        public void TokenAnswerGivesTheDecodedTokenAndSecret()
        {
            // The answer is form-encoded, so %2F and %20 must come back as / and a space; the
            // extra oauth_callback_confirmed pair changes neither value.
            Token token = new CalvoLioTokenExtractor().extract("oauth_token=req%2Ftok&oauth_token_secret=s%20cret&oauth_callback_confirmed=true");
            Assert.Equal("req/tok", token.getToken());
            Assert.Equal("s cret", token.getSecret());
        }

        [Fact]
        public void ProblemAnswerThrowsOAuthTokenExceptionCarryingTheProblem()
        {
            // An answer carrying oauth_problem instead of a token must throw, and the message is
            // the problem's constant; the extra acceptable-timestamps pair does not change it.
            var e = Assert.Throws<OAuthTokenException>(() => new CalvoLioTokenExtractor().extract("oauth_problem=timestamp_refused&oauth_acceptable_timestamps=1-2"));
            Assert.Equal(OAuthTokenException.TIMESTAMP_REFUSED, e.getMessage());
        }
    }

    // Job 12 (part): request parameters and the parameter list that signing and sending use.
    public class RequestParamTests
    {
        [Fact]
        public void KnownNamesAreNormalisedAndControlParamsKeptApart()
        {
            // Known names are matched in any case and rewritten to one spelling (_ACCEPT becomes
            // _accept, apikey becomes APIKey); an unknown name such as Title keeps its case.
            Assert.Equal("_accept", new APIRequestParam("_ACCEPT", "application/json").getName());
            Assert.Equal("APIKey", new APIRequestParam("apikey", "k").getName());
            Assert.Equal("Title", new APIRequestParam("Title", "t").getName());
            // _Verbose and APIKEY count as control parameters whatever their case, even with an
            // empty value; count does not.
            Assert.True(new APIRequestParam("_Verbose", "").isControlParam());
            Assert.True(new APIRequestParam("APIKEY", "k").isControlParam());
            Assert.False(new APIRequestParam("count", "5").isControlParam());
        }

        [Fact]
        public void PasswordIsHiddenInTextAndPlusIsEncodedInThePair()
        {
            // A Password value is masked with asterisks (seven for the seven-character value
            // here); other values show as given.
            Assert.Equal("{Password=*******}", new APIRequestParam("Password", "hunter2").toString());
            Assert.Equal("{Title=t}", new APIRequestParam("Title", "t").toString());
            // A literal plus becomes %2B and a space becomes %20, so the two stay distinct once
            // encoded.
            Assert.Equal("q=a%2Bb%20c", new APIRequestParam("q", "a+b c").asUrlEncodedPair());
        }

        [Fact]
        public void ParameterListSortsByNameThenValueAndFormEncodes()
        {
            var list = new java.util.ArrayList();
            list.add(new APIRequestParam("b", "2"));
            list.add(new APIRequestParam("a", "x y"));
            list.add(new APIRequestParam("a", "1"));
            var parameters = new ScribeParameterListWrapper(list);
            // Sorting is by name, then by value for equal names: a=1 precedes a=x%20y because '1'
            // sorts before 'x'.
            Assert.Equal("a=1&a=x%20y&b=2", parameters.sort().asFormUrlEncodedString());
            // The wrapper still gives insertion order after sort(), so sort returns its result
            // without reordering the wrapper it was called on.
            Assert.Equal("b=2&a=x%20y&a=1", parameters.asFormUrlEncodedString());
            // The URL already has a query, so the pairs are joined with & after z=0 rather than
            // starting a new ? query.
            Assert.Equal("https://h/p?z=0&b=2&a=x%20y&a=1", parameters.appendTo("https://h/p?z=0"));
        }
    }
}
