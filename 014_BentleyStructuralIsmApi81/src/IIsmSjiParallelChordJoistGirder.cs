namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A Parallel Chord Joist Girder shape of steel joist.
    /// </summary> 
    public interface IIsmSjiParallelChordJoistGirder : IIsmParametricSteelJoist
    {
        /// <summary>
        /// The depth.
        /// </summary> 
        double? Depth
        { get; set; }

        /// <summary>
        /// The spaces.
        /// </summary> 
        int? Spaces
        { get; set; }

        /// <summary>
        /// The pointload.
        /// </summary> 
        double? PointLoad
        { get; set; }

        /// <summary>
        /// The load kind.
        /// </summary> 
        IsmLimitState? LoadKind
        { get; set; }

        /// <summary>
        /// The girder type.
        /// </summary> 
        IsmSteelJoistBearing? Bearing
        { get; set; }

        /// <summary>
        /// Set the section name.
        /// </summary>
        bool SetStandardSjiName();

        /// <summary>
        /// Copy the shadow id if the units are compatible.
        /// </summary>
        /// <param name="depthTolerance"></param>
        /// <param name="loadTolerance"></param>
        bool CopyShadowId(double depthTolerance, double loadTolerance);
    }
}
