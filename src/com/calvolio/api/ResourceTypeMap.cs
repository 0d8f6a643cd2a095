using com.calvolio.api.resource;

namespace com.calvolio.api
{
    // The switch table of APIResource.Factory.resourcesFromJsonArray: for each Resource.Type
    // ordinal, the case that builds that type (0 for the types it does not build).
    public sealed class ResourceTypeMap : java.lang.Object
    {
        internal static int[] dom;

        static ResourceTypeMap()
        {
            dom = new int[Resource.Type.values().Length];
            dom[Resource.Type.AlbumValue.ordinal()] = 1;
            dom[Resource.Type.AlbumImageValue.ordinal()] = 2;
            dom[Resource.Type.FolderValue.ordinal()] = 3;
            dom[Resource.Type.ImageValue.ordinal()] = 4;
            dom[Resource.Type.UserValue.ordinal()] = 5;
            dom[Resource.Type.PageValue.ordinal()] = 6;
            dom[Resource.Type.BioImageValue.ordinal()] = 7;
            dom[Resource.Type.AssetValue.ordinal()] = 8;
        }

        private ResourceTypeMap()
        {
        }
    }
}
