using System;
using com.calvolio.api;
using com.calvolio.api.exceptions;
using com.calvolio.api.resource;
using org.json;
using Xunit;

namespace CalvoLio.Api.Tests
{
    // Jobs 3 to 8 and 10: responses, fetching, reading, editing, creating, deleting and keeping
    // resources, against the stand-in server.
    [Collection("Server")]
    public class ResourceTests
    {
        /// <summary>
        /// The shared server fixture. It supplies Config, the user's nickname and helpers that
        /// create albums, upload images and send raw requests.
        /// </summary>
        private readonly StandInServer s;

        /// <summary>
        /// xUnit passes in the collection's fixture, so every test here shares one server and
        /// everything earlier tests created on it.
        /// </summary>
        public ResourceTests(StandInServer s)
        {
            this.s = s;
        }

        private static T FetchAs<T>(Config config, string uri) where T : APIResource
        {
            // IsType requires the exact class, so a subclass or sibling type returned by the
            // factory fails the test.
            return Assert.IsType<T>(APIResource.Factory.INSTANCE.resourceFromUri(config, uri));
        }

        [Fact]
        public void ListOfSeveralPagesIsWalkedWithTheSameParamsAndHeaders()
        {
            // Creating a Folder needs the owner's nickname under NEW_RESOURCE_USER_NICKNAME_KEY in
            // the parameter map.
            var folder = (FolderResource)APIResource.Factory.newResourceOfType("Folder", s.Config, StandInServer.Map(APIResource.NEW_RESOURCE_USER_NICKNAME_KEY, StandInServer.Nick));
            // The random six-character suffix keeps the name unique, since the server keeps data
            // from other tests and runs.
            folder.set("Name", "Paged " + Guid.NewGuid().ToString("N").Substring(0, 6));
            Assert.True(folder.save());
            // The folder's UrlPath without its first character is the path that NewAlbum files
            // each of the three albums under.
            string path = folder.get("UrlPath").Substring(1);
            foreach (string title in new[] { "One", "Two", "Three" }) s.NewAlbum(title, path);

            var headers = StandInServer.Map("X-Caller", "pages-test");
            // "!albums" names the folder's album list. The custom header and shared default
            // parameters are sent so the later pages can be checked for carrying them.
            APIResponse first = new APIRequest.BuilderWithUri(folder.get("Uri") + "!albums").setConfig(s.Config).addHeaders(headers).addParameters(APIResource.GetSharedDefaultParameters()).build().execute();
            APIResponse.Pagination pages = first.getPagination();
            Assert.Equal(3, pages.getTotalItems());
            // Three albums arrive two to a page, so page one holds 2, has a next page and has no
            // previous one.
            Assert.Equal(2, pages.getCount());
            Assert.True(pages.hasNextPage());
            Assert.False(pages.hasPrevPage());

            APIResponse second = pages.getNextPage();
            Assert.Equal("Three", ((JSONArray)second.getResponseLocator()).getJSONObject(0).getString("Title"));
            // getNextPage rebuilds the request with the first one's headers and parameters, as
            // this check and the _accept check below show.
            Assert.Equal("pages-test", second.getMRequestHeaders().get("X-Caller"));
            Assert.NotNull(APIRequestParam.Companion.namedRequestParamFromList(second.getMRequestParams(), "_accept"));
            // Start indexes count from 1: page one covers items 1 and 2, so page two starts at 3
            // with "Three".
            Assert.Equal(3, second.getPagination().getStartIndex());

            APIResponse back = second.getPagination().getPreviousPage();
            // Going back from page two lands on page one again, whose first item is "One".
            Assert.Equal("One", ((JSONArray)back.getResponseLocator()).getJSONObject(0).getString("Title"));
        }

