/*
 * Holds capacity connector type ID constants; only Default, zero, exists.
 */
namespace CSAConnectionDesign.LanguageStrings
{
    public static class CapacityConnectorTypeIDs
    {
        public const int Default = 0;
    }
}
