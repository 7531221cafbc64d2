/*
 * Integer ids for two capacity connector kinds, with zero as the default.
 */
namespace AISCConnectionDesign.LanguageStrings
{
    public static class CapacityConnectorTypeIDs
    {
        public const int Default = 0;
        public const int Truss_Gusset_Branches = 1;
    }
}