        [Fact]
        public void ResponseNamesItsUrisAndReadsAGzippedErrorBody()
        {
            AlbumResource album = s.NewAlbum("Uris");
            // Send issues a raw request; a GET carries no body, hence null.
            APIResponse response = s.Send(album.get("Uri"), APIRequest.APIRequestMethod.Get, null);
            Assert.Contains("AlbumImages", (System.Collections.Generic.IEnumerable<object>)ToEnumerable(response.getUriNames()));
            // A named URI is the album's own Uri with "!images" appended.
            Assert.EndsWith(album.get("Uri") + "!images", response.getUriByName("AlbumImages").uriString());

            // The request asks for gzip. The error body must still come back readable as text
            // through getBodyString.
            APIResponse missing = new APIRequest.BuilderWithUri("/api/v2/album/nosuchalbum").setConfig(s.Config).addHeaders(StandInServer.Map("Accept-Encoding", "gzip")).build().execute();
            Assert.False(missing.succeeded());
            // execute does not throw on a 404; the failure is reported through succeeded() and the
            // status.
            Assert.Equal(404, missing.getStatus());
            Assert.Contains("Not Found", missing.getBodyString());
        }

        /// <summary>
        /// Copies a java.util.List into a .NET list, so xUnit's Contains can search it.
        /// </summary>
        private static System.Collections.Generic.List<object> ToEnumerable(java.util.List list)
        {
            var items = new System.Collections.Generic.List<object>();
            for (java.util.Iterator it = list.iterator(); it.hasNext();) items.Add(it.next());
            return items;
        }

        [Fact]
        public void EachTypeIsFetchedByKeyOrUriAsItsOwnResourceType()
        {
            AlbumResource album = s.NewAlbum("Fetched");
            ImageResource image = s.Upload(album);
            string albumKey = album.get("AlbumKey");

            // Each constructor fetches from the server, so these values come from fresh reads, not
            // from the objects created above.
            Assert.Equal("Fetched", new AlbumResource(s.Config, albumKey).get("Title"));
            Assert.Equal(image.get("ImageKey"), new ImageResource(s.Config, image.get("ImageKey")).get("ImageKey"));
            Assert.Equal(Resource.Type.User, new UserResource(s.Config, StandInServer.Nick).getResourceType());
            Assert.Equal("/api/v2/user/" + StandInServer.Nick + "!profile", new UserProfileResource(s.Config, StandInServer.Nick).get("Uri"));
            FolderResource root = new FolderResource(s.Config, StandInServer.Nick);
            Assert.Equal("/api/v2/folder/user/" + StandInServer.Nick, root.get("Uri"));
            string nodeUri = root.getUriByName("Node").uriString();
            // A node's key is the last path segment of the folder's Node URI. Building a
            // NodeResource from that key gives back the same URI.
            Assert.Equal(nodeUri, new NodeResource(s.Config, nodeUri.Substring(nodeUri.LastIndexOf('/') + 1)).getUri().uriString());

            APIResource[] albumImages = APIResource.Factory.INSTANCE.resourcesFromUri(s.Config, album.get("Uri") + "!images");
            // The album's image list is built as AlbumImageResource, not ImageResource.
            Assert.IsType<AlbumImageResource>(Assert.Single(albumImages));

            var page = (PageResource)APIResource.Factory.newResourceOfType("Page", s.Config, StandInServer.Map(APIResource.NEW_RESOURCE_USER_NICKNAME_KEY, StandInServer.Nick));
            page.set("Name", "Fetched page");
            Assert.True(page.save());
            var imageBody = new JSONObject().put("ImageUri", image.get("Uri"));
            // A page asset and the user's bio image each attach an existing image by its ImageUri;
            // a story is posted with only a Title.
            APIResponse asset = s.Send(page.get("Uri") + "!assets", APIRequest.APIRequestMethod.Post, imageBody);
            Assert.True(s.Send("/api/v2/user/" + StandInServer.Nick + "!bioimage", APIRequest.APIRequestMethod.Post, imageBody).succeeded());
            APIResponse story = s.Send("/api/v2/user/" + StandInServer.Nick + "!stories", APIRequest.APIRequestMethod.Post, new JSONObject().put("Title", "A story"));

            // Each URI, fetched through the factory, yields its own resource class.
            FetchAs<PageResource>(s.Config, page.get("Uri"));
            FetchAs<BioImageResource>(s.Config, "/api/v2/user/" + StandInServer.Nick + "!bioimage");
            FetchAs<StoryResource>(s.Config, story.getResponseJSON().getString("Uri"));
            FetchAs<AssetResource>(s.Config, asset.getResponseJSON().getString("Uri"));
            var listed = Assert.IsType<AssetResource>(Assert.Single(APIResource.Factory.INSTANCE.resourcesFromUri(s.Config, page.get("Uri") + "!assets")));
            // The asset read from the list takes its Uri from the attached image.
            Assert.Equal(image.get("Uri"), listed.get("Uri"));
            // An asset whose data carries no Uris has no image to be built from.
            var bare = Assert.Throws<APIException>(() => APIResource.Factory.resourcesFromJsonArray(s.Config, new JSONArray("[{\"AssetKey\": \"x\"}]"), "Asset"));
            // The refusal is an APIException whose message mentions null data.
            Assert.Contains("null data", bare.getMessage());
        }

