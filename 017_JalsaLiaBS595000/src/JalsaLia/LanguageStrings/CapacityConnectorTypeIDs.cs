/*
 * Holds one compile-time constant, the default connector type ID, zero.
 */
namespace JalsaLia.LanguageStrings {
    public static class CapacityConnectorTypeIDs {
        public const int Default = 0;
    }
}
