/*
 * Checks the enum-style lookups: APIVersion's path prefix, comparison and valueOf, and
 * EndpointNames' valueOf, toString, values() and ordinal. An unknown name throws
 * IllegalArgumentException for both, as Java's Enum.valueOf does.
 */
using com.calvolio.api;
using com.calvolio.api.endpoints;
using Xunit;

namespace CalvoLio.Api.Tests
{
    // Job 12: version and endpoint lookups.
    public class LookupTests
    {
        [Fact]
        public void ApiVersionGivesItsPathPrefixAndComparesByNumber()
        {
            Assert.Equal("/api/v2", APIVersion.V2.apiPathPrefix());
            // atLeast is true for the same version, so it tests "at or above", not "strictly
            // above".
            Assert.True(APIVersion.V2.atLeast(APIVersion.V2));
            Assert.Same(APIVersion.V2, APIVersion.valueOf("V2"));
            Assert.Throws<java.lang.IllegalArgumentException>(() => APIVersion.valueOf("V9"));
        }

        [Fact]
        public void EndpointNamesAreFoundByNameAndListedInOrder()
        {
            Assert.Same(EndpointNames.AlbumImages, EndpointNames.valueOf("AlbumImages"));
            Assert.Equal("Folder", EndpointNames.Folder.toString());
            EndpointNames[] all = EndpointNames.values();
            Assert.Same(EndpointNames.User, all[0]);
            // Each value's ordinal equals its index in values(), so values() keeps declaration
            // order, with User first.
            Assert.Equal(EndpointNames.UserProfile.ordinal(), System.Array.IndexOf(all, EndpointNames.UserProfile));
            Assert.Throws<java.lang.IllegalArgumentException>(() => EndpointNames.valueOf("NoSuchEndpoint"));
        }
    }
}