        [Fact]
        public void ResourceDataIsReadThroughTheTypedGettersAndLocalData()
        {
            AlbumResource album = s.NewAlbum("Read me");
            // The typed setters return true when the value is accepted; the save below sends all
            // three.
            Assert.True(album.setBoolean("External", java.lang.Boolean.TRUE));
            Assert.True(album.setInt("SortIndex", java.lang.Integer.valueOf(7)));
            Assert.True(album.setStringArray("KeywordsArray", new[] { "sea", "sky" }));
            Assert.True(album.save());

            Assert.True(album.has("Title"));
            Assert.False(album.has("NoSuchField"));
            Assert.True(album.getBoolean("External").booleanValue());
            Assert.Equal(7L, album.getInt("SortIndex").longValue());
            // The keyword array comes back as a string array in the same order.
            Assert.Equal(new[] { "sea", "sky" }, album.getArray("KeywordsArray"));
            // getDecimal also reads an integer field, so 7 comes back as 7.0.
            Assert.Equal(7.0, album.getDecimal("SortIndex").doubleValue());
            // getUri is absolute: the server's base URI plus the relative "Uri" field.
            Assert.Equal(s.Server.BaseUri + album.get("Uri"), album.getUri().uriString());
            Assert.Contains("AlbumImages", ToEnumerable(album.getUriNames()));
            Assert.Equal(album.getUri().uriString() + "!images", album.getUriByName("AlbumImages").uriString());

            album.setLocal("Note", "kept here");
            album.setLocalBoolean("Seen", java.lang.Boolean.TRUE);
            album.setLocalInt("Views", java.lang.Long.valueOf(3));
            Assert.Equal("kept here", album.getLocal("Note"));
            Assert.True(album.getLocalBoolean("Seen").booleanValue());
            Assert.Equal(3L, album.getLocalInt("Views").longValue());
            // Local values live only on this object and are never sent to the server, so after the
            // save there is nothing pending.
            Assert.False(album.hasChanges());
        }

