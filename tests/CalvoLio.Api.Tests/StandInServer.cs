using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Text;
using CalvoLio.StandIn;
using com.calvolio.api;
using com.calvolio.api.resource;
using org.json;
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

        public static java.util.Map Map(params string[] keysAndValues)
        {
            var map = new java.util.HashMap();
            for (int i = 0; i < keysAndValues.Length; i += 2) map.put(keysAndValues[i], keysAndValues[i + 1]);
            return map;
        }

        // A new album of the user's, saved with a title (in a folder, when a path is given).
        public AlbumResource NewAlbum(string title, string folderPath = null)
        {
            var data = Map(APIResource.NEW_RESOURCE_USER_NICKNAME_KEY, Nick);
            if (folderPath != null) data.put(APIResource.NEW_RESOURCE_FOLDER_PATH_KEY, folderPath);
            var album = (AlbumResource)APIResource.Factory.newResourceOfType("Album", Config, data);
            album.set("Title", title);
            Assert.True(album.save(), album.getLastSaveException()?.getMessage());
            return album;
        }

        // A 1x1 grey PNG with a comment that makes it longer than the library's 8192-byte write buffer.
        public static readonly byte[] Png = MakePng();

        private static byte[] MakePng()
        {
            var png = new MemoryStream();
            png.Write(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10 });
            Chunk(png, "IHDR", new byte[] { 0, 0, 0, 1, 0, 0, 0, 1, 8, 0, 0, 0, 0 });
            Chunk(png, "tEXt", Encoding.ASCII.GetBytes("Comment\0" + new string('x', 9000)));
            var pixels = new MemoryStream();
            using (var zlib = new ZLibStream(pixels, CompressionLevel.Optimal)) zlib.Write(new byte[] { 0, 0x80 });
            Chunk(png, "IDAT", pixels.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        private static void Chunk(Stream png, string type, byte[] data)
        {
            byte[] typeAndData = Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
            uint crc = 0xFFFFFFFF;
            foreach (byte b in typeAndData)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            png.Write(BigEndian((uint)data.Length));
            png.Write(typeAndData);
            png.Write(BigEndian(~crc));
        }

        private static byte[] BigEndian(uint n) => new[] { (byte)(n >> 24), (byte)(n >> 16), (byte)(n >> 8), (byte)n };

        // The PNG uploaded into the album.
        public ImageResource Upload(AlbumResource album, string fileName = "pixel.png")
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".png");
            File.WriteAllBytes(path, Png);
            var image = (ImageResource)APIResource.Factory.newResourceOfType("Image", Config,
                Map(APIResource.NEW_RESOURCE_ALBUM_URI_KEY, album.get("Uri"), APIResource.NEW_RESOURCE_FILE_NAME_KEY, fileName));
            image.setMsWaitBetweenProcessingChecks(10);
            Assert.True(image.save(new java.io.File(path)), image.getLastSaveException()?.getMessage());
            File.Delete(path);
            return image;
        }

        // A signed request with a JSON body, as a caller builds one.
        public APIResponse Send(string uri, APIRequest.APIRequestMethod method, JSONObject body)
        {
            return new APIRequest.BuilderWithUri(uri).setConfig(Config).setMethod(method).addParameters(APIResource.GetSharedDefaultParameters()).setPayload(body).build().execute();
        }

        public void Dispose() => Server.Dispose();
    }

    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<StandInServer>
    {
    }
}
