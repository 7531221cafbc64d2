using System.Linq;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;

namespace AISCConnectionDesign.AISC360.Design.TrussGussetChordBranches.Branches
{
    /// <summary>
    /// Design info for the additional flange of the branch member.
    /// </summary>
    /// <remarks>
    /// This structure is declared for clawed type members. It verifies bolts, and then how additional flanges
    /// are connected with the auxiliar claw angles.
    /// </remarks>
    public struct ClawedMemberAdditionalFlangeInfo
    {
        /// <summary>
        /// Creates a new instance of <see cref="ClawedMemberAdditionalFlangeInfo"/>.
        /// </summary>
        /// <param name="ncol">Number of bolts on the longitudinal direction.</param>
        /// <param name="nrow">Number of bolts on the transversal direction.</param>
        /// <param name="flangeThickness">Flange thickness.</param>
        /// <param name="flangeWidth">Flange width.</param>
        /// <param name="boltDiameter">Diameter of the longitudinal bolts.</param>
        /// <param name="longitudinalSpacing">Spacing on the longitudinal direction.</param>
        /// <param name="holeType">Bolt hole type.</param>
        /// <param name="slotDirection">Slot direction for longitudinal slot hole type.</param>
        /// <param name="clawAngleShape">Claw angle shape.</param>
        /// <param name="longitudinalEdgeDistance">Edge distance on the longitudinal direction.</param>
        /// <param name="transversalEdgeDistance">Edge distance on the transversal direction.</param>
        /// <param name="clawAngleLegOverGusset">Claw angle connected leg length over the gusset plate.</param>
        /// <param name="clawAngleLegOverBrace">Claw angle connected leg length over the branch member.</param>
        /// <param name="transversalGroupSpacing">Spacing on the transversal direction between bolt group and claw angle.</param>
        public ClawedMemberAdditionalFlangeInfo(int ncol, int nrow, double flangeThickness, double flangeWidth, double boltDiameter,
            double longitudinalSpacing, HoleTypes holeType, SlotDirection slotDirection, SectionShapes clawAngleShape,
            double longitudinalEdgeDistance, double transversalEdgeDistance, double clawAngleLegOverGusset, double clawAngleLegOverBrace,
            double transversalGroupSpacing)
            : this()
        {
            // The constructor chains to this() because a struct with auto-properties must be fully
            // assigned before its setters can be called; without it the assignments below do not
            // compile under this language version.
            Ncol = ncol;
            // Ncol and Nrow are taken as given, with no check for zero or negative counts, so a
            // caller passing zero bolts gets a value that later bolt-count arithmetic must handle
            // itself.
            Nrow = nrow;
            FlangeThickness = flangeThickness;
            FlangeWidth = flangeWidth;
            BoltDiameter = boltDiameter;
            LongitudinalSpacing = longitudinalSpacing;
            // HoleType and SlotDirection are stored independently; SlotDirection is meaningful
            // only for longitudinal slot holes and is kept as passed for every other hole type.
            HoleType = holeType;
            SlotDirection = slotDirection;
            // ClawAngleShape is a shape from the section database, stored by value like the rest,
            // so the angle legs given below are separate inputs and are not derived from this
            // shape here.
            ClawAngleShape = clawAngleShape;
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
            TransversalEdgeDistance = transversalEdgeDistance;
            // The leg over the gusset and the leg over the brace are kept apart because the claw
            // angle connects two different parts; swapping them would pair each leg with the wrong
            // connected element.
            ClawAngleLegOverGusset = clawAngleLegOverGusset;
            ClawAngleLegOverBrace = clawAngleLegOverBrace;
            // TransversalGroupSpacing is measured between the bolt group and the claw angle, not
            // between bolts; all lengths here share one unit system set by the caller.
            TransversalGroupSpacing = transversalGroupSpacing;
        }
        /// <summary>
        /// Gets the number of bolts on the longitudinal direction.
        /// </summary>
        public int Ncol { get; private set; }

        /// <summary>
        /// Gets the number of bolts on the transversal direction.
        /// </summary>
        public int Nrow { get; private set; }

        /// <summary>
        /// Gets the flange thickness.
        /// </summary>
        public double FlangeThickness { get; private set; }

        /// <summary>
        /// Gets the flange width.
        /// </summary>
        public double FlangeWidth { get; private set; }

        /// <summary>
        /// Gets the Diameter of the bolts.
        /// </summary>
        public double BoltDiameter { get; private set; }

        /// <summary>
        /// Gets the hole type.
        /// </summary>
        public HoleTypes HoleType { get; private set; }

