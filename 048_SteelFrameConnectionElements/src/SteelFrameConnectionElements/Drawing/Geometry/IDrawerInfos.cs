/*
 * Holds immutable drawing data for brace connection parts: claw angles and splice plates, cap
 * plates, bolted hollow-section ends with optional stem, cap and cover plates, and bolted tie
 * rods. Each struct is filled once through a constructor, and every property has a private setter.
 * Where a part is absent, the constructor stores a default-constructed struct and sets a Has… flag
 * to false. Consumers should check those flags, or WithCoverPlates, before reading the part,
 * because the defaulted values are all zero. BoltedHollowSectionDrawingInfo nests
 * CapPlateDrawingInfo, BoltedCoverPlatesDrawingInfo, StemPlateDrawingInfo and WeldsDrawingInfo.
 */
using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Drawing.Geometry
{
    /// <summary>
    /// Member and gusset data for a brace end that has claw angles, a splice plate, or both. The
    /// constructor chosen decides which of HasClawAngles and HasSplicePlate is true.
    /// </summary>
    public struct ClawAngleAndSplicePlateDrawingInfo
    {
        /// <summary>
        /// Both parts are present, so both flags are set to true.
        /// </summary>
        public ClawAngleAndSplicePlateDrawingInfo(ClawAngleDrawingInfo angle, SplicePlateDrawingInfo splicePlate, double memberDepth, double memberFlangeWidth, double memberFlangeThickness, double memberWebThickness, SectionShapes memberShape, double branchTotalSetback, double setback, double gussetThickness, double offsetToOriginY, double memberLength)
        {
            ClawAngle = angle;
            SplicePlate = splicePlate;
            MemberDepth = memberDepth;
            MemberFlangeWidth = memberFlangeWidth;
            MemberFlangeThickness = memberFlangeThickness;
            MemberWebThicknes = memberWebThickness;
            MemberShape = memberShape;
            BranchTotalSetback = branchTotalSetback;
            Setback = setback;
            GussetThickness = gussetThickness;
            OffsetToOriginY = offsetToOriginY;
            HasClawAngles = true;
            HasSplicePlate = true;
            MemberLength = memberLength;
        }

        /// <summary>
        /// Claw angles only: SplicePlate gets an all-default value and HasSplicePlate is false, so
        /// callers must not draw SplicePlate from this instance.
        /// </summary>
        public ClawAngleAndSplicePlateDrawingInfo(ClawAngleDrawingInfo angle, double memberDepth, double memberFlangeWidth, double memberFlangeThickness, double memberWebThickness, SectionShapes memberShape, double branchTotalSetback, double setback, double gussetThickness, double offsetToOriginY, double memberLength)
        {
            ClawAngle = angle;
            // A default placeholder fills the struct field; it is not a real plate.
            SplicePlate = new SplicePlateDrawingInfo();
            MemberDepth = memberDepth;
            MemberFlangeWidth = memberFlangeWidth;
            MemberFlangeThickness = memberFlangeThickness;
            MemberWebThicknes = memberWebThickness;
            MemberShape = memberShape;
            BranchTotalSetback = branchTotalSetback;
            Setback = setback;
            GussetThickness = gussetThickness;
            OffsetToOriginY = offsetToOriginY;
            HasClawAngles = true;
            HasSplicePlate = false;
            MemberLength = memberLength;
        }


        /// <summary>
        /// Splice plate only: ClawAngle gets a default placeholder and HasClawAngles is false.
        /// </summary>
        public ClawAngleAndSplicePlateDrawingInfo(SplicePlateDrawingInfo splicePlate, double memberDepth, double memberFlangeWidth, double memberFlangeThickness, double memberWebThickness, SectionShapes memberShape, double branchTotalSetback, double setback, double gussetThickness, double offsetToOriginY, double memberLength)
        {
            ClawAngle = new ClawAngleDrawingInfo();
            SplicePlate = splicePlate;
            MemberDepth = memberDepth;
            MemberFlangeWidth = memberFlangeWidth;
            MemberFlangeThickness = memberFlangeThickness;
            MemberWebThicknes = memberWebThickness;
            MemberShape = memberShape;
            BranchTotalSetback = branchTotalSetback;
            Setback = setback;
            GussetThickness = gussetThickness;
            OffsetToOriginY = offsetToOriginY;
            HasClawAngles = false;
            HasSplicePlate = true;
            MemberLength = memberLength;
        }

        public ClawAngleDrawingInfo ClawAngle
        {
            get;
            private set;
        }

        public SplicePlateDrawingInfo SplicePlate
        {
            get;
            private set;
        }

        public double MemberDepth
        {
            get;
            private set;
        }

        public double MemberFlangeWidth
        {
            get;
            private set;
        }

        public double MemberFlangeThickness
        {
            get;
            private set;
        }

        public double MemberWebThicknes
        {
            get;
            private set;
        }

        public SectionShapes MemberShape
        {
            get;
            private set;
        }

        public double BranchTotalSetback
        {
            get;
            private set;
        }

        public double Setback
        {
            get;
            private set;
        }

        public double GussetThickness
        {
            get;
            private set;
        }

        /// <summary>
        /// True from the first two constructors and false from the third. A
        /// default(ClawAngleAndSplicePlateDrawingInfo) has both flags false, because no constructor
        /// runs.
        /// </summary>
        public bool HasClawAngles
        {
            get;
            private set;
        }

        public bool HasSplicePlate
        {
            get;
            private set;
        }

        public double MemberLength
        {
            get;
            private set;
        }

        public double OffsetToOriginY
        {
            get;
            private set;
        }
    }

    /// <summary>
    /// Plate data for a tee cap plate. An all-zero instance serves as the "no cap plate"
    /// placeholder in BoltedHollowSectionDrawingInfo.
    /// </summary>
    public struct CapPlateDrawingInfo
    {
        public CapPlateDrawingInfo(double length, double width, double thickness, double branchSetback)
        {
            Length = length;
            Width = width;
            Thickness = thickness;
            BranchSetback = branchSetback;
        }

        public double Length
        {
            get;
            private set;
        }

        public double Width
        {
            get;
            private set;
        }

        public double Thickness
        {
            get;
            private set;
        }

        public double BranchSetback
        {
            get;
            private set;
        }
    }

    /// <summary>
    /// Drawing data for a bolted hollow-section brace end. The three constructors differ in which
    /// of the stem plate, tee cap plate and cover plates are present.
    /// </summary>
    public struct BoltedHollowSectionDrawingInfo
    {
        /// <summary>
        /// Full form: stem plate and tee cap plate are both present, so HasStemPlate and
        /// HasTeeCapPlate are true, and the cap plate's welds to the stem are kept.
        /// </summary>
        public BoltedHollowSectionDrawingInfo(RBoltsGroup bolts, StemPlateDrawingInfo stemPlate, WeldsDrawingInfo weldsToBrace, CapPlateDrawingInfo capPlate, WeldsDrawingInfo weldsStemToCap, HollowSectionEndConnectionType connectionType, double gussetThickness, double branchTotalSetback, double connectorOffset, SectionShapes branchShape, double branchInPlaneDepth, double branchOutOfPlaneWidth, double offsetToOriginY, BoltedCoverPlatesDrawingInfo coverPlates)
        {
            Bolts = bolts;
            StemPlate = stemPlate;
            WeldsToBrace = weldsToBrace;
            CapPlate = capPlate;
            WeldsStemToCap = weldsStemToCap;
            HasStemPlate = true;
            HasTeeCapPlate = true;
            ConnectionType = connectionType;
            GussetThickness = gussetThickness;
            BranchTotalSetback = branchTotalSetback;
            ConnectorOffset = connectorOffset;
            BranchSape = branchShape;
            BranchInPlaneDepth = branchInPlaneDepth;
            BranchOutOfPlaneWidth = branchOutOfPlaneWidth;
            OffsetToOriginY = offsetToOriginY;
            CoverPlates = coverPlates;
        }

        /// <summary>
        /// Stem plate without a cap plate: CapPlate and WeldsStemToCap are default placeholders and
        /// HasTeeCapPlate is false. Cover plates are still taken from the caller.
        /// </summary>
        public BoltedHollowSectionDrawingInfo(RBoltsGroup bolts, StemPlateDrawingInfo stemPlate, WeldsDrawingInfo weldsToBrace, HollowSectionEndConnectionType connectionType, double gussetThickness, double branchTotalSetback, double connectorOffset, SectionShapes branchShape, double branchInPlaneDepth, double branchOutOfPlaneWidth, double offsetToOriginY, BoltedCoverPlatesDrawingInfo coverPlates)
        {
            Bolts = bolts;
            StemPlate = stemPlate;
            WeldsToBrace = weldsToBrace;
            CapPlate = new CapPlateDrawingInfo();
            WeldsStemToCap = new WeldsDrawingInfo();
            HasStemPlate = true;
            HasTeeCapPlate = false;
            ConnectionType = connectionType;
            GussetThickness = gussetThickness;
            BranchTotalSetback = branchTotalSetback;
            ConnectorOffset = connectorOffset;
            BranchSape = branchShape;
            BranchInPlaneDepth = branchInPlaneDepth;
            BranchOutOfPlaneWidth = branchOutOfPlaneWidth;
            OffsetToOriginY = offsetToOriginY;
            CoverPlates = coverPlates;
        }

        /// <summary>
        /// Form with no stem plate. HasStemPlate is false even though the stemPlate argument is
        /// stored. ConnectionType is fixed to Flattened whatever the caller intends. The welds, cap
        /// plate and cover plates are defaults, so WithCoverPlates is false for every instance
        /// built here.
        /// </summary>
        public BoltedHollowSectionDrawingInfo(RBoltsGroup bolts, StemPlateDrawingInfo stemPlate, double gussetThickness, double branchTotalSetback, double connectorOffset, SectionShapes branchShape, double branchInPlaneDepth, double branchOutOfPlaneWidth, double offsetToOriginY)
        {
            Bolts = bolts;
            StemPlate = stemPlate;
            WeldsToBrace = new WeldsDrawingInfo();
            CapPlate = new CapPlateDrawingInfo();
            WeldsStemToCap = new WeldsDrawingInfo();
            HasStemPlate = false;
            HasTeeCapPlate = false;
            ConnectionType = HollowSectionEndConnectionType.Flattened;
            GussetThickness = gussetThickness;
            BranchTotalSetback = branchTotalSetback;
            ConnectorOffset = connectorOffset;
            BranchSape = branchShape;
            BranchInPlaneDepth = branchInPlaneDepth;
            BranchOutOfPlaneWidth = branchOutOfPlaneWidth;
            OffsetToOriginY = offsetToOriginY;
            CoverPlates = new BoltedCoverPlatesDrawingInfo();
        }

        /// <summary>
        /// True only when the first constructor was used.
        /// </summary>
        public bool HasTeeCapPlate
        {
            get;
            private set;
        }

        /// <summary>
        /// True for the first two constructors and false for the third.
        /// </summary>
        public bool HasStemPlate
        {
            get;
            private set;
        }

        public RBoltsGroup Bolts
        {
            get;
            private set;
        }

        public StemPlateDrawingInfo StemPlate
        {
            get;
            private set;
        }

        public WeldsDrawingInfo WeldsToBrace
        {
            get;
            private set;
        }

        public CapPlateDrawingInfo CapPlate
        {
            get;
            private set;
        }

        public WeldsDrawingInfo WeldsStemToCap
        {
            get;
            private set;
        }

        public HollowSectionEndConnectionType ConnectionType
        {
            get;
            private set;
        }

        public double GussetThickness
        {
            get;
            private set;
        }

        public double BranchTotalSetback
        {
            get;
            private set;
        }

        public double ConnectorOffset
        {
            get;
            private set;
        }

        public SectionShapes BranchSape
        {
            get;
            private set;
        }

        public double BranchInPlaneDepth
        {
            get;
            private set;
        }

        public double BranchOutOfPlaneWidth
        {
            get;
            private set;
        }

        public double OffsetToOriginY
        {
            get;
            private set;
        }

        public BoltedCoverPlatesDrawingInfo CoverPlates
        {
            get;
            private set;
        }

        /// <summary>
        /// Derived rather than stored: true when CoverPlates differs in any field from a default
        /// BoltedCoverPlatesDrawingInfo, using the struct's value equality.
        /// </summary>
        public bool WithCoverPlates
        {
            get
            {
                // An instance passed in with zero length, width, thickness, gap, Leh and offset,
                // and a bolts value equal to the default, compares equal to the default. It then
                // reads as having no cover plates, just as the third constructor's placeholder
                // does.
                return !CoverPlates.Equals(new BoltedCoverPlatesDrawingInfo());
            }
        }
    }

    /// <summary>
    /// Cover plate data with its own bolt group. The default instance stands for "no cover plates"
    /// in BoltedHollowSectionDrawingInfo.WithCoverPlates, so a real cover plate needs at least one
    /// non-default field.
    /// </summary>
    public struct BoltedCoverPlatesDrawingInfo
    {
        public BoltedCoverPlatesDrawingInfo(RBoltsGroup bolts, double length, double width, double thickness, double gap, double leh, double longitudinalOffsetForMainConnector)
        {
            Bolts = bolts;
            Length = length;
            Width = width;
            Thickness = thickness;
            Gap = gap;
            Leh = leh;
            LongitudinalOffsetForMainConnector = longitudinalOffsetForMainConnector;
        }

        public RBoltsGroup Bolts
        {
            get;
            private set;
        }

        public double Length
        {
            get;
            private set;
        }

        public double Width
        {
            get;
            private set;
        }

        public double Thickness
        {
            get;
            private set;
        }

        public double Gap
        {
            get;
            private set;
        }

        public double Leh
        {
            get;
            private set;
        }

        public double LongitudinalOffsetForMainConnector
        {
            get;
            private set;
        }
    }

    /// <summary>
    /// Drawing data for a bolted tie-rod end. It has one constructor that sets every field, and no
    /// presence flags, so the stem plate and welds are always expected.
    /// </summary>
    public struct BoltedTieRodDrawingInfo
    {
        public BoltedTieRodDrawingInfo(RBoltsGroup bolts, StemPlateDrawingInfo stemPlate, WeldsDrawingInfo weldsToBrace, double gussetThickness, double branchTotalSetback, double connectorOffset, double branchInPlaneDepth, double offsetToOriginY)
        {
            Bolts = bolts;
            StemPlate = stemPlate;
            WeldsToBrace = weldsToBrace;
            GussetThickness = gussetThickness;
            BranchTotalSetback = branchTotalSetback;
            ConnectorOffset = connectorOffset;
            BranchInPlaneDepth = branchInPlaneDepth;
            OffsetToOriginY = offsetToOriginY;
        }

        public RBoltsGroup Bolts
        {
            get;
            private set;
        }

        public StemPlateDrawingInfo StemPlate
        {
            get;
            private set;
        }

        public WeldsDrawingInfo WeldsToBrace
        {
            get;
            private set;
        }

        public double GussetThickness
        {
            get;
            private set;
        }

        public double BranchTotalSetback
        {
            get;
            private set;
        }

        public double ConnectorOffset
        {
            get;
            private set;
        }

        public double BranchInPlaneDepth
        {
            get;
            private set;
        }

        public double OffsetToOriginY
        {
            get;
            private set;
        }
    }
}
