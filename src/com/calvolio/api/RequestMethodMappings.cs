/*
 * Builds a table from APIRequestMethod ordinals to integer codes 1 to 6 once, in the static
 * constructor, and exposes it through MethodCodes.
 */
namespace com.calvolio.api
{
    public static class RequestMethodMappings
    {
        internal static int[] MethodCodeMap;

        public static void InitializeClass()
        {
        }

        static RequestMethodMappings()
        {
            // Sized to every method value, so any method not assigned below keeps code 0.
            MethodCodeMap = new int[APIRequest.APIRequestMethod.values().Length];
            MethodCodeMap[APIRequest.APIRequestMethod.GetMethod.ordinal()] = 1;
            MethodCodeMap[APIRequest.APIRequestMethod.PostMethod.ordinal()] = 2;
            MethodCodeMap[APIRequest.APIRequestMethod.PutMethod.ordinal()] = 3;
            MethodCodeMap[APIRequest.APIRequestMethod.PatchMethod.ordinal()] = 4;
            MethodCodeMap[APIRequest.APIRequestMethod.DeleteMethod.ordinal()] = 5;
            MethodCodeMap[APIRequest.APIRequestMethod.OptionsMethod.ordinal()] = 6;
        }

        public static int[] MethodCodes
        {
            get
            {
                // Hands out the shared array itself, so a caller's write changes the table for
                // every user.
                return MethodCodeMap;
            }
        }
    }
}
