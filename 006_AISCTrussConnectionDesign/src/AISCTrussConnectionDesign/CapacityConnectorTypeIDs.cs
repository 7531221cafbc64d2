namespace AISCTrussConnectionDesign
{
    /// <summary>
    /// Capacity connectors with custom logic that are part of the IConnectionData
    /// </summary>
    public static class CapacityConnectorTypeIDs
    {
        /// <summary>
        /// Connection Data with a single connection element.
        /// </summary>
        public const int Default = 0;
    }
}
