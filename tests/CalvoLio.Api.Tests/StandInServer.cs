using System;
using System.Net.Http;
using CalvoLio.StandIn;
using com.calvolio.api;
using org.scribe.builder.api;
using org.scribe.model;
using org.scribe.oauth;
using Xunit;

// Logging, the upload URI and the timestamp offset are static in the library: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalvoLio.Api.Tests
{
    // The stand-in server on a free loopback port, and a config signed in to it.
    public sealed class StandInServer : IDisposable
    {
        public const string Key = "test-key";
        public const string Secret = "test-secret";
        public const string Nick = "ada";

        public readonly ApiServer Server;
        public readonly Config Config;

        public StandInServer()
        {
            Server = new ApiServer(new ServerOptions { ConsumerKey = Key, ConsumerSecret = Secret, UserNickName = Nick, UserName = "Ada Lovelace", PageSize = 2 });
            Server.Start();
            Config = NewConfig(Secret);
            Config.setAccessToken(SignIn(Config));
        }

        // A config whose API points at the stand-in (the dev API resets the upload URI when made).
        public Config NewConfig(string secret)
        {
            var api = new CalvoLioDevServerApi();
            api.setBaseUri(Server.BaseUri);
            api.setSecureBaseUri(Server.BaseUri);
            CalvoLioApi.Settings.overrideUploadUri(Server.UploadUri);
            return new Config(Key, secret, api);
        }

        public static Token SignIn(Config config)
        {
            OAuthService service = config.getService();
            Token requestToken = service.getRequestToken();
            return service.getAccessToken(requestToken, new Verifier(VerifierFromAuthorizePage(service.getAuthorizationUrl(requestToken))));
        }

        // The stand-in's authorize page approves at once and answers the verifier.
        public static string VerifierFromAuthorizePage(string authorizationUrl)
        {
            using var client = new HttpClient();
            foreach (string pair in client.GetStringAsync(authorizationUrl).Result.Split('&'))
            {
                if (pair.StartsWith("oauth_verifier=", StringComparison.Ordinal)) return Uri.UnescapeDataString(pair.Substring(15));
            }
            throw new InvalidOperationException("no verifier on the authorize page");
        }

        public void Dispose() => Server.Dispose();
    }

    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<StandInServer>
    {
    }
}
