using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A Section that discretely describes the cross-sectional dimensions of a Steel Joist.
    /// </summary>
    public interface IIsmSteelJoist : IIsmSection
    {
        /// <summary>
        /// The joist end bearing type.
        /// </summary>
        IsmSteelJoistBearing? Bearing
        { get; }

        /// <summary>
        /// The joist kind.
        /// </summary>
        IsmSteelJoistKind? JoistKind
        { get; }

        /// <summary>
        /// A definition of how the joist's cross-section changes along its longitudinal axis.
        /// </summary>
        /// <param name="spanLength"></param>
        /// <param name="topChord"></param>
        /// <param name="bottomChord"></param>
        /// <param name="web"></param>
        /// <returns></returns>
        bool GetProfile(double spanLength, out IIsmCurve2D topChord, out IIsmCurve2D bottomChord, out IList<IIsmLineSegment2D> web);
    }
}
