namespace ENConnectionDesign
{
    /// <summary>
    /// Elastic buckling moment method
    /// </summary>
    public enum ElasticBucklingMomentMethod
    {
        /// <summary>
        /// General is zero and therefore the default when the field is unset.
        /// </summary>
        General,
        Simplified
    }
}