        [Fact]
        public void ChangesAreValidatedPatchedAndSeenOnAFreshFetch()
        {
            // The album is fetched by key, so its full data is available to check values before
            // sending them.
            AlbumResource album = new AlbumResource(s.Config, s.NewAlbum("Before").get("AlbumKey"));
            var date = new java.util.Date(1700000000000L);
            Assert.True(album.set("Title", "After"));
            Assert.True(album.setDate("Date", date));
            // setAll returns true only if every entry was accepted.
            Assert.True(album.setAll(StandInServer.Map("Description", "Set together", "Privacy", "Unlisted")));
            // An entry that fails does not keep the ones after it from being set.
            Assert.False(album.setAll(StandInServer.Map("Privacy", "Secret", "Keywords", "sea; sky")));

            Logging.enableDataValidationLogging();
            Logging.clearValidationErrors();
            // "Secret" is not an allowed Privacy value. The refusal is reported through the
            // validation log and names the field.
            Assert.False(album.set("Privacy", "Secret"));
            Assert.Contains("Privacy", Logging.getValidationErrors());
            Logging.clearValidationErrors();

            // If the save fails, the second argument shows the save exception's message in the
            // test output.
            Assert.True(album.save(), album.getLastSaveException()?.getMessage());
            AlbumResource fresh = new AlbumResource(s.Config, album.get("AlbumKey"));
            Assert.Equal("After", fresh.get("Title"));
            Assert.Equal("Set together", fresh.get("Description"));
            Assert.Equal("Unlisted", fresh.get("Privacy"));
            // Keywords was set even though Privacy failed in the same setAll call.
            Assert.Equal("sea; sky", fresh.get("Keywords"));
            // Compared in milliseconds, since a java.util.Date is compared by its instant.
            Assert.Equal(date.getTime(), fresh.getDate("Date").getTime());

            Assert.True(fresh.set("Title", "Changed elsewhere"));
            Assert.True(fresh.save());
            // refetch replaces the album's data with the server's current state, including the
            // title saved through the other object.
            Assert.True(album.refetch());
            Assert.Equal("Changed elsewhere", album.get("Title"));

            // A decimal field marked signed takes a negative value.
            ImageResource image = s.Upload(album);
            Assert.True(image.setDecimal("Latitude", java.lang.Double.valueOf(-33.9)));
            Assert.True(image.save(), image.getLastSaveException()?.getMessage());
            // The negative latitude survives the save and a fresh fetch unchanged.
            Assert.Equal(-33.9, new ImageResource(s.Config, image.get("ImageKey")).getDecimal("Latitude").doubleValue());
        }

        [Fact]
        public void RefusedSaveKeepsTheServersCodeAndMessage()
        {
            s.NewAlbum("Listed");
            // A resource built from a list carries no Options, so only the server checks the value.
            APIResource[] albums = APIResource.Factory.INSTANCE.resourcesFromUri(s.Config, "/api/v2/folder/user/" + StandInServer.Nick + "!albums");
            APIResource album = albums[albums.Length - 1];
            // The value is accepted locally because nothing is checked before sending; the save
            // then fails on the server.
            Assert.True(album.set("Privacy", "Secret"));
            Assert.False(album.save());
            APIResourceSaveException e = album.getLastSaveException();
            // The server's status, message and body are kept on the exception. A 400 counts as not
            // retryable.
            Assert.Equal(400, e.getErrorCode());
            Assert.Equal("Save failed", e.getErrorMessage());
            Assert.Contains("Privacy", e.getResponseBody());
            Assert.False(e.isRetryable());
        }

        [Fact]
        public void SettingTheSameValueFailsOnlyWhenAskedTo()
        {
            AlbumResource album = s.NewAlbum("Same");
            // Setting the current value succeeds but records no change.
            Assert.True(album.set("Title", "Same"));
            Assert.False(album.hasChanges());
            // The flag is static, so it is turned off again in finally, before any other test can
            // see it.
            APIResource.Companion.failIfSettingExistingValue(true);
            try
            {
                Assert.False(album.set("Title", "Same"));
            }
            finally
            {
                APIResource.Companion.failIfSettingExistingValue(false);
            }
        }

