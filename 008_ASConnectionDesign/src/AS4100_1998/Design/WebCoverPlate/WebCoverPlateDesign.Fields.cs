/*
 * Holds the state for designing a web cover plate splice. The readonly fields are the designer,
 * optimizer, design code, loads, bolt, plate and member inputs, location and joint type, and they
 * can only be assigned during construction. The remaining fields are mutable: the packing
 * thickness, the smaller spliced section's properties, and data about the opposite side of the
 * splice.
 */
using ASConnectionDesign.AS4100_1998.DesignCode;
using General.DataRepository;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Design.WebCoverPlate
{
    internal partial class WebCoverPlateDesign : SteelFrameConnectionElements.Design.IDesignReport
    {
        #region Fields

        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeAS m_designCode;
        private readonly Loads.MemberDesignLoadsShearConnectionsAS m_loads;
        private readonly BoltGroupDesignInfo m_bolts;
        private readonly WebPlateDesignInfo m_webPlate;
        private readonly BeamSpliceDesignInfo m_member;
        private readonly int m_location;
        private readonly JointType m_positionType;
        private double m_packingThickness;

        /// <summary>
        /// The available web height check reads the smaller section's depth and its top and bottom
        /// k values.
        /// </summary>
        private double m_smallerSectionDepth;
        private double m_smallerSectionKTop;
        private double m_smallerSectionKBottom;
        private double m_smallerSectionArea;
        private double m_smallerSectionThickestElement;
        private double m_smallerSectionFy;
        /// <summary>
        /// When the opposite side is welded, the negative horizontal tear-out distance is measured
        /// to that side's plate width instead of to a bolt hole.
        /// </summary>
        private bool m_oppositeSideWelded;
        private double m_oppositeSidePlateWidth;
        private double m_oppositeSideConnectorCentroid;
        #endregion
    }
}