        /// <summary>
        /// Gets the slot direction.
        /// </summary>
        public SlotDirection SlotDirection { get; private set; }

        /// <summary>
        /// Gets the claw angle shape.
        /// </summary>
        public SectionShapes ClawAngleShape { get; private set; }

        /// <summary>
        /// Gets the distance from center of bolt to edge on the longitudinal direction.
        /// </summary>
        public double LongitudinalEdgeDistance { get; private set; }

        /// <summary>
        /// Gets the distance from center of bolt to edge on the transversal direction.
        /// </summary>
        public double TransversalEdgeDistance { get; private set; }

        /// <summary>
        /// Gets the claw angle leg that is connected over the gusset plate.
        /// </summary>
        public double ClawAngleLegOverGusset { get; private set; }

        /// <summary>
        /// Gets the claw angle leg that is connected over the branch member.
        /// </summary>
        public double ClawAngleLegOverBrace { get; private set; }

        /// <summary>
        /// Gets the transversal spacing between bolt group and claw angle.
        /// </summary>
        public double TransversalGroupSpacing { get; private set; }

        /// <summary>
        /// Gets the spacing on the longitudinal direction.
        /// </summary>
        public double LongitudinalSpacing { get; private set; }
    }
    /// <summary>
    /// Design info for the additional web of the branch member.
    /// </summary>
    /// <remarks>
    /// This structure is declared for clawed type members. It verifies bolts, and then how additional webs
    /// are connected with the auxiliar claw angles.
    /// </remarks>
    public struct ClawedMemberAdditionalWebInfo
    {
        /// <summary>
        /// Creates a new instance of <see cref="ClawedMemberAdditionalWebInfo"/>.
        /// </summary>
        /// <param name="nrow">Number of bolts on the longitudinal direction.</param>
        /// <param name="ncol">Number of bolts on the transversal direction.</param>
        /// <param name="webThickness">Web thickness.</param>
        /// <param name="boltDiameter">Diameter of the bolts.</param>
        /// <param name="longitudinalSpacing">Spacing on the longitudinal direction.</param>
        /// <param name="transversalSpacing">Spacing on the transversal direction.</param>
        /// <param name="holeType">Bolt hole type.</param>
        /// <param name="slotDirection">Slot direction for longitudinal slot hole type.</param>
        /// <param name="longitudinalEdgeDistance">Edge distance on the longitudinal direction.</param>
        /// <param name="transversalEdgeDistance">Edge distance on the transversal direction.</param>
        public ClawedMemberAdditionalWebInfo(int nrow, int ncol, double webThickness, double boltDiameter, 
            double longitudinalSpacing, double transversalSpacing, HoleTypes holeType, SlotDirection slotDirection, 
            double longitudinalEdgeDistance, double transversalEdgeDistance)
            : this()
        {
            // The web constructor takes nrow before ncol, the reverse of the flange struct, and
            // its Nrow doc means the longitudinal direction; callers must match argument order to
            // this signature, since both are int and a swap compiles silently.
            Nrow = nrow;
            Ncol = ncol;
            WebThickness = webThickness;
            BoltDiameter = boltDiameter;
            LongitudinalSpacing = longitudinalSpacing;
            // Unlike the flange info, the web carries its own transversal bolt spacing, because
            // the web bolt pattern has more than one line across its width.
            TransversalSpacing = transversalSpacing;
            HoleType = holeType;
            SlotDirection = slotDirection;
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
            TransversalEdgeDistance = transversalEdgeDistance;
        }

        /// <summary>
        /// Gets the number of bolts on the longitudinal direction.
        /// </summary>
        public int Nrow { get; private set; }

        /// <summary>
        /// Gets the number of bolts on the transversal direction.
        /// </summary>
        public int Ncol { get; private set; }

        /// <summary>
        /// Gets the web thickness.
        /// </summary>
        public double WebThickness { get; private set; }

        /// <summary>
        /// Gets the diameter of the bolts.
        /// </summary>
        public double BoltDiameter { get; private set; }

        /// <summary>
        /// Gets the hole type.
        /// </summary>
        public HoleTypes HoleType { get; private set; }

        /// <summary>
        /// Gets the slot direction.
        /// </summary>
        public SlotDirection SlotDirection { get; private set; }

        /// <summary>
        /// Gets the spacing on the longitudinal direction.
        /// </summary>
        public double LongitudinalSpacing { get; private set; }

        /// <summary>
        /// Gets the transversal spacing.
        /// </summary>
        public double TransversalSpacing { get; private set; }

