/*
 * Integer identifiers for capacity connector types, kept as constants.
 */
namespace ENConnectionDesign.LanguageStrings
{
    public static class CapacityConnectorTypeIDs
    {
        public const int Default = 0;
        public const int Truss_Gusset_Branches = 1;
    }
}
