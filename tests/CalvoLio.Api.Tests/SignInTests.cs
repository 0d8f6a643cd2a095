/*
 * Runs the OAuth 1.0a sign-in and signed API calls against the StandInServer fixture shared
 * through the Server collection. Tests use either the fixture's signed-in Config or a fresh one
 * from NewConfig, which has no access token until one is set. The timestamp test changes a static
 * offset in the library, so it puts it back in finally for the tests that follow.
 */
using com.calvolio.api;
using com.calvolio.api.exceptions;
using com.calvolio.api.resource;
using com.calvolio.api.versions.v2;
using org.json;
using org.scribe.model;
using org.scribe.oauth;
using org.scribe.services;
using Xunit;

namespace CalvoLio.Api.Tests
{
    // Jobs 1, 2 and 4 (part): sign-in, signed requests and the user, against the stand-in server.
    [Collection("Server")]
    public class SignInTests
    {
        /// <summary>
        /// The shared fixture, handed in by xUnit because the class belongs to the Server
        /// collection.
        /// </summary>
        private readonly StandInServer s;

        public SignInTests(StandInServer s)
        {
            this.s = s;
        }

        [Fact]
        public void SignInGivesAnAccessTokenThatSignsRequests()
        {
            // A fresh config, so signing in here leaves the fixture's access token untouched.
            Config config = s.NewConfig(StandInServer.Secret);
            OAuthService service = config.getService();
            Token requestToken = service.getRequestToken();
            string url = service.getAuthorizationUrl(requestToken);
            // The URL must point at the authorize path with the request token, and must ask for
            // full access with modify permission.
            Assert.StartsWith(s.Server.BaseUri + "/services/oauth/1.0a/authorize?oauth_token=", url);
            Assert.Contains("&Access=Full&Permissions=Modify", url);
            // VerifierFromAuthorizePage fetches that URL; exchanging the verifier must give a
            // token different from the request token.
            Token accessToken = service.getAccessToken(requestToken, new Verifier(StandInServer.VerifierFromAuthorizePage(url)));
            Assert.NotEqual(requestToken.getToken(), accessToken.getToken());
            // Only once the access token is set does the user lookup go out signed for the user.
            config.setAccessToken(accessToken);
            Assert.Equal("Ada Lovelace", new UserResource(config, StandInServer.Nick).get("Name"));
        }

        [Fact]
        public void WrongConsumerSecretEndsInOAuthTokenException()
        {
            // A signature made with the wrong secret is refused before any token is issued, and
            // the server's problem name becomes the exception message.
            var e = Assert.Throws<OAuthTokenException>(() => s.NewConfig("not-the-secret").getService().getRequestToken());
            Assert.Equal("signature_invalid", e.getMessage());
        }

        [Fact]
        public void RefusedTimestampShiftsTheOffsetByTheServerDateAndTheRetrySucceeds()
        {
            // Starting an hour off, the request succeeds and the offset ends within two minutes of
            // zero only if the refusal makes the library reset the offset from the server's date
            // and retry.
            CalvoLioTimestampServiceImpl.setServerOffsetSeconds(-3600);
            try
            {
                Token requestToken = s.NewConfig(StandInServer.Secret).getService().getRequestToken();
                Assert.NotNull(requestToken.getToken());
                Assert.InRange(CalvoLioTimestampServiceImpl.GetServerOffset(), -120L, 120L);
            }
            finally
            {
                // The offset is static, so it goes back to zero whatever happens, keeping later
                // tests' timestamps right.
                CalvoLioTimestampServiceImpl.setServerOffsetSeconds(0);
            }
        }

        [Fact]
        public void RequestsBuiltByTypeAndByUriAreSignedAndAnsweredInTheVersionsResponse()
        {
            // Built from a type and the nick name, with the shared default parameters added.
            APIResponse byType = new APIRequest.BuilderWithType("user", StandInServer.Nick, null).setConfig(s.Config).addParameters(APIResource.GetSharedDefaultParameters()).build().execute();
            // Built from a path; passing null to addHeaders and addParameters must not break the
            // build.
            APIResponse byUri = new APIRequest.BuilderWithUri("/api/v2/user/" + StandInServer.Nick).setConfig(s.Config).addHeaders(null).addParameters(null).build().execute();
            foreach (APIResponse response in new[] { byType, byUri })
            {
                // Each answer must be an SMAPIv2Response whose locator is the user's JSON object;
                // the body text is the failure message.
                Assert.IsType<SMAPIv2Response>(response);
                Assert.True(response.succeeded(), response.getBodyString());
                Assert.Equal("Ada Lovelace", ((JSONObject)response.getResponseLocator()).getString("Name"));
            }

            // Parameters of a POST with no payload go as a form body, taken as the album's fields.
            var title = new java.util.ArrayList();
            title.add(new APIRequestParam("Title", "Sent as a form"));
            // No payload is set, so the Title parameter has to travel in the form body.
            APIResponse created = new APIRequest.BuilderWithUri("/api/v2/folder/user/" + StandInServer.Nick + "!albums").setConfig(s.Config).setMethod(APIRequest.APIRequestMethod.Post).addParameters(title).build().execute();
            Assert.True(created.succeeded(), created.getBodyString());
            Assert.Equal("Sent as a form", ((JSONObject)created.getResponseLocator()).getString("Title"));
        }

        [Fact]
        public void UnsignedRequestIsRefused()
        {
            Config config = s.NewConfig(StandInServer.Secret);
            // This config never had an access token set, so the request goes unsigned and must get
            // a 401.
            APIResponse response = new APIRequest.BuilderWithUri("/api/v2/user/" + StandInServer.Nick).setConfig(config).build().execute();
            Assert.False(response.succeeded());
            Assert.Equal(401, response.getStatus());
        }

        [Fact]
        public void UserIsFetchedByUriAndByNickName()
        {
            // resourceFromUri chooses the resource type from the path; the cast requires a user
            // path to give a UserResource.
            var byUri = (UserResource)APIResource.Factory.INSTANCE.resourceFromUri(s.Config, "/api/v2/user/" + StandInServer.Nick);
            var byNick = new UserResource(s.Config, StandInServer.Nick);
            Assert.Equal("Ada Lovelace", byUri.get("Name"));
            // Both ways must resolve to the same full URI on the server's base address.
            Assert.Equal(byUri.getUri().uriString(), byNick.getUri().uriString());
            Assert.Equal(s.Server.BaseUri + "/api/v2/user/" + StandInServer.Nick, byNick.getUri().uriString());
        }
    }
}
