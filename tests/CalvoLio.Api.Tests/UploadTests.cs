/*
 * Tests image upload into an album through ImageResource.save against the shared StandInServer,
 * using the test PNG written to a temp file per test instance. NewImage makes the unsaved image
 * with a title and a short processing-check wait, and each test then varies the save: with a
 * progress observer, with a mismatched Content-MD5 header, or with the fetch after upload skipped.
 * The file is written in the constructor and deleted in Dispose, which xUnit calls after each
 * test.
 */
using System;
using System.IO;
using com.calvolio.api;
using com.calvolio.api.callbacks;
using com.calvolio.api.exceptions;
using com.calvolio.api.resource;
using Xunit;

namespace CalvoLio.Api.Tests
{
    // Job 9: uploading an image into an album, against the stand-in server.
    [Collection("Server")]
    public class UploadTests : IDisposable
    {
        private readonly StandInServer s;
        /// <summary>
        /// A new GUID per instance; xUnit makes one instance per test, so temp files never collide.
        /// </summary>
        private readonly string path = Path.Combine(Path.GetTempPath(), "calvolio-upload-" + Guid.NewGuid().ToString("N") + ".png");

        public UploadTests(StandInServer s)
        {
            this.s = s;
            File.WriteAllBytes(path, StandInServer.Png);
        }

        public void Dispose() => File.Delete(path);

        private sealed class Observer : UploadStreamObserver
        {
            /// <summary>
            /// Each field starts at -2 so an assertion fails if its callback never runs.
            /// </summary>
            public long First = -2, Last = -2, All = -2;

            public override void streamFirstWrite(long expectedLength) => First = expectedLength;

            /// <summary>
            /// Only the latest running count is kept, so after the upload Last holds the total
            /// written.
            /// </summary>
            public override void streamBytesWritten(long count, long expectedLength) => Last = count;

            public override void allBytesWritten(long finalCount) => All = finalCount;
        }

        private ImageResource NewImage(AlbumResource album)
        {
            var image = (ImageResource)APIResource.Factory.newResourceOfType("Image", s.Config,
                StandInServer.Map(APIResource.NEW_RESOURCE_ALBUM_URI_KEY, album.get("Uri"), APIResource.NEW_RESOURCE_FILE_NAME_KEY, "x.png"));
            image.set("Title", "Tiny");
            // A 10 ms wait between processing checks keeps the wait for processing short.
            image.setMsWaitBetweenProcessingChecks(10);
            return image;
        }

        [Fact]
        public void ImageIsUploadedIntoTheAlbumWithProgressAndFetchedOnceProcessed()
        {
            AlbumResource album = s.NewAlbum("Uploads");
            ImageResource image = NewImage(album);
            // Non-ASCII keywords must survive encoding and come back unchanged.
            image.setStringArray("KeywordsArray", new[] { "crème", "brûlée" });
            var observer = new Observer();

            Assert.True(image.save(new java.io.File(path), observer), image.getLastSaveException()?.getMessage());

            // The PNG is over 8192 bytes, so the final running count has to add up across more
            // than one buffered write.
            Assert.Equal(StandInServer.Png.Length, observer.First);
            Assert.Equal(StandInServer.Png.Length, observer.Last);
            Assert.Equal(StandInServer.Png.Length, observer.All);
            // Processing defaults to TRUE when absent, so this passes only if the fetched data
            // carries Processing as false.
            Assert.False(image.getBoolean("Processing", java.lang.Boolean.TRUE).booleanValue());
            Assert.Equal("Tiny", image.get("Title"));
            Assert.Equal(new[] { "crème", "brûlée" }, image.getArray("KeywordsArray"));
            // A successful save leaves no pending changes.
            Assert.False(image.hasChanges());
            Assert.Equal(0, image.changes().length());
            Assert.Equal("x.png", image.get("FileName"));
            Assert.Matches("/api/v2/image/[^/]+$", image.getUri().uriString());
            // Listing the album's images through its AlbumImages URI must include the new image's
            // key.
            APIResource[] listed = APIResource.Factory.INSTANCE.resourcesFromUri(s.Config, album.getUriByName("AlbumImages").uriString());
            Assert.Contains(listed, r => r.get("ImageKey") == image.get("ImageKey"));
        }

        [Fact]
        public void WrongMd5FailsTheSaveWithTheUploadsCodeAndMessage()
        {
            ImageResource image = NewImage(s.NewAlbum("Uploads"));

            // The extra header map sets a checksum that does not match the file, so the save must
            // return false instead of throwing.
            Assert.False(image.save(new java.io.File(path), new Observer(), StandInServer.Map("Content-MD5", "00000000000000000000000000000000")));

            APIResourceSaveException e = image.getLastSaveException();
            // The error code and message come from the upload answer and are kept as the last save
            // exception.
            Assert.Equal(5, e.getErrorCode());
            Assert.StartsWith("Content-MD5 00000000000000000000000000000000 does not match", e.getMessage());
        }

        [Fact]
        public void SkippedFetchAfterUploadKeepsTheChangedFieldsAsTheData()
        {
            ImageResource image = NewImage(s.NewAlbum("Uploads"));
            image.set("Caption", "seen once");
            // With the fetch skipped, the image's data is only what was set locally, so
            // Processing, which only a fetch would bring, stays absent.
            image.skipResourceFetchAfterUpload(true);

            // A null observer is allowed.
            Assert.True(image.save(new java.io.File(path), null), image.getLastSaveException()?.getMessage());

            Assert.Equal("Tiny", image.get("Title"));
            Assert.Equal("seen once", image.get("Caption"));
            Assert.False(image.has("Processing"));
            Assert.False(image.isNew());
            // The image URI is still set from the upload answer even without a fetch.
            Assert.Matches("/api/v2/image/[^/]+$", image.getImageUriWithoutParams().uriString());
        }
    }
}
