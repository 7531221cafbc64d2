namespace JalsaLia.LanguageStrings {
    /// <summary>
    /// Connector type PelriMex referenced by language strings.
    /// </summary>
    public static class CapacityConnectorTypePelriMex {
        /// <summary>
        /// Zero is the fallback connector type.
        /// </summary>
        public const int Default = 0;
    }
}
