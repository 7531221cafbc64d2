using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    /// <summary>
    /// Stores the initial sections taken from an already existing beam in the model.
    /// </summary>
    public struct ROppositeBeamData
    {
        /// <summary>
        /// Section copied from a basic prismatic beam's section.
        /// </summary>
        public Section BasicSection { get; set; }
        /// <summary>
        /// Material of the basic prismatic section.
        /// </summary>
        public Material BasicMaterial { get; set; }
        /// <summary>
        /// The slope angle of the basic beam.
        /// </summary>
        public double BasicSlopeAngle { get; set; }
        /// <summary>
        /// The skew angle of the basic beam.
        /// </summary>
        public double BasicSkewAngle { get; set; }
        /// <summary>
        /// Member section kind of the basic beam, kept alongside the section copied from it.
        /// </summary>
        public MemberSectionType BasicMemberType { get; set; }
        /// <summary>
        /// Section copied from a tappered beam's section.
        /// </summary>
        public Section TaperedSection { get; set; }
        /// <summary>
        /// The initial depth of the tappered section.
        /// </summary>
        public double TaperedInitialDepth { get; set; }
        /// <summary>
        /// The final depth of the tapered section.
        /// </summary>
        public double TaperedFinalDepth { get; set; }
        /// <summary>
        /// The length of the tapered section.
        /// </summary>
        public double TaperedLength { get; set; }
        /// <summary>
        /// The section of the haunch element.
        /// </summary>
        public Section HaunchSection { get; set; }
        /// <summary>
        /// The initial depth of the haunch.
        /// </summary>
        public double HaunchInitialDepth { get; set; }
        /// <summary>
        /// The final depth of the haunch.
        /// </summary>
        public double HaunchFinalDepth { get; set; }
        /// <summary>
        /// The length of the haunch.
        /// </summary>
        public double HaunchLength { get; set; }
        /// <summary>
        /// Indicates if the mini-haunch should be included in the assembly.
        /// </summary>
        public bool IncludeMiniHaunch { get; set; }
        /// <summary>
        /// The section of the mini-haunch.
        /// </summary>
        public Section MiniHaunchSection { get; set; }
        /// <summary>
        /// The initial depth of the mini-haunch.
        /// </summary>
        public double MiniHaunchInitialDepth { get; set; }
        /// <summary>
        /// The length of the mini-haunch.
        /// </summary>
        public double MiniHaunchLength { get; set; }
        /// <summary>
        /// If the member is center to centerline of a Column.
        /// </summary>
        public bool CenteredMembers { get; set; }
        /// <summary>
        /// If the member is a Reduced Beam Section (RBS).
        /// </summary>
        public bool IsRBS { get; set; }
        /// <summary>
        /// The RBS begining value
        /// </summary>
        public double RBSa { get; set; }
        /// <summary>
        /// The RBS section of length
        /// </summary>
        public double RBSb { get; set; }
        /// <summary>
        /// The RBS endgig value
        /// </summary>
        public double RBSc { get; set; }
        /// <summary>
        /// The distances from the hinge to the face of the support
        /// </summary>
        public double HingeLocationDistance { get; set; }
        /// <summary>
        /// Length between supports
        /// </summary>
        public double LengthBetweenSupports { get; set; }
        /// <summary>
        /// Shear force of gravity plus plastic hinge
        /// </summary>
        public double GravityPlasticHingeShearVgh { get; set; }
    }

    /// <summary>
    /// Stores the bolt data for the opposite side joint.
    /// </summary>
    public class TOppositeConnectorJointData
    {
        /// <summary>
        /// Bolt pattern settings for the opposite side: the grid of rows by columns uses the
        /// horizontal and vertical spacings.
        /// </summary>
        private Bolt FBolt;
        private bool FIsEnabled;
        private MomentConnectorTypes FConnectorType;
        private double FPlateThickness;
        private double FPlateLength;
        private double FPlateWidth;
        private HoleTypes FHoleType;
        private SlotDirection FVertSlot;
        private int FWeldD;
        private double FWeldSize;

        private int FBoltRows;
        private int FBoltCols;
        private double FBoltSpacingH;
        private double FBoltSpacingV;
        /// <summary>
        /// Distance named Pf, used together with the plate and bolt layout above.
        /// </summary>
        private double FDistancePf;
        public Bolt Bolt { get => FBolt; set => FBolt = value; }
        public bool IsEnabled { get => FIsEnabled; set => FIsEnabled = value; }
        public MomentConnectorTypes ConnectorType { get => FConnectorType; set => FConnectorType = value; }
        public double PlateThickness { get => FPlateThickness; set => FPlateThickness = value; }
        public double PlateLength { get => FPlateLength; set => FPlateLength = value; }
        public double PlateWidth { get => FPlateWidth; set => FPlateWidth = value; }
        public HoleTypes HoleType { get => FHoleType; set => FHoleType = value; }
        public SlotDirection VertSlot { get => FVertSlot; set => FVertSlot = value; }
        /// <summary>
        /// WeldD is an integer setting, while WeldSize holds the dimension as a double.
        /// </summary>
        public int WeldD { get => FWeldD; set => FWeldD = value; }
        public double WeldSize { get => FWeldSize; set => FWeldSize = value; }
        public int BoltRows { get => FBoltRows; set => FBoltRows = value; }
        public int BoltCols { get => FBoltCols; set => FBoltCols = value; }
        public double BoltSpacingH { get => FBoltSpacingH; set => FBoltSpacingH = value; }
        public double BoltSpacingV { get => FBoltSpacingV; set => FBoltSpacingV = value; }
        public double DistancePf { get => FDistancePf; set => FDistancePf = value; }
    }
}
