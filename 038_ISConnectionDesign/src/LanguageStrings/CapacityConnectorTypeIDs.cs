/*
 * Integer IDs for capacity connector types; 0 is the default.
 */
using SteelFrameConnectionElements.LanguageStrings;

namespace ISConnectionDesign.LanguageStrings
{
    public static class CapacityConnectorTypeIDs
    {
        public const int Default = 0;
    }
}
