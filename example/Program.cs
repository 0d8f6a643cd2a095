// Example: signs in to a CalvoLio API server (such as the stand-in in stubs/api-server), then
// fetches the user and its root folder, creates an album, uploads an image into it, renames it,
// lists its images and deletes it.
// Usage: dotnet run --project example -- <server base URI> <image file> [key] [secret] [nickname]
using System;
using System.Net.Http;
using com.calvolio.api;
using com.calvolio.api.callbacks;
using com.calvolio.api.resource;
using org.scribe.builder.api;
using org.scribe.model;

public static class Program
{
    /// <summary>
    /// Prints upload progress on one console line: the first write announces the expected size,
    /// each later count rewrites the line through a carriage return, and the last call ends the
    /// line.
    /// </summary>
    private sealed class ProgressLine : UploadStreamObserver
    {
        public override void streamFirstWrite(long expectedLength)
        {
            Console.Write("  uploading " + expectedLength + " bytes");
        }

        public override void streamBytesWritten(long count, long expectedLength)
        {
            Console.Write("\r  uploaded " + count + " of " + expectedLength + " bytes");
        }

        public override void allBytesWritten(long count)
        {
            Console.WriteLine(", all " + count + " written");
        }
    }

    public static int Main(string[] args)
    {
        // Both the server base URI and the image path are required; a missing one exits with 2,
        // while any later failure is caught below and exits with 1.
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: <server base URI> <image file> [key] [secret] [nickname]");
            return 2;
        }
        // Trailing slashes are trimmed so that appending "/upload" below yields a single slash.
        string server = args[0].TrimEnd('/');
        string nick = args.Length > 4 ? args[4] : "demo";
        try
        {
            var api = new CalvoLioDevServerApi();
            // The same server is set as both plain and secure base, so the OAuth endpoints, built
            // on the secure base, reach it too.
            api.setBaseUri(server);
            api.setSecureBaseUri(server);
            // The upload URI is a static setting, so this override holds for every Config in the
            // process; new images are POSTed to it.
            CalvoLioApi.Settings.overrideUploadUri(server + "/upload");
            var config = new Config(args.Length > 2 ? args[2] : "example-key", args.Length > 3 ? args[3] : "example-secret", api);

            var service = config.getService();
            // The access token must be stored in the config before any resource call, since every
            // request is signed with it.
            Token requestToken = service.getRequestToken();
            string authorizeUrl = service.getAuthorizationUrl(requestToken);
            Console.WriteLine("authorize at " + authorizeUrl);
            // The stand-in's authorize page approves at once and answers the verifier.
            string page = new HttpClient().GetStringAsync(authorizeUrl).Result;
            // Takes the text after "oauth_verifier=", which is 15 characters long, up to the next
            // '&'; "oauth_verifier=abc&x=1" gives "abc".
            string verifier = page.Substring(page.IndexOf("oauth_verifier=", StringComparison.Ordinal) + 15).Split('&')[0];
            config.setAccessToken(service.getAccessToken(requestToken, new Verifier(verifier)));
            Console.WriteLine("signed in");

            var user = new UserResource(config, nick);
            Console.WriteLine("user: " + user.get("Name") + " (" + user.getUri() + ")");
            var folder = new FolderResource(config, nick);
            Console.WriteLine("root folder: " + folder.getUri());

            // The nickname goes in under the key that CalvoLioApi.Settings.getResourcePOSTUri
            // reads for a new Album, whose POST target is the user's folder with the "albums"
            // action.
            var album = (AlbumResource)APIResource.Factory.newResourceOfType("Album", config, Map(APIResource.NEW_RESOURCE_USER_NICKNAME_KEY, nick));
            album.set("Title", "Example album");
            Check(album.save(), album, "create album");
            Console.WriteLine("created album " + album.getUri());

            // The new Image names its album by URI and takes only the file's name; the file itself
            // is sent by the save below.
            var image = (ImageResource)APIResource.Factory.newResourceOfType("Image", config,
                Map(APIResource.NEW_RESOURCE_ALBUM_URI_KEY, album.getUri().uriString(), APIResource.NEW_RESOURCE_FILE_NAME_KEY, System.IO.Path.GetFileName(args[1])));
            image.set("Title", "Example image");
            Check(image.save(new java.io.File(args[1]), new ProgressLine()), image, "upload image");
            Console.WriteLine("uploaded image " + image.get("FileName") + " (" + image.get("Format") + ", " + image.get("Title") + ") " + image.getUri());

            album.set("Title", "Example album, renamed");
            Check(album.save(), album, "rename album");
            Console.WriteLine("album title now: " + album.get("Title"));

            foreach (APIResource item in APIResource.Factory.INSTANCE.resourcesFromUri(config, album.getUriByName("AlbumImages").uriString()))
            {
                Console.WriteLine("  album image: " + item.get("FileName") + " " + item.getUri());
            }

            Check(album.delete(), album, "delete album");
            Console.WriteLine("deleted album");
            return 0;
        }
        catch (Exception e)
        {
            Console.Error.WriteLine("failed: " + java.lang.Throwable.instancehelper_getMessage(e));
            return 1;
        }
    }

    /// <summary>
    /// Builds a map from alternating keys and values, so Map("a", "1", "b", "2") gives a=1 and b=2;
    /// an odd count throws IndexOutOfRangeException.
    /// </summary>
    private static java.util.Map Map(params string[] pairs)
    {
        var map = new java.util.HashMap();
        for (int i = 0; i < pairs.Length; i += 2) map.put(pairs[i], pairs[i + 1]);
        return map;
    }

    /// <summary>
    /// Turns a false result from save or delete into an exception named after the step.
    /// </summary>
    private static void Check(bool ok, APIResource resource, string step)
    {
        if (!ok)
        {
            var e = resource.getLastSaveException();
            // A refused upload carries the server's code and message; other refusals keep the server's body.
            throw new Exception(step + ": " + (e == null ? "the server refused it"
                : "code " + e.getErrorCode() + ", " + (e.isNonspecificCause() ? e.getResponseBody() : e.getMessage())));
        }
    }
}
