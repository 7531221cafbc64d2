namespace ASConnectionDesign.AS4100_1998
{
    /// <summary>
    /// Steel grade for plates allowed for the analytics.
    /// </summary>
    public enum SteelGradePlates
    {
        /// <summary>
        /// The ASNZ S3678-450.
        /// </summary>
        ASNZS3678_450,

        /// <summary>
        /// The ASNZ S3678-400.
        /// </summary>
        ASNZS3678_400,

        /// <summary>
        /// The ASNZ S3678-350.
        /// </summary>
        ASNZS3678_350,

        /// <summary>
        /// The ASNZ S3678-WR350.
        /// </summary>
        ASNZS3678_WR350,

        /// <summary>
        /// The ASNZ S3678-300.
        /// </summary>
        ASNZS3678_300,

        /// <summary>
        /// The ASNZ S3678-250.
        /// </summary>
        ASNZS3678_250
    }
}
