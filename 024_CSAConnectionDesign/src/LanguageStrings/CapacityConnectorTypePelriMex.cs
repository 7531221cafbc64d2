namespace CSAConnectionDesign.LanguageStrings
{
    public static class CapacityConnectorTypePelriMex
    {
        /// <summary>
        /// Kept at zero so an unset int field already equals Default.
        /// </summary>
        public const int Default = 0;
    }
}
