namespace ASConnectionDesign.AS4100_1998
{
    /// <summary>
    /// Steel grade for sections allowed for the analytics.
    /// </summary>
    public enum SteelGradeSections
    {
        /// <summary>
        /// The As 1 1 6-3 C450.
        /// </summary>
        AS1163_C450,

        /// <summary>
        /// The As 1 1 6-3 C350.
        /// </summary>
        AS1163_C350,

        /// <summary>
        /// The As 1 1 6-3 C250.
        /// </summary>
        AS1163_C250,

        /// <summary>
        /// The ASNZ S3 6 7-9 1-400 400.
        /// </summary>
        ASNZS3679_1_400,

        /// <summary>
        /// The ASNZ S3 6 7-9 1-350 350.
        /// </summary>
        ASNZS3679_1_350,

        /// <summary>
        /// The ASNZ S3 6 7-9 1-300 300.
        /// </summary>
        ASNZS3679_1_300,

        /// <summary>
        /// The ASNZ S3 6 7-9 1-250 250.
        /// </summary>
        ASNZS3679_1_250
    }
}