        [Fact]
        public void NewResourcesArePostedAndReadOnlyOrUnknownTypesRefused()
        {
            var nick = StandInServer.Map(APIResource.NEW_RESOURCE_USER_NICKNAME_KEY, StandInServer.Nick);
            foreach (string type in new[] { "Album", "Folder", "Page" })
            {
                var resource = (APIResource)APIResource.Factory.newResourceOfType(type, s.Config, nick);
                // A resource from newResourceOfType stays new until its first successful save,
                // which posts it.
                Assert.True(resource.isNew());
                resource.set("Name", "New " + type + " " + Guid.NewGuid().ToString("N").Substring(0, 6));
                Assert.True(resource.save(), resource.getLastSaveException()?.getMessage());
                Assert.False(resource.isNew());
                // After the save, the resource has an absolute URI under /api/v2/ on the server.
                Assert.StartsWith(s.Server.BaseUri + "/api/v2/", resource.getUri().uriString());
                // Fetching the new URI gives the same locator name as the type requested.
                Assert.Equal(type, ((APIResource)APIResource.Factory.INSTANCE.resourceFromUri(s.Config, resource.get("Uri"))).getLocatorName());
            }
            foreach (string type in new[] { "AlbumImage", "User", "Gallery" })
            {
                // AlbumImage and User cannot be created this way, and Gallery is not a known type;
                // each throws IllegalArgumentException.
                Assert.Throws<java.lang.IllegalArgumentException>(() => APIResource.Factory.newResourceOfType(type, s.Config, nick));
            }
        }

        [Fact]
        public void DeletedAlbumIsGoneFromTheServer()
        {
            AlbumResource album = s.NewAlbum("Doomed");
            string key = album.get("AlbumKey");
            // delete returns true on success; afterwards the key no longer resolves.
            Assert.True(album.delete());
            // The constructor's fetch fails, and the thrown message carries both the 404 status
            // and "Not Found".
            var e = Assert.Throws<APIException>(() => new AlbumResource(s.Config, key));
            Assert.Contains("404", e.getMessage());
            Assert.Contains("Not Found", e.getMessage());
        }

        [Fact]
        public void AlbumKeptAcrossAnObjectStreamHoldsItsDataAndCanBeSaved()
        {
            AlbumResource album = new AlbumResource(s.Config, s.NewAlbum("Kept").get("AlbumKey"));
            // Local data is written out with the object, so it can be checked after reading back.
            album.setLocal("Note", "local");
            UserResource user = new UserResource(s.Config, StandInServer.Nick);
            // One from a list holds its data alone, with no meta, response or Options.
            APIResource[] albums = APIResource.Factory.INSTANCE.resourcesFromUri(s.Config, "/api/v2/folder/user/" + StandInServer.Nick + "!albums");
            var bytes = new java.io.ByteArrayOutputStream();
            var output = new java.io.ObjectOutputStream(bytes);
            // Three objects go into one stream and must be read back in the same order.
            output.writeObject(album);
            output.writeObject(user);
            output.writeObject(albums[0]);
            output.close();

            // URIs read back without a config are built on the empty config's API.
            APIUri.SetEmptyConfig(s.Config);
            AlbumResource copy;
            UserResource userCopy;
            AlbumResource listedCopy;
            try
            {
                var input = new java.io.ObjectInputStream(new java.io.ByteArrayInputStream(bytes.toByteArray()));
                copy = (AlbumResource)input.readObject();
                userCopy = (UserResource)input.readObject();
                listedCopy = (AlbumResource)input.readObject();
            }
            finally
            {
                APIUri.SetEmptyConfig(null);
            }
            // The read-back copies get a config before any further request. The listed copy gets
            // none because only its data is read.
            copy.setConfig(s.Config);
            userCopy.setConfig(s.Config);
            Assert.Equal("Kept", copy.get("Title"));
            Assert.Equal("local", copy.getLocal("Note"));
            Assert.Equal(album.getUri().uriString(), copy.getUri().uriString());
            Assert.Equal(user.get("Name"), userCopy.get("Name"));
            Assert.Equal(user.getUri().uriString(), userCopy.getUri().uriString());
            Assert.Equal(albums[0].get("Title"), listedCopy.get("Title"));
            Assert.True(copy.set("Title", "Kept and saved"));
            Assert.True(copy.save(), copy.getLastSaveException()?.getMessage());
            // A fresh fetch shows that the save made through the read-back copy reached the
            // server.
            Assert.Equal("Kept and saved", new AlbumResource(s.Config, album.get("AlbumKey")).get("Title"));
        }
    }
}