        /// <summary>
        /// Gets the distance from center of bolt to edge on the longitudinal direction.
        /// </summary>
        public double LongitudinalEdgeDistance { get; private set; }

        /// <summary>
        /// Gets the distance from center of bolt to edge on the transversal direction.
        /// </summary>
        public double TransversalEdgeDistance { get; private set; }
    }
    /// <summary>
    /// Design info for directly connected members of Branch member in Truss-Gusset Chord connections.
    /// </summary>
    /// <remarks>This structure is declared if and only if the branch member is connected directbly to the truss member.</remarks>
    public struct DirectlyBoltedMemberAdditionalInfo
    {
        /// <summary>
        /// Creates a new instance of <see cref="DirectlyBoltedMemberAdditionalInfo"/>.
        /// </summary>
        /// <param name="ncol">Number of bolts on the longitudinal direction.</param>
        /// <param name="nrow">Number of bolts on the transversal direction.</param>
        /// <param name="boltDiameter">Diameter of the bolts.</param>
        /// <param name="connectedThickness">Thickness of the web of the branch direct-connected to the truss member.</param>
        /// <param name="longitudinalSpacing">Spacing on the longitudinal direction.</param>
        /// <param name="longitudinalEdgeDistance">Edge distance on the longitudinal direction.</param>
        /// <param name="outOfPlaneThickness">Thickness of the out of plane rows.</param>
        /// <param name="holeType">Bolt hole type.</param>
        /// <param name="slotDirection">Slot direction for longitudinal slot hole type.</param>
        public DirectlyBoltedMemberAdditionalInfo(int ncol, int nrow, double boltDiameter, double connectedThickness, 
            double outOfPlaneThickness, double longitudinalSpacing, double longitudinalEdgeDistance, HoleTypes holeType, SlotDirection slotDirection)
            : this()
        {
            // Ncol counts bolts along the member and Nrow across it; no value is validated, so
            // zero or negative counts pass through unchanged.
            Ncol = ncol;
            Nrow = nrow;
            BoltDiameter = boltDiameter;
            // ConnectedThickness is the directly connected web, while OutOfPlaneThickness belongs
            // to the out-of-plane rows, so the two plies are checked with their own thickness.
            ConnectedThickness = connectedThickness;
            OutOfPlaneThickness = outOfPlaneThickness;
            LongitudinalSpacing = longitudinalSpacing;
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
            HoleType = holeType;
            SlotDirection = slotDirection;
        }

        /// <summary>
        /// Gets the diameter of the bolts.
        /// </summary>
        public double BoltDiameter { get; private set; }

        /// <summary>
        /// Gets the number of bolts on the longitudinal direction.
        /// </summary>
        public int Ncol { get; private set; }

        /// <summary>
        /// Gets the number of bolts on the transversal direction.
        /// </summary>
        public int Nrow { get; private set; }

        /// <summary>
        /// Gets the thickness of the direct-connected web.
        /// </summary>
        public double ConnectedThickness { get; private set; }

        /// <summary>
        /// Gets the thickness of the chords.
        /// </summary>
        public double OutOfPlaneThickness { get; private set; }

        /// <summary>
        /// Gets the hole type.
        /// </summary>
        public HoleTypes HoleType { get; private set; }

        /// <summary>
        /// Gets the slot direction.
        /// </summary>
        public SlotDirection SlotDirection { get; private set; }

        /// <summary>
        /// Gets the spacing on the longitudinal direction.
        /// </summary>
        public double LongitudinalSpacing { get; private set; }

        /// <summary>
        /// Gets the distance from center of bolt to edge on the longitudinal direction.
        /// </summary>
        public double LongitudinalEdgeDistance { get; private set; }
    }
    /// <summary>
    /// Design info for directly welded members of Branch member in Truss-Gusset Chord connections.
    /// </summary>
    /// <remarks>This structure is declared if and only if the branch member has gusset plates welded on 
    /// its flanges ends.</remarks>
    public struct DirectlyWeldedMemberAdditionalInfo
    {
        /// <summary>
        /// Creates a new instance of <see cref="DirectlyWeldedMemberAdditionalInfo"/>.
        /// </summary>
        /// <param name="heelLength">Length of the welded gusset plage that is perpendicular to the flange.</param>
        /// <param name="toeLength">Length of the welded gusset plage that is over the flange.</param>
        /// <param name="weldSetback">Distance from the weld line to the end of the branch member.</param>
        /// <param name="outstandingThickness">Outstanding thickness of the flange or web with gusset plate ends.</param>
        public DirectlyWeldedMemberAdditionalInfo(double heelLength, double toeLength, 
            double weldSetback, double outstandingThickness)
            : this()
        {
            // All four weld dimensions are stored as given with no range check; a zero heel or toe
            // length means that weld leg is absent for downstream checks.
            HeelLength = heelLength;
            ToeLength = toeLength;
            WeldSetback = weldSetback;
            OutstandingThickness = outstandingThickness;
        }

