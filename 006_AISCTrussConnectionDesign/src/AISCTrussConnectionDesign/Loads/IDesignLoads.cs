namespace AISCTrussConnectionDesign.Loads
{
    using SteelFrameConnectionElements.Loads;

    /// <summary>
    /// Interface for design loads
    /// </summary>
    public interface IDesignLoads
    {
        /// <summary>
        /// Gets in plane moment.
        /// </summary>
        /// <returns>the in plane moment</returns>
        double InPlaneMoment();

        /// <summary>
        /// Gets max axial Compression.
        /// </summary>
        /// <returns>the max compression</returns>
        double MaxAxialCompression();

        /// <summary>
        /// Gets max axial tension.
        /// </summary>
        /// <returns>the max tension</returns>
        double MaxAxialTension();
    }
}
