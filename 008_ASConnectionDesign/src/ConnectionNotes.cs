namespace ASConnectionDesign
{
    /// <summary>
    /// The type of connection related notes that can occur in any connection design.
    /// </summary>
    public enum ConnectionNotes
    {
        /// <summary>
        /// The web side plate is conventional configuration.
        /// </summary>
        WebSidePlateIsConventionalConfiguration = 0,

        /// <summary>
        /// The web side plate is extended configuration.
        /// </summary>
        WebSidePlateIsExtendedConfiguration = 1,

        /// <summary>
        /// The suggestion to change plate dimensions or enable strain compatibility.
        /// </summary>
        SuggestionToChangePlateDimensionsOrEnableStrainCompatibility = 2
    }
}
