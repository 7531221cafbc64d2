/*
 * Integer constants 0 to 2 identifying capacity connector types, usable as switch case labels.
 */
namespace NZSConnectionDesign.LanguageStrings
{
    public static class CapacityConnectorTypeIDs
    {
        public const int Default = 0;
        public const int Force = 1;
        public const int Truss_Gusset_Branches = 2;
    }
}
