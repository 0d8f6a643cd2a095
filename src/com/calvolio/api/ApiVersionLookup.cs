/*
 * Maps APIVersion ordinals to integers through one shared array filled at type initialization:
 * V2Constant gives 1, and every other constant gives 0.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.calvolio.api
{
    [Modifiers(Modifiers.Public | Modifiers.Super | Modifiers.Final | Modifiers.Synthetic)]
    public sealed class ApiVersionLookup : java.lang.Object
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void EnsureInitialized()
        {
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        internal static int[] OrdinalTable = new int[APIVersion.values().Length];

        static ApiVersionLookup()
        {
            OrdinalTable[APIVersion.V2Constant.ordinal()] = 1;
        }

        internal ApiVersionLookup()
        {
            // Throws NullReferenceException, so no instance is created.
            throw null;
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        public static int[] VersionOrdinals
        {
            [HideFromJava]
            get
            {
                // Hands out the shared array, not a copy.
                return OrdinalTable;
            }
        }
    }
}