        /// <summary>
        /// Gets the length of the welded plate that is perpendicular to the flange.
        /// </summary>
        public double HeelLength { get; private set; }

        /// <summary>
        /// Gets the length of the welded plate that is on the flange.
        /// </summary>
        public double ToeLength { get; private set; }

        /// <summary>
        /// Gets the distance from the weld line to the end of the branch member.
        /// </summary>
        public double WeldSetback { get; private set; }

        /// <summary>
        /// Gets the thickness of the flange or web with gusset plate ends.
        /// </summary>
        public double OutstandingThickness { get; private set; }
    }
    /// <summary>
    /// Design info for HSS slotted and bolted members of Branch member in Truss-Gusset Chord connections.
    /// </summary>
    /// <remarks>This structure is declared if and only if the branch member has HSS shape and is
    /// connected via slotted plates and bolts.</remarks>
    public struct HollowBoltedMemberAdditionalInfo
    {
        /// <summary>
        /// Creates a new instance of <see cref="HollowBoltedMemberAdditionalInfo"/>.
        /// </summary>
        /// <param name="nrow">Number of bolts on the longitudinal direction.</param>
        /// <param name="ncol">Number of bolts on the transversal direction.</param>
        /// <param name="connectionType">Connection type of the HSS.</param>
        /// <param name="slottedPlateThickness">Slotted plate thickness.</param>
        /// <param name="boltDiameter">Diameter of the bolts.</param>
        /// <param name="weldedLength">Length of the rectangular welded tubes.</param>
        /// <param name="longitudinalSpacing">Spacing on the longitudinal direction.</param>
        /// <param name="longitudinalEdgeDistance">Edge distance on the longitudinal direction.</param>
        /// <param name="holeType">Bolt hole type.</param>
        /// <param name="slotDirection">Slot direction for longitudinal slot hole type.</param>
        public HollowBoltedMemberAdditionalInfo(int nrow, int ncol, HollowSectionEndConnectionType connectionType, 
            double slottedPlateThickness, double boltDiameter, double weldedLength, double longitudinalSpacing, double longitudinalEdgeDistance, 
            HoleTypes holeType, SlotDirection slotDirection)
            : this()
        {
            Nrow = nrow;
            Ncol = ncol;
            // ConnectionType selects how the tube end is built, which decides whether WeldedLength
            // applies; the value is stored regardless of type.
            ConnectionType = connectionType;
            SlottedPlateThickness = slottedPlateThickness;
            BoltDiameter = boltDiameter;
            // WeldedLength describes the rectangular welded tubes and is kept even when the
            // connection type does not use it.
            WeldedLength = weldedLength;
            LongitudinalSpacing = longitudinalSpacing;
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
            HoleType = holeType;
            SlotDirection = slotDirection;
        }

        /// <summary>
        /// Gets the HSS end connection type.
        /// </summary>
        public HollowSectionEndConnectionType ConnectionType { get; private set; }

        /// <summary>
        /// Gets the slotted plate thickness.
        /// </summary>
        public double SlottedPlateThickness { get; private set; }

        /// <summary>
        /// Gets the diameter of the bolts.
        /// </summary>
        public double BoltDiameter { get; private set; }

        /// <summary>
        /// Gets the hole type.
        /// </summary>
        public HoleTypes HoleType { get; private set; }

        /// <summary>
        /// Gets the slot direction.
        /// </summary>
        public SlotDirection SlotDirection { get; private set; }

        /// <summary>
        /// Gets the number of bolts on the longitudinal direction.
        /// </summary>
        public int Nrow { get; private set; }

        /// <summary>
        /// Gets the number of bolts on the transversal direction.
        /// </summary>
        public int Ncol { get; private set; }

        /// <summary>
        /// Gets the length of the rectangular welded tubes.
        /// </summary>
        public double WeldedLength { get; private set; }

        /// <summary>
        /// Gets the spacing on the longitudinal direction.
        /// </summary>
        public double LongitudinalSpacing { get; private set; }

        /// <summary>
        /// Gets the distance from center of bolt to edge on the longitudinal direction.
        /// </summary>
        public double LongitudinalEdgeDistance { get; private set; }
    }
}
