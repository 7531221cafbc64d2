/*
 * Holds a vertical truss branch over a gusset: its section data, drawing length, setbacks,
 * offsets, position and the L1 and L2 values, all fixed at construction. Most properties read
 * straight through to the branch data or the stored values. Calling AssignRoundHSSFlattenedData
 * marks the branch as a flattened round HSS and supplies the bolted length and clearance. The
 * flattening length, thickness and width come from the section diameter and wall thickness on each
 * read.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing.Geometry
{
    public class GeometryVerticalBranch
    {
        private VerticalGussetBranchData m_branch;
        private readonly double m_length;
        private readonly double m_horizontalEccentricity;
        private readonly TrussBranchPosition m_position;
        private readonly double m_totalSetback;
        private readonly double m_L1;
        private readonly double  m_L2;
        private readonly xyz m_offsetToOrigin;
        private readonly xyz m_gussetAxisIntersection;
        private readonly double? m_backToBackSeparation;
        private readonly double m_gussetWpy;
        private readonly bool m_isDirectlyBoltedOverGusset;
        private readonly double m_lengthOnGusset;
        /// <summary>
        /// Stays false until AssignRoundHSSFlattenedData runs, and the two fields after it stay 0
        /// until then.
        /// </summary>
        private bool m_roundHSSFlattenedDataAssigned;
        private double m_flattenedEndBoltedLength;
        private double m_flattenedEndClearance;
        /// <summary>
        /// Twice the gap between the diameter and the flattened thickness. Example: d 10 and T 0.5
        /// give 4 × (10 − 1) / 2 = 18.
        /// </summary>
        private double GetHSSFlatteningLength()
        {
            return ((4) * (Section.d - GetHSSFlattenedEndThickness())) / 2;
        }
        private double GetHSSFlattenedEndThickness() { return 2 * Section.T; }
        /// <summary>
        /// Bolted length plus clearance. Both are 0 before AssignRoundHSSFlattenedData, so this
        /// reads 0 until then.
        /// </summary>
        private double GetHSSFlattenedEndBoltedLength() { return m_flattenedEndBoltedLength + m_flattenedEndClearance; }
        /// <summary>
        /// Half of π times (d − T), the circumference through mid-wall. Example: d 10 and T 0.5
        /// give 0.5 × π × 9.5 ≈ 14.92.
        /// </summary>
        private double GetHSSFlattenedEndWidth()
        {
            return (90.0 / 180.0) * (MathEx.PI * (Section.d - Section.T));
        }
        /// <summary>
        /// Stores every argument unchanged. backToBackSeparation may be null, and the flattened HSS
        /// data is not set here.
        /// </summary>
        public GeometryVerticalBranch(
            VerticalGussetBranchData branch, 
            double length, 
            double horizontalEccentricity, 
            TrussBranchPosition position,
            double L1, 
            double L2,
            double totalSetback,
            xyz offsetToOrigin, 
            xyz gussetAxisIntersection,
            double? backToBackSeparation,
            double gussetWpy, 
            bool isDirectlyBoltedOverGusset,
            double lengthOnGusset)
        {
            m_branch = branch;
            m_length = length;
            m_horizontalEccentricity = horizontalEccentricity;
            m_position = position;
            m_totalSetback = totalSetback;
            m_L1 = L1;
            m_L2 = L2;
            m_offsetToOrigin = offsetToOrigin;
            m_gussetAxisIntersection = gussetAxisIntersection;
            m_backToBackSeparation = backToBackSeparation;
            m_gussetWpy = gussetWpy;
            m_isDirectlyBoltedOverGusset = isDirectlyBoltedOverGusset;
            m_lengthOnGusset = lengthOnGusset;
           
        }
        /// <summary>
        /// Can be called again, and the latest values replace earlier ones. The flag is set
        /// whatever the section shape.
        /// </summary>
        public void AssignRoundHSSFlattenedData(double flattenedEndBoltedLength, double flattenedEndClearance)
        {
            m_roundHSSFlattenedDataAssigned = true;
            m_flattenedEndBoltedLength = flattenedEndBoltedLength;
            m_flattenedEndClearance = flattenedEndClearance;
        }

        public Section Section => m_branch.Section;
        public double TotalSetback => m_totalSetback;
        public xyz OffsetToOrigin => m_offsetToOrigin;
        public xyz GussetAxisIntersection => m_gussetAxisIntersection;
        public double SlopeAngle => m_branch.SlopeAngle;
        public BraceRotationAngle Rotation => m_branch.Rotation;
        public double Length => m_length;
        public double HorizontalEccentricity => m_horizontalEccentricity;
        public double AngleLegA => m_branch.ConnectedAngleLegLength;
        public double AngleLegB => m_branch.NotConnectedAngleLegLength;
        public double AngleLegEccentricity => m_branch.AngleLegEccentricity;
        public bool AngleSalientLegToTheRight => m_branch.SalientLegToTheRight;
        public bool AngleLongLegConnectedToGusset => m_branch.LongLegConnectedToGusset;
        public double L1 => m_L1;
        public double L2 => m_L2;
        public TrussBranchPosition Position => m_position;
        public double OutOfPlaneWidth { get => m_branch.OutOfPlaneWidth; }
        public double InPlaneDepth { get => m_branch.InPlaneDepth; }
        public double? BackToBackSeparation { get => m_backToBackSeparation; }
        /// <summary>
        /// True only after AssignRoundHSSFlattenedData. The RoundHSS dimension getters below
        /// compute from the section whether or not it is set.
        /// </summary>
        public bool IsRoundFlattenedHSS => m_roundHSSFlattenedDataAssigned;
        public double RoundHSSFlattenedLength { get => GetHSSFlattenedEndBoltedLength(); }
        public double RoundHSSFlatteningLength { get => GetHSSFlatteningLength(); }
        public double RoundHSSFlattenedThickness { get => GetHSSFlattenedEndThickness(); }
        public double RoundHSSFlattenedWidth { get => GetHSSFlattenedEndWidth(); }
        public double GussetWpy { get => m_gussetWpy; }
        public bool IsDirectlyBoltedOverGusset { get => m_isDirectlyBoltedOverGusset; }
        public double LengthOnGusset => m_lengthOnGusset;
    }
}
