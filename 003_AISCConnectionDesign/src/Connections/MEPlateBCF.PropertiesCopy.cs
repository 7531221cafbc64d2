/*
 * Declares the inputs of a moment end-plate connection between a beam and a column flange as plain
 * get/set auto-properties, grouped by region. The regions cover general settings, right and left
 * beams with their haunches, the support, the end plate with its bolts and welds, stiffeners and
 * web gussets, and panel-zone doublers. The class attributes register it under an identifier and
 * link it to a pair of joint model interfaces and to a design class with its parameter type. No
 * member here computes, checks or couples values, so every setting is stored as given and stays
 * independent of the others. A new instance holds null strings, false flags, zero counts and the
 * zero value of each enum.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// This class represent AISC moment end plate connection of beam and column flange with connecting section parameters.
    /// </summary>
    [Connection("Bentley.AISC.MEPlateBCF", "MEP", "MEPlateBCF.html", "{1BD1C536-5973-4C89-BDAF-E407831EC1FD}")]
    [AISCConnection("Combined", "BeamToColumnFlange", "Moment end plate")]
    [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(MomentEndPlateJointObsolete), typeof(DesignParametersAISC))]
    public class MEPlateBCF : SteelConnection, IMEPlateBCF
    {
        #region Connection General

        /// <summary>
        /// The design code is copied to the target along with the rest of the inputs.
        /// </summary>
        public AISCDesignCode DesignCode { get; set; }

        #endregion

        #region Connection design type

        /// <summary>
        /// This value is set independently of the end-plate arrangement in BEPlateType, and nothing
        /// here keeps the two consistent.
        /// </summary>
        public MEPConnectionDesignType PlateBehaviour { get; set; }

        #endregion

        #region Connection Specific

        public bool FrameStability { get; set; }

        /// <summary>
        /// SeismicProvisions is a separate boolean. Turning it off leaves
        /// SeismicLoadResistingSystem holding whatever value it had.
        /// </summary>
        public bool SeismicProvisions { get; set; }

        public MomentFrameType SeismicLoadResistingSystem { get; set; }

        /// <summary>
        /// SnugTightBolts, HoleDef and ShearedEdges are independent booleans, and each is false on
        /// a new instance.
        /// </summary>
        public bool SnugTightBolts { get; set; }

        public bool HoleDef { get; set; }

        public bool ShearedEdges { get; set; }

        #endregion

        #region Opposite connection

        /// <summary>
        /// Is there another left side connection to this beam
        /// </summary>
        public bool HasOppositeConnection { get; set; }

        /// <summary>
        /// This value is kept even when HasOppositeConnection is false, as are all the left beam
        /// properties below.
        /// </summary>
        public bool CenteredBeamMembers { get; set; }

        #endregion

        #region Right beam parameters

        /// <summary>
        /// The member type does not choose between BeamSection and BeamSectionTapered here; both
        /// strings are stored whichever type is set.
        /// </summary>
        public MemberSectionType BeamType { get; set; }

        public string BeamSectionTapered { get; set; }

        public string BeamSection { get; set; }

        /// <summary>
        /// Its left counterpart is named LeftBeamMaterial, not a mirrored name. Code that pairs
        /// right and left properties by name must handle this one separately.
        /// </summary>
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// The initial and final depths are separate quantities with no ordering enforced, so equal
        /// or reversed values are stored as given.
        /// </summary>
        public Bentley.Structural.Units.Quantity BeamInitialDepth { get; set; }

        public Bentley.Structural.Units.Quantity BeamFinalDepth { get; set; }

        public Bentley.Structural.Units.Quantity BeamLength { get; set; }

        /// <summary>
        /// The skew and slope angles are plain doubles with no unit attached, unlike the dimensions
        /// stored as quantities.
        /// </summary>
        public double SkewAngle { get; set; }

        public double SlopeAngle { get; set; }

        /// <summary>
        /// StiffenerThickness is kept when IncludeStiffener is false, because clearing the flag
        /// does not reset it.
        /// </summary>
        public bool IncludeStiffener { get; set; }

        public Bentley.Structural.Units.Quantity StiffenerThickness { get; set; }

        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        #endregion

        #region Right beam haunch parameters

        /// <summary>
        /// No flag here marks a haunch as present, so the section name and the three haunch
        /// dimensions are stored regardless.
        /// </summary>
        public string HaunchSection { get; set; }

        public Bentley.Structural.Units.Quantity HaunchInitialDepth { get; set; }

        public Bentley.Structural.Units.Quantity HaunchFinalDepth { get; set; }

        public Bentley.Structural.Units.Quantity HaunchLength { get; set; }

        /// <summary>
        /// Its left counterpart is OppositeCompressionAtHaunchFlange, another name that does not
        /// mirror the right side.
        /// </summary>
        public bool CompressionAtHaunchFlange { get; set; }

        /// <summary>
        /// The left side has its own LeftGravityPlasticHingeShear. It sits next to LeftIsRBS,
        /// LeftRBSa to LeftRBSc and LeftHingeLocationDistance, none of which has a right-side match
        /// in this class.
        /// </summary>
        public Bentley.Structural.Units.Quantity GravityPlasticHingeShear { get; set; }

        #endregion

        #region Left beam parameters

        public MemberSectionType LeftBeamType { get; set; }

        public string LeftBeamSection { get; set; }

        public string LeftBeamSectionTapered { get; set; }

        public string LeftBeamMaterial { get; set; }

        public Bentley.Structural.Units.Quantity LeftBeamInitialDepth { get; set; }

        public Bentley.Structural.Units.Quantity LeftBeamFinalDepth { get; set; }

        public Bentley.Structural.Units.Quantity LeftBeamLength { get; set; }

        public double LeftBeamSkewAngle { get; set; }

        public double LeftBeamSlopeAngle { get; set; }

        #endregion

        #region Left beam haunch parameters

        public string LeftHaunchSection { get; set; }

        public Bentley.Structural.Units.Quantity LeftHaunchInitialDepth { get; set; }

        public Bentley.Structural.Units.Quantity LeftHaunchFinalDepth { get; set; }

        public Bentley.Structural.Units.Quantity LeftHaunchLength { get; set; }

        public bool OppositeCompressionAtHaunchFlange { get; set; }

        /// <summary>
        /// The connector type, thickness and integer weld size exist only for the left beam in this
        /// class.
        /// </summary>
        public MomentConnectorTypes LeftBeamConnectorType { get; set; }

        public Bentley.Structural.Units.Quantity LeftConnectorThickness { get; set; }

        /// <summary>
        /// The weld size is kept as a whole number, unlike the plate dimensions, which are
        /// unit-carrying quantities.
        /// </summary>
        public int LeftConnectorWeldD { get; set; }

        /// <summary>
        /// The three LeftRBS dimensions are kept when LeftIsRBS is false.
        /// </summary>
        public bool LeftIsRBS { get; set; }

        public Bentley.Structural.Units.Quantity LeftRBSa { get; set; }

        public Bentley.Structural.Units.Quantity LeftRBSb { get; set; }

        public Bentley.Structural.Units.Quantity LeftRBSc { get; set; }

        public Bentley.Structural.Units.Quantity LeftHingeLocationDistance { get; set; }

        public Bentley.Structural.Units.Quantity LeftGravityPlasticHingeShear { get; set; }

        #endregion

        #region Support

        /// <summary>
        /// The support section and material are names held as strings, like the beam sections,
        /// rather than resolved objects.
        /// </summary>
        public string SupportSection { get; set; }

        public string SupportMaterial { get; set; }

        public bool ColumnEnd { get; set; }

        /// <summary>
        /// This uses the same flange-position enum as BeamFlangePosition but is set independently
        /// for the support.
        /// </summary>
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        #endregion

        #region Endplate

        /// <summary>
        /// This selects the end-plate arrangement. The extended and flush values below are stored
        /// for every arrangement.
        /// </summary>
        public ExtendedPlateConfiguration BEPlateType { get; set; }

        #region Extended

        /// <summary>
        /// This enum choice is held alongside BoltColumns and the row counts below, and nothing
        /// here derives one from another.
        /// </summary>
        public MEPBoltConfiguration FourBoltsEndPlate { get; set; }

        #endregion

        #region Extended and Flush

        /// <summary>
        /// Bolt end plate thickness
        /// </summary>
        public Bentley.Structural.Units.Quantity Tp { get; set; }

        public string EndplateMaterial { get; set; }

        #region Bolts

        /// <summary>
        /// The end-plate bolts and the column-plate bolts each have their own hole type and slot
        /// direction, so the two plates can differ.
        /// </summary>
        public HoleTypes EndPlateBoltsBoltHT { get; set; }

        public SlotDirection EndPlateBoltsBoltVertSlot { get; set; }

        #endregion

        /// <summary>
        /// Flush extended unstiffened and stiffened configuration distance
        /// </summary>
        public Bentley.Structural.Units.Quantity FlushExtensionDistance { get; set; }

        #endregion

        #endregion

        #region Right beam and haunch welds

        /// <summary>
        /// Each flange weld is a trio of drawing type, weld name and integer size. The web shear
        /// and haunch-to-beam welds have only a name and a size.
        /// </summary>
        public WeldTypeDraw BeamTopFlangeWeldType { get; set; }

        public string BeamTopFlangeWeld { get; set; }

        public int BeamTopFlangeWeldD { get; set; }

        public WeldTypeDraw BeamBottomFlangeWeldType { get; set; }

        public string BeamBottomFlangeWeld { get; set; }

        public int BeamBottomFlangeWeldD { get; set; }

        public string WebShearWeld { get; set; }

        public int WebShearWeldD { get; set; }

        public WeldTypeDraw HaunchFlangeWeldType { get; set; }

        public string HaunchFlangeWeld { get; set; }

        public int HaunchFlangeWeldD { get; set; }

        public string HaunchToBeamWeld { get; set; }

        public int HaunchToBeamWeldD { get; set; }

        #endregion

        #region Endplate Bolts & Welds

        /// <summary>
        /// Bolt is a name string. The spacings and edge distances below are quantities, while
        /// BoltColumns and the row counts are integers.
        /// </summary>
        public string Bolt { get; set; }

        /// <summary>
        /// The number of bolt columns is an integer count with no range check in this class.
        /// </summary>
        public int BoltColumns { get; set; }

        /// <summary>
        /// SpaH2, SpaH and SpaV are independent quantities, and no relation between them is
        /// enforced here.
        /// </summary>
        public Bentley.Structural.Units.Quantity SpaH2 { get; set; }

        public Bentley.Structural.Units.Quantity SpaH { get; set; }

        public Bentley.Structural.Units.Quantity SpaV { get; set; }

        /// <summary>
        /// Lev and Leh are stored as given, with no minimum applied here.
        /// </summary>
        public Bentley.Structural.Units.Quantity Lev { get; set; }

        public Bentley.Structural.Units.Quantity Leh { get; set; }

        public Bentley.Structural.Units.Quantity BoltsBeamFlangeDistanceInside { get; set; }

        public Bentley.Structural.Units.Quantity BoltsBeamFlangeDistanceOutside { get; set; }

        public HoleTypes ColumnPlateBoltsBoltHT { get; set; }

        public SlotDirection ColumnPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// This thickness is held apart from the end-plate Tp, so the two plates are set
        /// separately.
        /// </summary>
        public Bentley.Structural.Units.Quantity ColEndPlateTp { get; set; }

        /// <summary>
        /// The column weld is a bare name with no drawing type or integer size, unlike the other
        /// welds in this class.
        /// </summary>
        public string ColumnWeld { get; set; }

        public Bentley.Structural.Units.Quantity OuterTopBoltBeamFlangeDistance { get; set; }

        /// <summary>
        /// The inner row counts are plain integers with no bounds enforced in this class. A zero or
        /// negative value is stored and copied as given.
        /// </summary>
        public int InnerTopBoltRow { get; set; }

        /// <summary>
        /// Each inner group (top, bottom and haunch) keeps a row count, a separate flushed row
        /// count, a flange distance and a vertical spacing.
        /// </summary>
        public int InnerTopBoltRowFlushed { get; set; }

        public Bentley.Structural.Units.Quantity InnerTopBoltBeamFlangeDistance { get; set; }

        public Bentley.Structural.Units.Quantity InnerTopBoltSpaV { get; set; }

        public int InnerBottomBoltRow { get; set; }

        public int InnerBottomBoltRowFlushed { get; set; }

        public Bentley.Structural.Units.Quantity InnerBottomBoltBeamFlangeDistance { get; set; }

        public Bentley.Structural.Units.Quantity InnerBottomBoltSpaV { get; set; }

        /// <summary>
        /// This name has no Bolt in it, unlike its top and haunch counterparts.
        /// </summary>
        public Bentley.Structural.Units.Quantity OuterBottomBeamFlangeDistance { get; set; }

        public int InnerHaunchBoltRow { get; set; }

        public int InnerHaunchBoltRowFlushed { get; set; }

        public Bentley.Structural.Units.Quantity InnerHaunchBoltBeamFlangeDistance { get; set; }

        public Bentley.Structural.Units.Quantity InnerHaunchBoltSpaV { get; set; }

        public Bentley.Structural.Units.Quantity OuterHaunchBoltBeamFlangeDistance { get; set; }

        #endregion

        #region Stiffeners & Web Gusset

        #region Top Web Plate

        /// <summary>
        /// The thickness, position and distance are kept when the include flag is false, for the
        /// top and bottom plates alike.
        /// </summary>
        public bool IncludeInnerTopWebGussetPlate { get; set; }

        public Bentley.Structural.Units.Quantity InnerTopWebGussetPlateThickness { get; set; }

        public MEPBeamWebGussetPosition InnerTopWebGussetPlatePosition { get; set; }

        public Bentley.Structural.Units.Quantity InnerTopWebGussetPlateDistance { get; set; }

        #endregion

        #region Bottom Web Plate

        public bool IncludeInnerBottomWebGussetPlate { get; set; }

        public Bentley.Structural.Units.Quantity InnerBottomWebGussetPlateThickness { get; set; }

        public MEPBeamWebGussetPosition InnerBottomWebGussetPlatePosition { get; set; }

        public Bentley.Structural.Units.Quantity InnerBottomWebGussetPlateDistance { get; set; }

        #endregion

        #region Transverse Stiffeners

        /// <summary>
        /// The location is an enum, while full depth and slope are separate flags that can both be
        /// set at once.
        /// </summary>
        public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }

        public bool IsFullDepth { get; set; }

        public bool IsSloped { get; set; }

        /// <summary>
        /// Ls, Bs, CcLength, CcWidth and Ts are independent quantities, and nothing ties them to
        /// each other or to the beam depth.
        /// </summary>
        public Bentley.Structural.Units.Quantity Ls { get; set; }

        public Bentley.Structural.Units.Quantity Bs { get; set; }

        public Bentley.Structural.Units.Quantity CcLength { get; set; }

        public Bentley.Structural.Units.Quantity CcWidth { get; set; }

        public Bentley.Structural.Units.Quantity Ts { get; set; }

        public string StiffenersMaterial { get; set; }

        public WeldTypeDraw StiffenerWeldType { get; set; }

        public string StiffenersWeld { get; set; }

        public int StiffenersWeldD { get; set; }

        #endregion

        #endregion

        #region Panel Zone Web Doubler Stiffeners

        /// <summary>
        /// The doubler type, location and flush flag are independent, and the dimensions below are
        /// kept whatever type is chosen.
        /// </summary>
        public WebStiffenerType WebPanelZoneStiffenersType { get; set; }

        public WebDoublerLocation DoublerLocation { get; set; }

        public bool DoublersFlush { get; set; }

        public Bentley.Structural.Units.Quantity WebStiffenerWidth { get; set; }

        public Bentley.Structural.Units.Quantity WebStiffenerTp { get; set; }

        public Bentley.Structural.Units.Quantity WebStiffenerCcLength { get; set; }

        public Bentley.Structural.Units.Quantity WebStiffenerCcWidth { get; set; }

        public string WebStiffenerMaterial { get; set; }

        public WeldTypeDraw WebStiffenerWeldType { get; set; }

        public string WebStiffenerWeld { get; set; }

        /// <summary>
        /// This completes the same type, name and size trio used by the flange and stiffener welds.
        /// </summary>
        public int WebStiffenerWeldD { get; set; }

        #endregion

        #region Copy Data


        #endregion
    }
}
