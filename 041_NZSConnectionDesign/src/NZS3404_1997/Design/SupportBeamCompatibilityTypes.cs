namespace NZSConnectionDesign.NZS3404_1997.Design
{
    /// <summary>
    /// Warning numbers of the support and beam compatibility checks that a shear connection
    /// reports beside SupportBeamWarnings' own.
    /// </summary>
    public enum SupportBeamCompatibilityTypes
    {
        /// <summary>
        /// The loads apply a moment on a connection designed for shear.
        /// </summary>
        AppliesMomentOnConnection = 62
    }
}
