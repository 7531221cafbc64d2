using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using NZSConnectionDesign.Loads;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
    /// <summary>
    /// Types of tubular flat diagonalized ("plane") joints.
    /// </summary>
    /// <remarks>
    /// Terms are defined in "Hollow and Composite Structural Sections - Design Guide",
    /// CSTC, 2008
    /// </remarks>
    public enum TubularConnectionType
    {
        /// <summary>
        /// Split-branch, pure "X" -style truss with zero gap. Referred to as
        /// "asymmetric X" in CSTC.
        /// </summary>
        Truss_X,

        /// <summary>
        /// Single-branch truss consisting of one chord and one branch. Referred to as
        /// "T and Y" in CSTC.
        /// </summary>
        Truss_Y,

        /// <summary>
        /// Split-branch truss with nonzero gap between the branches.
        /// Referred to as "K-type gap" in CSTC.
        /// </summary>
        Truss_K_gap,

        /// <summary>
        /// Split-branch truss with nonzero overlap of the ends of the
        /// branches. Referred to as "K-type overlap" in CSTC.
        /// </summary>
        Truss_K_overlap,
    }
}
