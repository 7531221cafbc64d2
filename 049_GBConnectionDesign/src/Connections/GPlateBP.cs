/*
 * Holds the input of a GB column base plate with upper right and upper left brace gussets, as
 * about three hundred descriptor properties plus a Loads object. The constructor and
 * ResetToDefaults both fill the properties through AssignDefaultVariablesValue, mostly with zero
 * lengths and the database's default names. Save and Load move each property to and from an IData
 * store under a key spelled like the property, with enums stored as ints, and EqualData and
 * CopyDataTo walk the same list. The _Visible methods work out which fields show from the brace
 * flags and connector choices. AssingData hands the base plate, support, anchor and column inputs
 * to a GussetBasePlateBracesJoint, and AssignModelData takes the column section and material from
 * the model.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// The GB GPlateBP connection (ColumnToBase, gusset): the data its report and view model read, after the class of
    /// the same family of the other codes. GB holds no design of it: its designer builder yields none.
    /// </summary>
    [Connection("Bentley.GB.GPlateBP", "GBP", "GPlateBP.html", "")]
    [GBConnection("Gusset", "ColumnToBase", "Gusset")]
    [Model(typeof(IModelJointColumnBase), typeof(IModelJointDesignColumnBaseAISC))]
    [Design(typeof(GussetBasePlateBracesJoint), typeof(DesignParametersGB))]
    public class GPlateBP : SteelConnection, IGPlateBP
    {
        /// <summary>
        /// Kept here as well as passed to the base constructor, because this class reads it
        /// directly. The defaults take names from its Sections, Materials, Welds, Bolts and
        /// Anchors, AssingData resolves stored names through its indexers, and the splice plate
        /// visibility checks pass it on to BracingConnectionsTools. Every one of those uses needs
        /// it set, so it is assigned before anything else in the constructor body.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// The base constructor runs before this body. While it runs, mDatabase is still null,
        /// Loads is unset and every descriptor holds its type default, so nothing reached from
        /// there can rely on the values set below.
        /// </summary>
        public GPlateBP(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // This must come before the defaults call. AssignDefaultVariablesValue reads
            // mDatabase.Sections, Materials, Welds, Bolts and Anchors for its name defaults, and
            // with this line after it those reads would find a null field.
            mDatabase = Database;
            // Loads is created once, here, with the name "Loads", the same name that Save and Load
            // use for it. AssignDefaultVariablesValue does not touch it, so later resets keep its
            // content. CopyDataTo copies into the target's own Loads object and does not swap
            // objects.
            Loads = new LoadsCAxCV2CV3CM2CM3BrAx1BrAx2("Loads");
            // This has the same effect as calling ResetToDefaults, whose override only forwards
            // here. It sets every property that has a default; the ones it skips stay at their
            // type defaults on a new instance.
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// The private setter keeps callers from replacing the object; they can only change its
        /// content. Save writes it right after the base data and before any descriptor, Load reads
        /// it at the same point, and CopyDataTo copies it last.
        /// </summary>
        public LoadsCAxCV2CV3CM2CM3BrAx1BrAx2 Loads { get; private set; }

        /// <summary>
        /// Every upper right _Visible method starts with this flag in an AND, so while it is false
        /// every upper right field is hidden, whatever the other choices are.
        /// AssignDefaultVariablesValue never sets it. A new instance therefore starts with false,
        /// and ResetToDefaults leaves it as it was.
        /// </summary>
        [Descriptor]
        public bool HasURBrace { get; set; }
        /// <summary>
        /// This is the upper left counterpart of HasURBrace and gates all six upper left _Visible
        /// methods in the same way. It too has no default assignment, so it starts false and keeps
        /// its value through a reset.
        /// </summary>
        [Descriptor]
        public bool HasULBrace { get; set; }
        /// <summary>
        /// Holds a section name, not a section object. AssingData resolves it with
        /// mDatabase.Sections and AssignModelData overwrites it from the model column when there is
        /// one. The default is the name of the database's DefaultI section.
        /// </summary>
        [Descriptor]
        public string ColumnSection { get; set; }
        /// <summary>
        /// Holds a material name that AssingData resolves through mDatabase.Materials.
        /// AssignModelData replaces it from the model column, and the default is the database's
        /// DefaultSteel name.
        /// </summary>
        [Descriptor]
        public string ColumnMaterial { get; set; }
        /// <summary>
        /// The default is StrongOriented. Save stores it as an int and Load casts it back, so the
        /// enum's member numbers are what persist. AssingData does not pass it to the joint.
        /// </summary>
        [Descriptor]
        public SupportOrientation ColumnOrientation { get; set; }
        /// <summary>
        /// The default is default(BuiltUpIFlangePosition), which is the member whose value is 0,
        /// whichever one that is. Like the orientation it is persisted as an int.
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition SupportingMemberFlangePosition { get; set; }
        /// <summary>
        /// No default is assigned, so a new instance starts false and a reset leaves it unchanged.
        /// It is persisted, compared and copied like the other descriptors, but AssingData does not
        /// send it to the joint.
        /// </summary>
        [Descriptor]
        public bool ColumnInverted { get; set; }
        [Descriptor]
        public Quantity ColumnLongitudinalOffset { get; set; }
        [Descriptor]
        public Quantity ColumnTransversalOffset { get; set; }
        /// <summary>
        /// This flag has no default. Its two dimensions default to "0 mm" and its weld to the
        /// database's default weld name, so turning it on without further input gives zero
        /// stiffener dimensions.
        /// </summary>
        [Descriptor]
        public bool ConsiderOppositeStiffener { get; set; }
        [Descriptor]
        public Quantity OppositeStiffenerDimOnColumn { get; set; }
        [Descriptor]
        public Quantity OppositeStiffenerDimOnBasePlate { get; set; }
        [Descriptor]
        public string OppositeStiffenerWeld { get; set; }
        /// <summary>
        /// The weld size is an int, unlike the lengths, which are Quantity values. It has no
        /// default assignment and starts at 0, as do every other WeldD and Weld_D here except
        /// BasePlateWeldD.
        /// </summary>
        [Descriptor]
        public int OppositeStiffenerWeldD { get; set; }
        /// <summary>
        /// Section name of the upper right brace. Together with URBrace_Rotation and
        /// URBrace_ConnectorType it goes to BraceCanHandleClawAnglesOrWebPlates, which decides
        /// whether the splice plate description can show.
        /// </summary>
        [Descriptor]
        public string URBrace_Section { get; set; }
        [Descriptor]
        public string URBrace_Material { get; set; }
        /// <summary>
        /// The slope angle is a plain double, not a Quantity, so it is written and read as a number
        /// with no unit. With no default assignment it starts at 0. EqualData compares it with
        /// double.Equals, which is exact, so even a rounding difference makes two connections
        /// unequal.
        /// </summary>
        [Descriptor]
        public double URBrace_SlopeAngle { get; set; }
        /// <summary>
        /// The rotation is the second input of the upper right splice plate visibility check. It
        /// has no default, so it starts as the enum member with value 0.
        /// </summary>
        [Descriptor]
        public BraceRotationAngle URBrace_Rotation { get; set; }
        [Descriptor]
        public bool URBrace_DoubleSection { get; set; }
        [Descriptor]
        public bool URBrace_OSL { get; set; }
        [Descriptor]
        public bool URBrace_LSOG { get; set; }
        [Descriptor]
        public bool URBrace_Invert { get; set; }
        /// <summary>
        /// The brace geometry lengths from here to URBrace_GussetPlate_LeI all default to "0 mm".
        /// AssingData does not pass any of them to the joint.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_dV { get; set; }
        [Descriptor]
        public Quantity URBrace_Length { get; set; }
        [Descriptor]
        public Quantity URBrace_WP_x { get; set; }
        [Descriptor]
        public Quantity URBrace_WP_y { get; set; }
        /// <summary>
        /// The three gusset edge values Le, LeS and LeI are kept side by side and persisted under
        /// their own names. All of them default to zero.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_GussetPlate_Le { get; set; }
        [Descriptor]
        public Quantity URBrace_GussetPlate_LeS { get; set; }
        [Descriptor]
        public Quantity URBrace_GussetPlate_LeI { get; set; }
        /// <summary>
        /// The upper left brace block from here to ULBrace_GussetPlate_LeI mirrors the upper right
        /// block one for one, with the same types and defaults. Persistence, comparison and copying
        /// handle both blocks in the same order.
        /// </summary>
        [Descriptor]
        public string ULBrace_Section { get; set; }
        [Descriptor]
        public string ULBrace_Material { get; set; }
        /// <summary>
        /// This is a plain double, like its upper right twin, so it has no unit and starts at 0.
        /// </summary>
        [Descriptor]
        public double ULBrace_SlopeAngle { get; set; }
        [Descriptor]
        public BraceRotationAngle ULBrace_Rotation { get; set; }
        [Descriptor]
        public bool ULBrace_DoubleSection { get; set; }
        [Descriptor]
        public bool ULBrace_OSL { get; set; }
        [Descriptor]
        public bool ULBrace_LSOG { get; set; }
        [Descriptor]
        public bool ULBrace_Invert { get; set; }
        [Descriptor]
        public Quantity ULBrace_dV { get; set; }
        [Descriptor]
        public Quantity ULBrace_Length { get; set; }
        [Descriptor]
        public Quantity ULBrace_WP_x { get; set; }
        [Descriptor]
        public Quantity ULBrace_WP_y { get; set; }
        [Descriptor]
        public Quantity ULBrace_GussetPlate_Le { get; set; }
        [Descriptor]
        public Quantity ULBrace_GussetPlate_LeS { get; set; }
        [Descriptor]
        public Quantity ULBrace_GussetPlate_LeI { get; set; }
        [Descriptor]
        public BasePlateLocationOnSupport BasePlateLocation { get; set; }
        /// <summary>
        /// The base plate offsets default to "1 in" each. Unlike the column offsets, which default
        /// to zero, these start nonzero.
        /// </summary>
        [Descriptor]
        public Quantity BasePlateLongitudinalOffset { get; set; }
        [Descriptor]
        public Quantity BasePlateTransversalOffset { get; set; }
        /// <summary>
        /// The plate dimensions default to 30 in by 20 in, with a thickness of 1.5 in. They are
        /// some of the few nonzero length defaults in this class.
        /// </summary>
        [Descriptor]
        public Quantity BasePlateLongitudinalDim { get; set; }
        [Descriptor]
        public Quantity BasePlateTransversalDim { get; set; }
        [Descriptor]
        public Quantity BasePlateThickness { get; set; }
        /// <summary>
        /// The material and weld are stored as names. AssingData looks them up in
        /// mDatabase.Materials and mDatabase.Welds, so each must name an entry in those tables when
        /// the joint is built.
        /// </summary>
        [Descriptor]
        public string BasePlateMaterial { get; set; }
        [Descriptor]
        public string BasePlateWeld { get; set; }
        /// <summary>
        /// This is the only weld size given a nonzero default, 3. All the other weld size ints
        /// start at 0.
        /// </summary>
        [Descriptor]
        public int BasePlateWeldD { get; set; }
        /// <summary>
        /// When this flag is false, which is the default, the ratio below still holds 1.0. Both
        /// values go to the joint; how the joint combines them is decided there.
        /// </summary>
        [Descriptor]
        public bool OverrideConcreteAreaPlateAreaRatio { get; set; }
        /// <summary>
        /// A plain double with no unit. The default is 1.0, and it is compared exactly in
        /// EqualData.
        /// </summary>
        [Descriptor]
        public double ConcreteAreaPlateAreaRatio { get; set; }
        /// <summary>
        /// The pedestal flag defaults to false. The pedestal dimensions default to 80 in by 40 in,
        /// the same as the support dimensions, so switching the pedestal on without editing gives a
        /// pedestal as large as the support.
        /// </summary>
        [Descriptor]
        public bool SupportWithPedestal { get; set; }
        [Descriptor]
        public Quantity SupportPedestalLongitudinalDim { get; set; }
        [Descriptor]
        public Quantity SupportPedestalTransversalDim { get; set; }
        [Descriptor]
        public Quantity SupportLongitudinalDim { get; set; }
        [Descriptor]
        public Quantity SupportTransversalDim { get; set; }
        /// <summary>
        /// The support defaults to 80 in by 40 in by 20 in. Its material default is the database's
        /// DefaultSteel name, like the steel parts.
        /// </summary>
        [Descriptor]
        public Quantity SupportThickness { get; set; }
        [Descriptor]
        public string SupportMaterial { get; set; }
        /// <summary>
        /// Grout is considered by default, with a thickness of 2 in. Both values reach the joint in
        /// AssingData.
        /// </summary>
        [Descriptor]
        public bool SupportConsiderGrout { get; set; }
        [Descriptor]
        public Quantity SupportGroutThickness { get; set; }
        /// <summary>
        /// The default pattern is Rect. The same enum drives TAnchorsGroup.HookOrientation, where
        /// only Transversal gives transversal hooks and every other value, Rect included, gives
        /// longitudinal ones.
        /// </summary>
        [Descriptor]
        public BasePlateAnchorsGeometry AnchorGeometry { get; set; }
        /// <summary>
        /// The defaults are one row with two anchors per row, spacing 3 in, and edge distances of 2
        /// in each way. These are plain counts and lengths passed to the joint.
        /// </summary>
        [Descriptor]
        public int AnchorsNrRows { get; set; }
        [Descriptor]
        public int AnchorsNrPerRow { get; set; }
        [Descriptor]
        public Quantity AnchorsLeV { get; set; }
        [Descriptor]
        public Quantity AnchorsLeH { get; set; }
        [Descriptor]
        public Quantity AnchorsSpa { get; set; }
        /// <summary>
        /// The type is named in full, and Load casts to the same full name. The default is Hooked,
        /// with a lock nut provided.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.AnchorTypes AnchorType { get; set; }
        [Descriptor]
        public bool AnchorLockNutProvided { get; set; }
        /// <summary>
        /// Holds an anchor name that AssingData resolves through mDatabase.Anchors. The default is
        /// the name of mDatabase.Anchors.Default.
        /// </summary>
        [Descriptor]
        public string Anchor { get; set; }
        /// <summary>
        /// The anchor length defaults to 8 in. AssingData passes it as a double.
        /// </summary>
        [Descriptor]
        public Quantity AnchorsLength { get; set; }
        [Descriptor]
        public string AnchorMaterial { get; set; }
        /// <summary>
        /// The upper right gusset plate thickness starts at zero, so with the defaults the plate
        /// has no thickness until it is set or designed.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_GussetPlate_t { get; set; }
        [Descriptor]
        public string URBrace_GussetPlate_Material { get; set; }
        /// <summary>
        /// The vertical and horizontal gusset lengths both default to zero. The Manual property
        /// decides whether the two gusset length visibility methods show their fields.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_GussetPlate_VerLength { get; set; }
        [Descriptor]
        public Quantity URBrace_GussetPlate_HorLength { get; set; }
        /// <summary>
        /// This flag has no default. The reinforcement thickness, height and length default to zero
        /// and its weld to the default weld name, so enabling it alone gives a zero-size
        /// reinforcement.
        /// </summary>
        [Descriptor]
        public bool URBrace_WithReinforcementArea { get; set; }
        [Descriptor]
        public Quantity URBrace_ReinforcementThickness { get; set; }
        [Descriptor]
        public Quantity URBrace_ReinforcementHeight { get; set; }
        [Descriptor]
        public Quantity URBrace_ReinforcementLength { get; set; }
        [Descriptor]
        public string URBrace_ReinforcementWeld { get; set; }
        [Descriptor]
        public int URBrace_ReinforcementWeldD { get; set; }
        [Descriptor]
        public Quantity URBrace_s { get; set; }
        /// <summary>
        /// WithPlates is the third condition of the upper right splice plate visibility check.
        /// WithAngles is persisted, compared and copied, but no _Visible method here reads it.
        /// </summary>
        [Descriptor]
        public bool URBrace_WithAngles { get; set; }
        [Descriptor]
        public bool URBrace_WithPlates { get; set; }
        /// <summary>
        /// Despite the name, this is a ConnectionTypes value, not a bool, and Save writes it as an
        /// int. It has no default.
        /// </summary>
        [Descriptor]
        public ConnectionTypes URBrace_DC_Welded { get; set; }
        [Descriptor]
        public string URBrace_DC_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes URBrace_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URBrace_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// The bolt column and row counts have no default and start at 0, while the spacings and
        /// edge distances default to "0 mm" and the bolt to the database's default bolt name.
        /// </summary>
        [Descriptor]
        public int URBrace_DC_Bolts_ncol { get; set; }
        [Descriptor]
        public int URBrace_DC_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_Bolts_spaH { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_Bolts_spaV { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_Leh { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_Lev { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_Toe_L { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_Heel_L { get; set; }
        [Descriptor]
        public string URBrace_DC_Weld { get; set; }
        [Descriptor]
        public int URBrace_DC_Weld_D { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_s { get; set; }
        /// <summary>
        /// The hollow section end settings are enums persisted as ints. The end tee section
        /// defaults to the DefaultI section name and its materials to DefaultSteel.
        /// </summary>
        [Descriptor]
        public HollowSectionEndConnectionType URBrace_DC_EndConnectionType { get; set; }
        [Descriptor]
        public EndTeeConnectorType URBrace_DC_EndTeeConnectorType { get; set; }
        [Descriptor]
        public string URBrace_DC_EndTeeConnectorMaterial { get; set; }
        [Descriptor]
        public string URBrace_DC_EndTeeSection { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_EndTeePlateThickness { get; set; }
        [Descriptor]
        public string URBrace_DC_EndPlateMaterial { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_EndPlateThickness { get; set; }
        [Descriptor]
        public string URBrace_DC_EndWeld { get; set; }
        [Descriptor]
        public int URBrace_DC_EndWeld_D { get; set; }
        /// <summary>
        /// This length is one of the few properties without an underscore after URBrace. Its key in
        /// Save and Load is spelled exactly like the property, so the spelling must stay the same
        /// in all four places.
        /// </summary>
        [Descriptor]
        public Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }
        /// <summary>
        /// The claw angle name starts as an empty string rather than a database default. The claw
        /// material and bolt, in contrast, take the database defaults.
        /// </summary>
        [Descriptor]
        public string URBrace_Claw_Angle { get; set; }
        [Descriptor]
        public string URBrace_Claw_Material { get; set; }
        [Descriptor]
        public bool URBrace_Claw_LSOGus { get; set; }
        [Descriptor]
        public int URBrace_Claw_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity URBrace_Claw_Gage { get; set; }
        [Descriptor]
        public Quantity URBrace_Claw_Bolts_spaV { get; set; }
        [Descriptor]
        public string URBrace_Claw_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes URBrace_Claw_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URBrace_Claw_Bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public Quantity URBrace_Claw_Leh { get; set; }
        [Descriptor]
        public Quantity URBrace_Claw_Lev { get; set; }
        [Descriptor]
        public Quantity URBrace_Claw_Ecc { get; set; }
        /// <summary>
        /// The splice block covers the material, bolt layout, edge distances, thickness, bolt and
        /// hole settings, the Double flag and an eccentricity. Its lengths default to zero and its
        /// bolt to the default bolt name.
        /// </summary>
        [Descriptor]
        public string URBrace_Splice_Material { get; set; }
        [Descriptor]
        public int URBrace_Splice_Bolts_ncol { get; set; }
        [Descriptor]
        public int URBrace_Splice_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity URBrace_Splice_Bolts_spaH { get; set; }
        [Descriptor]
        public Quantity URBrace_Splice_Bolts_spaV { get; set; }
        [Descriptor]
        public Quantity URBrace_Splice_Leh { get; set; }
        [Descriptor]
        public Quantity URBrace_Splice_Lev { get; set; }
        [Descriptor]
        public Quantity URBrace_Splice_t { get; set; }
        [Descriptor]
        public string URBrace_Splice_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes URBrace_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URBrace_Splice_Bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public bool URBrace_Splice_Double { get; set; }
        [Descriptor]
        public Quantity URBrace_Splice_Ecc { get; set; }
        /// <summary>
        /// Two visibility paths depend on this value. DirectlyWelded shows the plate description,
        /// and ClipAngles opens the clip angle fields, whose visibility also depends on the two CA
        /// connection types. Any other value shows neither, and with no default it starts at the
        /// member with value 0.
        /// </summary>
        [Descriptor]
        public GussetConnectorType URColCnx_ClipType { get; set; }
        /// <summary>
        /// This gusset setback is declared, saved and loaded among the column connection
        /// properties, not with the other URBrace_GussetPlate values. Its persistence key matches
        /// its name, wherever it sits in the list.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_GussetPlate_sC { get; set; }
        /// <summary>
        /// The SP group runs from here to URColCnx_SP_Eccentricity. Its bolt name starts as an
        /// empty string while its weld takes the database default.
        /// </summary>
        [Descriptor]
        public Quantity URColCnx_SP_tp { get; set; }
        [Descriptor]
        public string URColCnx_SP_Material { get; set; }
        [Descriptor]
        public int URColCnx_SP_BP_bolts_nrow { get; set; }
        [Descriptor]
        public int URColCnx_SP_BP_bolts_ncol { get; set; }
        [Descriptor]
        public Quantity URColCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor]
        public Quantity URColCnx_SP_BP_bolts_spaV { get; set; }
        [Descriptor]
        public Quantity URColCnx_SP_BP_Lev { get; set; }
        [Descriptor]
        public Quantity URColCnx_SP_BP_Leh { get; set; }
        [Descriptor]
        public Quantity URColCnx_SP_a { get; set; }
        [Descriptor]
        public string URColCnx_SP_BP_bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes URColCnx_SP_BP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public string URColCnx_SP_SP_welds_Weld { get; set; }
        [Descriptor]
        public int URColCnx_SP_SP_welds_Weld_D { get; set; }
        [Descriptor]
        public Quantity URColCnx_SP_Eccentricity { get; set; }
        /// <summary>
        /// Weld name and size for the DW_BP combination. The name defaults to the database weld,
        /// and the size starts at 0 because it has no default.
        /// </summary>
        [Descriptor]
        public string URColCnx_DW_BP_welds_Weld { get; set; }
        [Descriptor]
        public int URColCnx_DW_BP_welds_Weld_D { get; set; }
        /// <summary>
        /// The clip angle group runs to URColCnx_CA_SP_L. WeldedToSupport and WeldedToBeam are the
        /// two ConnectionTypes values that the clip angle visibility methods test.
        /// </summary>
        [Descriptor]
        public string URColCnx_CA_Angle { get; set; }
        [Descriptor]
        public string URColCnx_CA_Material { get; set; }
        [Descriptor]
        public bool URColCnx_CA_LongSideOnSupport { get; set; }
        [Descriptor]
        public Quantity URColCnx_CA_Eccentricity { get; set; }
        /// <summary>
        /// This value is compared with both Welded and Bolted in the visibility rules. Welded opens
        /// the angle length field, and anything other than Bolted opens the support leg edge
        /// distance field.
        /// </summary>
        [Descriptor]
        public ConnectionTypes URColCnx_CA_WeldedToSupport { get; set; }
        [Descriptor]
        public Quantity URColCnx_CA_Gage { get; set; }
        [Descriptor]
        public int URColCnx_CA_SP_bolts_nrow { get; set; }
        [Descriptor]
        public int URColCnx_CA_SP_bolts_ncol { get; set; }
        [Descriptor]
        public Quantity URColCnx_CA_SP_bolts_spaH { get; set; }
        [Descriptor]
        public Quantity URColCnx_CA_SP_bolts_spaV { get; set; }
        [Descriptor]
        public Quantity URColCnx_CA_SP_Leh { get; set; }
        [Descriptor]
        public Quantity URColCnx_CA_SP_Lev { get; set; }
        [Descriptor]
        public string URColCnx_CA_SP_bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes URColCnx_CA_SP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public string URColCnx_CA_SP_welds_Weld { get; set; }
        [Descriptor]
        public int URColCnx_CA_SP_welds_Weld_D { get; set; }
        /// <summary>
        /// This is the beam-side counterpart of WeldedToSupport. The angle length field also shows
        /// when this value alone is Welded.
        /// </summary>
        [Descriptor]
        public ConnectionTypes URColCnx_CA_WeldedToBeam { get; set; }
        [Descriptor]
        public int URColCnx_CA_BP_bolts_nrow { get; set; }
        [Descriptor]
        public int URColCnx_CA_BP_bolts_ncol { get; set; }
        [Descriptor]
        public Quantity URColCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor]
        public Quantity URColCnx_CA_BP_bolts_spaV { get; set; }
        [Descriptor]
        public Quantity URColCnx_CA_BP_Leh { get; set; }
        [Descriptor]
        public Quantity URColCnx_CA_BP_Lev { get; set; }
        [Descriptor]
        public string URColCnx_CA_BP_bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes URColCnx_CA_BP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public string URColCnx_CA_BP_welds_Weld { get; set; }
        [Descriptor]
        public int URColCnx_CA_BP_welds_Weld_D { get; set; }
        /// <summary>
        /// The angle length defaults to zero. Its visibility comes from
        /// UpperRightConnectorColumnRightBracePlateConnectorAngleLength_Visible, if that method is
        /// what the view uses for it.
        /// </summary>
        [Descriptor]
        public Quantity URColCnx_CA_SP_L { get; set; }
        /// <summary>
        /// Weld name and size for the beam-side DW_BP connection of the upper right gusset. This
        /// closes the upper right column and beam connection block.
        /// </summary>
        [Descriptor]
        public string URBeamCnx_DW_BP_welds_Weld { get; set; }
        [Descriptor]
        public int URBeamCnx_DW_BP_welds_Weld_D { get; set; }
        /// <summary>
        /// From here to ULBeamCnx_DW_BP_welds_Weld_D the upper left gusset, connector and column
        /// connection properties mirror the upper right ones in name, type and default.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_GussetPlate_t { get; set; }
        [Descriptor]
        public string ULBrace_GussetPlate_Material { get; set; }
        [Descriptor]
        public Quantity ULBrace_GussetPlate_VerLength { get; set; }
        [Descriptor]
        public Quantity ULBrace_GussetPlate_HorLength { get; set; }
        [Descriptor]
        public bool ULBrace_WithReinforcementArea { get; set; }
        [Descriptor]
        public Quantity ULBrace_ReinforcementThickness { get; set; }
        [Descriptor]
        public Quantity ULBrace_ReinforcementHeight { get; set; }
        [Descriptor]
        public Quantity ULBrace_ReinforcementLength { get; set; }
        [Descriptor]
        public string ULBrace_ReinforcementWeld { get; set; }
        [Descriptor]
        public int ULBrace_ReinforcementWeldD { get; set; }
        [Descriptor]
        public Quantity ULBrace_s { get; set; }
        [Descriptor]
        public bool ULBrace_WithAngles { get; set; }
        [Descriptor]
        public bool ULBrace_WithPlates { get; set; }
        [Descriptor]
        public ConnectionTypes ULBrace_DC_Welded { get; set; }
        [Descriptor]
        public string ULBrace_DC_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes ULBrace_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection ULBrace_DC_Bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public int ULBrace_DC_Bolts_ncol { get; set; }
        [Descriptor]
        public int ULBrace_DC_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity ULBrace_DC_Bolts_spaH { get; set; }
        [Descriptor]
        public Quantity ULBrace_DC_Bolts_spaV { get; set; }
        [Descriptor]
        public Quantity ULBrace_DC_Leh { get; set; }
        [Descriptor]
        public Quantity ULBrace_DC_Lev { get; set; }
        [Descriptor]
        public Quantity ULBrace_DC_Toe_L { get; set; }
        [Descriptor]
        public Quantity ULBrace_DC_Heel_L { get; set; }
        [Descriptor]
        public string ULBrace_DC_Weld { get; set; }
        [Descriptor]
        public int ULBrace_DC_Weld_D { get; set; }
        [Descriptor]
        public Quantity ULBrace_DC_s { get; set; }
        [Descriptor]
        public HollowSectionEndConnectionType ULBrace_DC_EndConnectionType { get; set; }
        [Descriptor]
        public EndTeeConnectorType ULBrace_DC_EndTeeConnectorType { get; set; }
        [Descriptor]
        public string ULBrace_DC_EndTeeConnectorMaterial { get; set; }
        [Descriptor]
        public string ULBrace_DC_EndTeeSection { get; set; }
        [Descriptor]
        public Quantity ULBrace_DC_EndTeePlateThickness { get; set; }
        [Descriptor]
        public string ULBrace_DC_EndPlateMaterial { get; set; }
        [Descriptor]
        public Quantity ULBrace_DC_EndPlateThickness { get; set; }
        [Descriptor]
        public string ULBrace_DC_EndWeld { get; set; }
        [Descriptor]
        public int ULBrace_DC_EndWeld_D { get; set; }
        [Descriptor]
        public Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }
        [Descriptor]
        public string ULBrace_Claw_Angle { get; set; }
        [Descriptor]
        public string ULBrace_Claw_Material { get; set; }
        [Descriptor]
        public bool ULBrace_Claw_LSOGus { get; set; }
        [Descriptor]
        public int ULBrace_Claw_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity ULBrace_Claw_Gage { get; set; }
        [Descriptor]
        public Quantity ULBrace_Claw_Bolts_spaV { get; set; }
        [Descriptor]
        public string ULBrace_Claw_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes ULBrace_Claw_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection ULBrace_Claw_Bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public Quantity ULBrace_Claw_Leh { get; set; }
        [Descriptor]
        public Quantity ULBrace_Claw_Lev { get; set; }
        [Descriptor]
        public Quantity ULBrace_Claw_Ecc { get; set; }
        [Descriptor]
        public string ULBrace_Splice_Material { get; set; }
        [Descriptor]
        public int ULBrace_Splice_Bolts_ncol { get; set; }
        [Descriptor]
        public int ULBrace_Splice_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity ULBrace_Splice_Bolts_spaH { get; set; }
        [Descriptor]
        public Quantity ULBrace_Splice_Bolts_spaV { get; set; }
        [Descriptor]
        public Quantity ULBrace_Splice_Leh { get; set; }
        [Descriptor]
        public Quantity ULBrace_Splice_Lev { get; set; }
        [Descriptor]
        public Quantity ULBrace_Splice_t { get; set; }
        [Descriptor]
        public string ULBrace_Splice_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes ULBrace_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection ULBrace_Splice_Bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public bool ULBrace_Splice_Double { get; set; }
        [Descriptor]
        public Quantity ULBrace_Splice_Ecc { get; set; }
        /// <summary>
        /// This is the upper left counterpart of URColCnx_ClipType, read by the upper left plate
        /// description and clip angle visibility methods.
        /// </summary>
        [Descriptor]
        public GussetConnectorType ULColCnx_ClipType { get; set; }
        [Descriptor]
        public Quantity ULBrace_GussetPlate_sC { get; set; }
        [Descriptor]
        public Quantity ULColCnx_SP_tp { get; set; }
        [Descriptor]
        public string ULColCnx_SP_Material { get; set; }
        [Descriptor]
        public int ULColCnx_SP_BP_bolts_nrow { get; set; }
        [Descriptor]
        public int ULColCnx_SP_BP_bolts_ncol { get; set; }
        [Descriptor]
        public Quantity ULColCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor]
        public Quantity ULColCnx_SP_BP_bolts_spaV { get; set; }
        [Descriptor]
        public Quantity ULColCnx_SP_BP_Lev { get; set; }
        [Descriptor]
        public Quantity ULColCnx_SP_BP_Leh { get; set; }
        [Descriptor]
        public Quantity ULColCnx_SP_a { get; set; }
        [Descriptor]
        public string ULColCnx_SP_BP_bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes ULColCnx_SP_BP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection ULColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public string ULColCnx_SP_SP_welds_Weld { get; set; }
        [Descriptor]
        public int ULColCnx_SP_SP_welds_Weld_D { get; set; }
        [Descriptor]
        public Quantity ULColCnx_SP_Eccentricity { get; set; }
        [Descriptor]
        public string ULColCnx_DW_BP_welds_Weld { get; set; }
        [Descriptor]
        public int ULColCnx_DW_BP_welds_Weld_D { get; set; }
        [Descriptor]
        public string ULColCnx_CA_Angle { get; set; }
        [Descriptor]
        public string ULColCnx_CA_Material { get; set; }
        [Descriptor]
        public bool ULColCnx_CA_LongSideOnSupport { get; set; }
        [Descriptor]
        public Quantity ULColCnx_CA_Eccentricity { get; set; }
        [Descriptor]
        public ConnectionTypes ULColCnx_CA_WeldedToSupport { get; set; }
        [Descriptor]
        public Quantity ULColCnx_CA_Gage { get; set; }
        [Descriptor]
        public int ULColCnx_CA_SP_bolts_nrow { get; set; }
        [Descriptor]
        public int ULColCnx_CA_SP_bolts_ncol { get; set; }
        [Descriptor]
        public Quantity ULColCnx_CA_SP_bolts_spaH { get; set; }
        [Descriptor]
        public Quantity ULColCnx_CA_SP_bolts_spaV { get; set; }
        [Descriptor]
        public Quantity ULColCnx_CA_SP_Leh { get; set; }
        [Descriptor]
        public Quantity ULColCnx_CA_SP_Lev { get; set; }
        [Descriptor]
        public string ULColCnx_CA_SP_bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes ULColCnx_CA_SP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection ULColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public string ULColCnx_CA_SP_welds_Weld { get; set; }
        [Descriptor]
        public int ULColCnx_CA_SP_welds_Weld_D { get; set; }
        [Descriptor]
        public ConnectionTypes ULColCnx_CA_WeldedToBeam { get; set; }
        [Descriptor]
        public int ULColCnx_CA_BP_bolts_nrow { get; set; }
        [Descriptor]
        public int ULColCnx_CA_BP_bolts_ncol { get; set; }
        [Descriptor]
        public Quantity ULColCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor]
        public Quantity ULColCnx_CA_BP_bolts_spaV { get; set; }
        [Descriptor]
        public Quantity ULColCnx_CA_BP_Leh { get; set; }
        [Descriptor]
        public Quantity ULColCnx_CA_BP_Lev { get; set; }
        [Descriptor]
        public string ULColCnx_CA_BP_bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes ULColCnx_CA_BP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection ULColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public string ULColCnx_CA_BP_welds_Weld { get; set; }
        [Descriptor]
        public int ULColCnx_CA_BP_welds_Weld_D { get; set; }
        [Descriptor]
        public Quantity ULColCnx_CA_SP_L { get; set; }
        [Descriptor]
        public string ULBeamCnx_DW_BP_welds_Weld { get; set; }
        [Descriptor]
        public int ULBeamCnx_DW_BP_welds_Weld_D { get; set; }
        /// <summary>
        /// The property is called Manual, but its type is GussetDimensionCalculationMethod, and the
        /// gusset length methods compare it with the enum member that is also named Manual. The
        /// default is Automatic, so those length fields start hidden.
        /// </summary>
        [Descriptor]
        public GussetDimensionCalculationMethod Manual { get; set; }
        /// <summary>
        /// The connector type is the third argument of the splice plate visibility check. It and
        /// its upper left twin are the last keys written by Save and the last read by Load.
        /// </summary>
        [Descriptor]
        public BraceConnectorType URBrace_ConnectorType { get; set; }
        [Descriptor]
        public BraceConnectorType ULBrace_ConnectorType { get; set; }

        /// <summary>
        /// The check reads HasURBrace and the Manual property. With the constructor defaults,
        /// HasURBrace false and Manual Automatic, it returns false. Setting HasURBrace true and
        /// Manual to GussetDimensionCalculationMethod.Manual makes it true. No other property
        /// changes the result.
        /// </summary>
        public bool UpperRightGussetPlateHorizontalLength_Visible()
        {
            // Both gusset lengths show only when the designer chooses UserDefined dimensions. For
            // any other method the lengths are not edited by hand.
            bool visible = HasURBrace && (Manual == GussetDimensionCalculationMethod.Manual) ;
            // Nothing else is changed; the method only reads two properties, so calling it
            // repeatedly is harmless.
            return visible;
        }

        /// <summary>
        /// This method has the same expression as the horizontal length method. A change to one
        /// condition has to be made in both, or the two fields will stop showing together.
        /// </summary>
        public bool UpperRightGussetPlateVerticalLength_Visible()
        {
            // This matches the horizontal length rule, so both gusset dimensions always show or
            // hide together.
            bool visible = HasURBrace && (Manual == GussetDimensionCalculationMethod.Manual);
            // Returns the same value as UpperRightGussetPlateHorizontalLength_Visible would for
            // the same state.
            return visible;
        }

        /// <summary>
        /// Trace: with HasURBrace true and URBrace_WithPlates false, the &amp;&amp; stops before
        /// the database is consulted... no, the brace check runs second, so the database is
        /// consulted whenever HasURBrace is true, and WithPlates is tested only after a true answer
        /// from it.
        /// </summary>
        public bool UpperRightBraceSplicePlatesDescription_Visible()
        {
            // The splice plate field needs three things: the brace exists, its section, rotation
            // and connector type allow claw angles or web plates, and plates are chosen over
            // angles.
            bool visible = HasURBrace && this.BraceCanHandleClawAnglesOrWebPlates(this.URBrace_Section, this.URBrace_Rotation, this.URBrace_ConnectorType)
                && this.URBrace_WithPlates;
            // True only when all three parts hold. The result can change without any property
            // change here if the section data in the database changes.
            return visible;
        }

        /// <summary>
        /// Only the ClipType value matters here besides HasURBrace. The CA and SP settings are not
        /// read, so stale values in them do not affect this field.
        /// </summary>
        public bool GussetToColumnUpperRightBracePlateDescription_Visible()
        {
            // Only a welded gusset-to-column connection shows this plate description. A clip angle
            // connection uses the angle fields below instead.
            bool visible = HasURBrace && this.URColCnx_ClipType == GussetConnectorType.DirectlyWelded;
            // For ClipType ClipAngles this returns false even with HasURBrace true.
            return visible;
        }

        /// <summary>
        /// Trace: ClipAngles with support Bolted and beam Welded gives true. Both Bolted gives
        /// false. A clip type other than ClipAngles gives false whatever the two connection types
        /// hold.
        /// </summary>
        public bool UpperRightConnectorColumnRightBracePlateConnectorAngleLength_Visible()
        {
            // The angle length shows for clip angles when at least one leg is welded, to the
            // support or to the beam. When both legs are bolted it stays hidden.
            bool visible = HasURBrace && this.URColCnx_ClipType == GussetConnectorType.ClipAngles &&
                (this.URColCnx_CA_WeldedToSupport == ConnectionTypes.Welded ||
                this.URColCnx_CA_WeldedToBeam == ConnectionTypes.Welded);
            // The result follows from the two ConnectionTypes values and the clip type alone; the
            // bolt counts and spacings are not read.
            return visible;
        }

        /// <summary>
        /// The support connection is compared against Bolted with !=. Welded gives true, Bolted
        /// gives false, and any other ConnectionTypes member also gives true. The beam-side
        /// connection type is not read here.
        /// </summary>
        public bool UpperRightConnectorColumnClipAnglesSupportLeH_Visible()
        {
            // The support-leg edge distance shows for clip angles unless the support leg uses high
            // strength bolts. Any other connection type on that leg makes it visible.
            bool visible = HasURBrace && this.URColCnx_ClipType == GussetConnectorType.ClipAngles
                && this.URColCnx_CA_WeldedToSupport != ConnectionTypes.Bolted;
            // A true result needs both the clip angle choice and a support connection that is not
            // Bolted.
            return visible;
        }

        /// <summary>
        /// The upper left method uses the same Manual property as the upper right, so switching the
        /// method to Manual shows the length fields of every brace whose flag is set.
        /// </summary>
        public bool UpperLeftGussetPlateHorizontalLength_Visible()
        {
            // This applies the upper right rule to the upper left gusset, keyed on HasULBrace.
            bool visible = HasULBrace && (Manual == GussetDimensionCalculationMethod.Manual);
            // With HasULBrace false this stays false even when Manual is set to
            // GussetDimensionCalculationMethod.Manual.
            return visible;
        }

        /// <summary>
        /// The expression is the same as the upper left horizontal length method, so the two upper
        /// left fields show and hide together.
        /// </summary>
        public bool UpperLeftGussetPlateVerticalLength_Visible()
        {
            // This keeps the vertical length in step with the upper left horizontal length.
            bool visible = HasULBrace && (Manual == GussetDimensionCalculationMethod.Manual);
            // Returns the same value as UpperLeftGussetPlateHorizontalLength_Visible for the same
            // state.
            return visible;
        }

        /// <summary>
        /// This passes the upper left section, rotation and connector type to the same database
        /// check as the upper right. The plate choice is tested only after that check returns true.
        /// </summary>
        public bool UpperLeftBraceSplicePlatesDescription_Visible()
        {
            // This follows the upper right splice plate rule, using the upper left section,
            // rotation, connector type and plate choice.
            bool visible = HasULBrace && this.BraceCanHandleClawAnglesOrWebPlates(this.ULBrace_Section, this.ULBrace_Rotation, this.ULBrace_ConnectorType)
               && this.ULBrace_WithPlates;
            // True only when the upper left brace exists, the database check allows it and
            // ULBrace_WithPlates is set.
            return visible;
        }

        /// <summary>
        /// Only ULColCnx_ClipType and HasULBrace are read; the upper right clip type has no effect
        /// here.
        /// </summary>
        public bool GussetToColumnUpperLeftBracePlateDescription_Visible()
        {
            // This mirrors the upper right welded connection rule, using ULColCnx_ClipType.
            bool visible = HasULBrace && this.ULColCnx_ClipType == GussetConnectorType.DirectlyWelded;
            // False for every clip type other than DirectlyWelded.
            return visible;
        }

        /// <summary>
        /// Trace: ULColCnx_ClipType ClipAngles with WeldedToSupport Welded gives true whatever the
        /// beam side holds. With both sides Bolted it gives false.
        /// </summary>
        public bool UpperLeftConnectorColumnRightBracePlateConnectorAngleLength_Visible()
        {
            // Visible for upper left clip angles when at least one leg is welded. The name keeps
            // the "Right" wording of its upper right counterpart.
            bool visible = HasULBrace && this.ULColCnx_ClipType == GussetConnectorType.ClipAngles &&
                (this.ULColCnx_CA_WeldedToSupport == ConnectionTypes.Welded ||
                this.ULColCnx_CA_WeldedToBeam == ConnectionTypes.Welded);
            // Like its upper right twin, this reads only the clip type and the two connection
            // types.
            return visible;
        }

        /// <summary>
        /// Trace: ClipAngles with ULColCnx_CA_WeldedToSupport Welded gives true, and with Bolted it
        /// gives false. ULColCnx_CA_WeldedToBeam is not read.
        /// </summary>
        public bool UpperLeftConnectorColumnClipAnglesSupportLeH_Visible()
        {
            // Hidden when the upper left support leg uses high strength bolts. Otherwise it is
            // visible whenever clip angles are used.
            bool visible = HasULBrace && this.ULColCnx_ClipType == GussetConnectorType.ClipAngles
                && this.ULColCnx_CA_WeldedToSupport != ConnectionTypes.Bolted;

            // True only for clip angles whose support connection is anything other than Bolted.
            return visible;
        }

        /// <summary>
        /// Whether the section, at the given rotation angle, can take claw angles or web plates of the
        /// given connector type.
        /// </summary>
        private bool BraceCanHandleClawAnglesOrWebPlates(string SectionName, BraceRotationAngle RotationAngle, BraceConnectorType ConnectorType)
        {
            // Forwards to BracingConnectionsTools with this connection's database, so the splice
            // plate visibility depends on the section data that database holds for the given name.
            return BracingConnectionsTools.BraceCanHandleClawAnglesOrWebPlates(mDatabase, SectionName, RotationAngle, ConnectorType);
        }

        /// <summary>
        /// Defaults after the same family's class of the other codes.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // This calls the base implementation explicitly. Calling ResetToDefaults() unqualified
            // would dispatch to this class's override, which calls back into this method and would
            // recurse without end.
            base.ResetToDefaults();
            // The column section default is a name taken from the database. It must be a name that
            // mDatabase.Sections can resolve later in AssingData.
            ColumnSection = mDatabase.Sections.DefaultI.Name;
            ColumnMaterial = mDatabase.Materials.DefaultSteel.Name;
            // StrongOriented is set explicitly, while SupportingMemberFlangePosition below uses
            // default(), the member with value 0.
            ColumnOrientation = SupportOrientation.StrongOriented;
            SupportingMemberFlangePosition = default(BuiltUpIFlangePosition);
            // The persistence strings carry their unit; both column offsets are zero in
            // centimetres, while most other zero lengths below use millimetres.
            ColumnLongitudinalOffset = Quantity.ParsePersistenceString( "0 cm" );
            ColumnTransversalOffset = Quantity.ParsePersistenceString( "0 cm" );
            // A zero stiffener is given in millimetres. ConsiderOppositeStiffener itself is not
            // set here.
            OppositeStiffenerDimOnColumn = Quantity.ParsePersistenceString("0 mm");
            OppositeStiffenerDimOnBasePlate = Quantity.ParsePersistenceString("0 mm");
            // Each weld name default here and below uses mDatabase.Welds.Default, so all welds
            // start as the same database entry.
            OppositeStiffenerWeld = mDatabase.Welds.Default.Name;
            // Both braces start with the DefaultI section and default steel. Their flags stay as
            // they are, so on a new instance both braces are off.
            URBrace_Section = mDatabase.Sections.DefaultI.Name;
            URBrace_Material = mDatabase.Materials.DefaultSteel.Name;
            // The brace length, work point and gusset edge defaults are all zero. Slope angle,
            // rotation and the other bools are left to their type defaults.
            URBrace_dV = Quantity.ParsePersistenceString("0 mm");
            URBrace_Length = Quantity.ParsePersistenceString("0 mm");
            URBrace_WP_x = Quantity.ParsePersistenceString("0 mm");
            URBrace_WP_y = Quantity.ParsePersistenceString("0 mm");
            URBrace_GussetPlate_Le = Quantity.ParsePersistenceString("0 mm");
            URBrace_GussetPlate_LeS = Quantity.ParsePersistenceString("0 mm");
            URBrace_GussetPlate_LeI = Quantity.ParsePersistenceString("0 mm");
            // This repeats the upper right defaults for the upper left brace, value for value.
            ULBrace_Section = mDatabase.Sections.DefaultI.Name;
            ULBrace_Material = mDatabase.Materials.DefaultSteel.Name;
            ULBrace_dV = Quantity.ParsePersistenceString("0 mm");
            ULBrace_Length = Quantity.ParsePersistenceString("0 mm");
            ULBrace_WP_x = Quantity.ParsePersistenceString("0 mm");
            ULBrace_WP_y = Quantity.ParsePersistenceString("0 mm");
            ULBrace_GussetPlate_Le = Quantity.ParsePersistenceString("0 mm");
            ULBrace_GussetPlate_LeS = Quantity.ParsePersistenceString("0 mm");
            ULBrace_GussetPlate_LeI = Quantity.ParsePersistenceString("0 mm");
            // The base plate group starts Centered, with 1 in offsets and a 30 in by 20 in plate
            // of 1.5 in thickness. These are the first defaults given in inches.
            BasePlateLocation = BasePlateLocationOnSupport.Centered;
            BasePlateLongitudinalOffset = Quantity.ParsePersistenceString( "1 in" );
            BasePlateTransversalOffset = Quantity.ParsePersistenceString( "1 in" );
            BasePlateLongitudinalDim = Quantity.ParsePersistenceString( "30 in" );
            BasePlateTransversalDim = Quantity.ParsePersistenceString( "20 in" );
            BasePlateThickness = Quantity.ParsePersistenceString( "1.5 in" );
            BasePlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            BasePlateWeld = mDatabase.Welds.Default.Name;
            // BasePlateWeldD is the only weld size set here; every other size int keeps its
            // current value, 0 on a new instance.
            BasePlateWeldD = 3;
            OverrideConcreteAreaPlateAreaRatio = false;
            // The ratio defaults to 1.0 with the override off.
            ConcreteAreaPlateAreaRatio = 1.0;
            SupportWithPedestal = false;
            // The pedestal and support dimensions default to the same 80 in by 40 in footprint.
            SupportPedestalLongitudinalDim = Quantity.ParsePersistenceString( "80 in" );
            SupportPedestalTransversalDim = Quantity.ParsePersistenceString( "40 in" );
            SupportLongitudinalDim = Quantity.ParsePersistenceString( "80 in" );
            SupportTransversalDim = Quantity.ParsePersistenceString( "40 in" );
            SupportThickness = Quantity.ParsePersistenceString( "20 in" );
            SupportMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Grout is on by default with a 2 in thickness.
            SupportConsiderGrout = true;
            SupportGroutThickness = Quantity.ParsePersistenceString( "2 in" );
            // The anchor layout defaults are a Rect pattern, one row of two per row, 2 in edge
            // distances and 3 in spacing.
            AnchorGeometry = BasePlateAnchorsGeometry.Rect;
            AnchorsNrRows = 1;
            AnchorsNrPerRow = 2;
            AnchorsLeV = Quantity.ParsePersistenceString( "2 in" );
            AnchorsLeH = Quantity.ParsePersistenceString( "2 in" );
            AnchorsSpa = Quantity.ParsePersistenceString( "3 in" );
            // Hooked anchors with a lock nut are the defaults, as are the database's default
            // anchor, 8 in of length and default steel.
            AnchorType = AnchorTypes.Hooked;
            AnchorLockNutProvided = true;
            Anchor = mDatabase.Anchors.Default.Name;
            AnchorsLength = Quantity.ParsePersistenceString( "8 in" );
            AnchorMaterial = mDatabase.Materials.DefaultSteel.Name;
            // The gusset plates start with zero thickness and lengths, so the geometry is empty
            // until values are entered or set elsewhere.
            URBrace_GussetPlate_t = Quantity.ParsePersistenceString("0 mm");
            URBrace_GussetPlate_Material = mDatabase.Materials.DefaultSteel.Name;
            URBrace_GussetPlate_VerLength = Quantity.ParsePersistenceString("0 mm");
            URBrace_GussetPlate_HorLength = Quantity.ParsePersistenceString("0 mm");
            URBrace_ReinforcementThickness = Quantity.ParsePersistenceString("0 mm");
            URBrace_ReinforcementHeight = Quantity.ParsePersistenceString("0 mm");
            URBrace_ReinforcementLength = Quantity.ParsePersistenceString("0 mm");
            // The reinforcement weld name is set even though WithReinforcementArea is not, so the
            // weld is ready if the flag is turned on.
            URBrace_ReinforcementWeld = mDatabase.Welds.Default.Name;
            URBrace_s = Quantity.ParsePersistenceString("0 mm");
            // Bolt names for the direct connection, claw and splice take the database's default
            // bolt. The SP and CA bolt names below start empty instead.
            URBrace_DC_Bolts_bolt = mDatabase.Bolts.Default.Name;
            URBrace_DC_Bolts_spaH = Quantity.ParsePersistenceString("0 mm");
            URBrace_DC_Bolts_spaV = Quantity.ParsePersistenceString("0 mm");
            URBrace_DC_Leh = Quantity.ParsePersistenceString("0 mm");
            URBrace_DC_Lev = Quantity.ParsePersistenceString("0 mm");
            // The toe and heel lengths start at zero, like every other brace connector length.
            URBrace_DC_Toe_L = Quantity.ParsePersistenceString("0 mm");
            URBrace_DC_Heel_L = Quantity.ParsePersistenceString("0 mm");
            URBrace_DC_Weld = mDatabase.Welds.Default.Name;
            URBrace_DC_s = Quantity.ParsePersistenceString("0 mm");
            // The end tee starts with default steel and the DefaultI section name.
            URBrace_DC_EndTeeConnectorMaterial = mDatabase.Materials.DefaultSteel.Name;
            URBrace_DC_EndTeeSection = mDatabase.Sections.DefaultI.Name;
            URBrace_DC_EndTeePlateThickness = Quantity.ParsePersistenceString("0 mm");
            URBrace_DC_EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            URBrace_DC_EndPlateThickness = Quantity.ParsePersistenceString("0 mm");
            URBrace_DC_EndWeld = mDatabase.Welds.Default.Name;
            URBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.ParsePersistenceString("0 mm");
            // The claw angle name starts as an empty string, not a database entry. Anything that
            // resolves this name must allow for that.
            URBrace_Claw_Angle = string.Empty;
            URBrace_Claw_Material = mDatabase.Materials.DefaultSteel.Name;
            URBrace_Claw_Gage = Quantity.ParsePersistenceString("0 mm");
            URBrace_Claw_Bolts_spaV = Quantity.ParsePersistenceString("0 mm");
            URBrace_Claw_Bolts_bolt = mDatabase.Bolts.Default.Name;
            URBrace_Claw_Leh = Quantity.ParsePersistenceString("0 mm");
            URBrace_Claw_Lev = Quantity.ParsePersistenceString("0 mm");
            URBrace_Claw_Ecc = Quantity.ParsePersistenceString("0 mm");
            URBrace_Splice_Material = mDatabase.Materials.DefaultSteel.Name;
            URBrace_Splice_Bolts_spaH = Quantity.ParsePersistenceString("0 mm");
            URBrace_Splice_Bolts_spaV = Quantity.ParsePersistenceString("0 mm");
            URBrace_Splice_Leh = Quantity.ParsePersistenceString("0 mm");
            URBrace_Splice_Lev = Quantity.ParsePersistenceString("0 mm");
            URBrace_Splice_t = Quantity.ParsePersistenceString("0 mm");
            URBrace_Splice_Bolts_bolt = mDatabase.Bolts.Default.Name;
            URBrace_Splice_Ecc = Quantity.ParsePersistenceString("0 mm");
            // The setback default sits among the column connection defaults, matching where the
            // property is declared.
            URBrace_GussetPlate_sC = Quantity.ParsePersistenceString("0 mm");
            URColCnx_SP_tp = Quantity.ParsePersistenceString("0 mm");
            URColCnx_SP_Material = mDatabase.Materials.DefaultSteel.Name;
            URColCnx_SP_BP_bolts_spaH = Quantity.ParsePersistenceString("0 mm");
            URColCnx_SP_BP_bolts_spaV = Quantity.ParsePersistenceString("0 mm");
            URColCnx_SP_BP_Lev = Quantity.ParsePersistenceString("0 mm");
            URColCnx_SP_BP_Leh = Quantity.ParsePersistenceString("0 mm");
            URColCnx_SP_a = Quantity.ParsePersistenceString("0 mm");
            // The SP bolt name starts empty, unlike the SP weld below, which takes the database
            // default.
            URColCnx_SP_BP_bolts_bolt = string.Empty;
            URColCnx_SP_SP_welds_Weld = mDatabase.Welds.Default.Name;
            URColCnx_SP_Eccentricity = Quantity.ParsePersistenceString("0 mm");
            URColCnx_DW_BP_welds_Weld = mDatabase.Welds.Default.Name;
            // The clip angle name and both CA bolt names start empty, while the CA material and
            // welds take database defaults.
            URColCnx_CA_Angle = string.Empty;
            URColCnx_CA_Material = mDatabase.Materials.DefaultSteel.Name;
            URColCnx_CA_Eccentricity = Quantity.ParsePersistenceString("0 mm");
            URColCnx_CA_Gage = Quantity.ParsePersistenceString("0 mm");
            URColCnx_CA_SP_bolts_spaH = Quantity.ParsePersistenceString("0 mm");
            URColCnx_CA_SP_bolts_spaV = Quantity.ParsePersistenceString("0 mm");
            URColCnx_CA_SP_Leh = Quantity.ParsePersistenceString("0 mm");
            URColCnx_CA_SP_Lev = Quantity.ParsePersistenceString("0 mm");
            URColCnx_CA_SP_bolts_bolt = string.Empty;
            URColCnx_CA_SP_welds_Weld = mDatabase.Welds.Default.Name;
            URColCnx_CA_BP_bolts_spaH = Quantity.ParsePersistenceString("0 mm");
            URColCnx_CA_BP_bolts_spaV = Quantity.ParsePersistenceString("0 mm");
            URColCnx_CA_BP_Leh = Quantity.ParsePersistenceString("0 mm");
            URColCnx_CA_BP_Lev = Quantity.ParsePersistenceString("0 mm");
            URColCnx_CA_BP_bolts_bolt = string.Empty;
            URColCnx_CA_BP_welds_Weld = mDatabase.Welds.Default.Name;
            // The clip angle length starts at zero; its visibility depends on the CA connection
            // types.
            URColCnx_CA_SP_L = Quantity.ParsePersistenceString("0 mm");
            URBeamCnx_DW_BP_welds_Weld = mDatabase.Welds.Default.Name;
            // The upper left defaults from here on repeat the upper right ones in the same order.
            ULBrace_GussetPlate_t = Quantity.ParsePersistenceString("0 mm");
            ULBrace_GussetPlate_Material = mDatabase.Materials.DefaultSteel.Name;
            ULBrace_GussetPlate_VerLength = Quantity.ParsePersistenceString("0 mm");
            ULBrace_GussetPlate_HorLength = Quantity.ParsePersistenceString("0 mm");
            ULBrace_ReinforcementThickness = Quantity.ParsePersistenceString("0 mm");
            ULBrace_ReinforcementHeight = Quantity.ParsePersistenceString("0 mm");
            ULBrace_ReinforcementLength = Quantity.ParsePersistenceString("0 mm");
            ULBrace_ReinforcementWeld = mDatabase.Welds.Default.Name;
            ULBrace_s = Quantity.ParsePersistenceString("0 mm");
            ULBrace_DC_Bolts_bolt = mDatabase.Bolts.Default.Name;
            ULBrace_DC_Bolts_spaH = Quantity.ParsePersistenceString("0 mm");
            ULBrace_DC_Bolts_spaV = Quantity.ParsePersistenceString("0 mm");
            ULBrace_DC_Leh = Quantity.ParsePersistenceString("0 mm");
            ULBrace_DC_Lev = Quantity.ParsePersistenceString("0 mm");
            ULBrace_DC_Toe_L = Quantity.ParsePersistenceString("0 mm");
            ULBrace_DC_Heel_L = Quantity.ParsePersistenceString("0 mm");
            ULBrace_DC_Weld = mDatabase.Welds.Default.Name;
            ULBrace_DC_s = Quantity.ParsePersistenceString("0 mm");
            ULBrace_DC_EndTeeConnectorMaterial = mDatabase.Materials.DefaultSteel.Name;
            ULBrace_DC_EndTeeSection = mDatabase.Sections.DefaultI.Name;
            ULBrace_DC_EndTeePlateThickness = Quantity.ParsePersistenceString("0 mm");
            ULBrace_DC_EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ULBrace_DC_EndPlateThickness = Quantity.ParsePersistenceString("0 mm");
            ULBrace_DC_EndWeld = mDatabase.Welds.Default.Name;
            ULBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.ParsePersistenceString("0 mm");
            // The upper left claw angle also starts as an empty string.
            ULBrace_Claw_Angle = string.Empty;
            ULBrace_Claw_Material = mDatabase.Materials.DefaultSteel.Name;
            ULBrace_Claw_Gage = Quantity.ParsePersistenceString("0 mm");
            ULBrace_Claw_Bolts_spaV = Quantity.ParsePersistenceString("0 mm");
            ULBrace_Claw_Bolts_bolt = mDatabase.Bolts.Default.Name;
            ULBrace_Claw_Leh = Quantity.ParsePersistenceString("0 mm");
            ULBrace_Claw_Lev = Quantity.ParsePersistenceString("0 mm");
            ULBrace_Claw_Ecc = Quantity.ParsePersistenceString("0 mm");
            ULBrace_Splice_Material = mDatabase.Materials.DefaultSteel.Name;
            ULBrace_Splice_Bolts_spaH = Quantity.ParsePersistenceString("0 mm");
            ULBrace_Splice_Bolts_spaV = Quantity.ParsePersistenceString("0 mm");
            ULBrace_Splice_Leh = Quantity.ParsePersistenceString("0 mm");
            ULBrace_Splice_Lev = Quantity.ParsePersistenceString("0 mm");
            ULBrace_Splice_t = Quantity.ParsePersistenceString("0 mm");
            ULBrace_Splice_Bolts_bolt = mDatabase.Bolts.Default.Name;
            ULBrace_Splice_Ecc = Quantity.ParsePersistenceString("0 mm");
            ULBrace_GussetPlate_sC = Quantity.ParsePersistenceString("0 mm");
            ULColCnx_SP_tp = Quantity.ParsePersistenceString("0 mm");
            ULColCnx_SP_Material = mDatabase.Materials.DefaultSteel.Name;
            ULColCnx_SP_BP_bolts_spaH = Quantity.ParsePersistenceString("0 mm");
            ULColCnx_SP_BP_bolts_spaV = Quantity.ParsePersistenceString("0 mm");
            ULColCnx_SP_BP_Lev = Quantity.ParsePersistenceString("0 mm");
            ULColCnx_SP_BP_Leh = Quantity.ParsePersistenceString("0 mm");
            ULColCnx_SP_a = Quantity.ParsePersistenceString("0 mm");
            // The upper left SP and CA bolt names start empty, as on the upper right side.
            ULColCnx_SP_BP_bolts_bolt = string.Empty;
            ULColCnx_SP_SP_welds_Weld = mDatabase.Welds.Default.Name;
            ULColCnx_SP_Eccentricity = Quantity.ParsePersistenceString("0 mm");
            ULColCnx_DW_BP_welds_Weld = mDatabase.Welds.Default.Name;
            ULColCnx_CA_Angle = string.Empty;
            ULColCnx_CA_Material = mDatabase.Materials.DefaultSteel.Name;
            ULColCnx_CA_Eccentricity = Quantity.ParsePersistenceString("0 mm");
            ULColCnx_CA_Gage = Quantity.ParsePersistenceString("0 mm");
            ULColCnx_CA_SP_bolts_spaH = Quantity.ParsePersistenceString("0 mm");
            ULColCnx_CA_SP_bolts_spaV = Quantity.ParsePersistenceString("0 mm");
            ULColCnx_CA_SP_Leh = Quantity.ParsePersistenceString("0 mm");
            ULColCnx_CA_SP_Lev = Quantity.ParsePersistenceString("0 mm");
            ULColCnx_CA_SP_bolts_bolt = string.Empty;
            ULColCnx_CA_SP_welds_Weld = mDatabase.Welds.Default.Name;
            ULColCnx_CA_BP_bolts_spaH = Quantity.ParsePersistenceString("0 mm");
            ULColCnx_CA_BP_bolts_spaV = Quantity.ParsePersistenceString("0 mm");
            ULColCnx_CA_BP_Leh = Quantity.ParsePersistenceString("0 mm");
            ULColCnx_CA_BP_Lev = Quantity.ParsePersistenceString("0 mm");
            ULColCnx_CA_BP_bolts_bolt = string.Empty;
            ULColCnx_CA_BP_welds_Weld = mDatabase.Welds.Default.Name;
            ULColCnx_CA_SP_L = Quantity.ParsePersistenceString("0 mm");
            ULBeamCnx_DW_BP_welds_Weld = mDatabase.Welds.Default.Name;
            // Automatic is set last. With it, all four gusset length visibility methods return
            // false until Manual is chosen.
            Manual = GussetDimensionCalculationMethod.Automatic;
        }

        /// <summary>
        /// ResetToDefaults only forwards to the private method, so a reset gives exactly the
        /// constructor's defaults for the properties that method assigns and leaves the others,
        /// such as HasURBrace and HasULBrace, untouched.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// The count is a fixed literal that does not follow from the descriptor list. If
        /// VariableName gains or loses IDs, this number has to be kept in step by hand.
        /// </summary>
        protected override int GetDataCount()
        {
            // The highest case in VariableName is 320, one below this count.
            return 321;
        }

        /// <summary>
        /// Returns the display label for a data ID. The mapping is a hand-written switch of fixed
        /// IDs, and no descriptor property is referenced, so adding a property does not add an ID.
        /// </summary>
        protected override string VariableName(int ID)
        {
            // Each case returns a label from the GB string table. Many IDs share a label, so a
            // label cannot be mapped back to a single ID.
            switch (ID)
            {
                // The first case is 18. IDs 0 to 17, and any ID above 320, fall through to the
                // default branch and get an empty string.
                case 18: return LanguageStrings.GBStrings.LABEL_RCL_00000182;
                case 19: return LanguageStrings.GBStrings.LABEL_RCL_00000183;
                case 20: return LanguageStrings.GBStrings.LABEL_RCL_0000001A;
                case 21: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 22: return LanguageStrings.GBStrings.LABEL_RCL_00000184;
                case 23: return LanguageStrings.GBStrings.LABEL_RCL_00000185;
                case 24: return LanguageStrings.GBStrings.LABEL_RCL_00000186;
                case 25: return LanguageStrings.GBStrings.LABEL_RCL_00000187;
                case 26: return LanguageStrings.GBStrings.LABEL_RCL_00000188;
                case 27: return LanguageStrings.GBStrings.LABEL_RCL_00000189;
                case 28: return LanguageStrings.GBStrings.LABEL_RCL_0000018A;
                case 29: return LanguageStrings.GBStrings.LABEL_RCL_0000018B;
                case 30: return LanguageStrings.GBStrings.LABEL_RCL_00000157;
                case 31: return LanguageStrings.GBStrings.LABEL_RCL_0000018C;
                // Cases 32 to 46 and 47 to 61 return the same fifteen labels in the same order, so
                // a label change meant for both blocks must be made in both.
                case 32: return LanguageStrings.GBStrings.LABEL_RCL_0000001A;
                case 33: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 34: return LanguageStrings.GBStrings.LABEL_RCL_0000018D;
                case 35: return LanguageStrings.GBStrings.LABEL_RCL_0000018E;
                case 36: return LanguageStrings.GBStrings.LABEL_RCL_0000018F;
                case 37: return LanguageStrings.GBStrings.LABEL_RCL_00000190;
                case 38: return LanguageStrings.GBStrings.LABEL_RCL_00000191;
                case 39: return LanguageStrings.GBStrings.LABEL_RCL_00000192;
                case 40: return LanguageStrings.GBStrings.LABEL_RCL_00000193;
                case 41: return LanguageStrings.GBStrings.LABEL_RCL_0000016C;
                case 42: return LanguageStrings.GBStrings.LABEL_RCL_00000194;
                case 43: return LanguageStrings.GBStrings.LABEL_RCL_00000195;
                case 44: return LanguageStrings.GBStrings.LABEL_RCL_00000196;
                case 45: return LanguageStrings.GBStrings.LABEL_RCL_00000197;
                case 46: return LanguageStrings.GBStrings.LABEL_RCL_00000198;
                // This begins the second copy of the block that starts at 32.
                case 47: return LanguageStrings.GBStrings.LABEL_RCL_0000001A;
                case 48: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 49: return LanguageStrings.GBStrings.LABEL_RCL_0000018D;
                case 50: return LanguageStrings.GBStrings.LABEL_RCL_0000018E;
                case 51: return LanguageStrings.GBStrings.LABEL_RCL_0000018F;
                case 52: return LanguageStrings.GBStrings.LABEL_RCL_00000190;
                case 53: return LanguageStrings.GBStrings.LABEL_RCL_00000191;
                case 54: return LanguageStrings.GBStrings.LABEL_RCL_00000192;
                case 55: return LanguageStrings.GBStrings.LABEL_RCL_00000193;
                case 56: return LanguageStrings.GBStrings.LABEL_RCL_0000016C;
                case 57: return LanguageStrings.GBStrings.LABEL_RCL_00000194;
                case 58: return LanguageStrings.GBStrings.LABEL_RCL_00000195;
                case 59: return LanguageStrings.GBStrings.LABEL_RCL_00000196;
                case 60: return LanguageStrings.GBStrings.LABEL_RCL_00000197;
                case 61: return LanguageStrings.GBStrings.LABEL_RCL_00000198;
                // From 62 to 92 the labels form a run that is not repeated elsewhere in the
                // switch, apart from single labels that also appear at other IDs.
                case 62: return LanguageStrings.GBStrings.LABEL_RCL_00000022;
                case 63: return LanguageStrings.GBStrings.LABEL_RCL_00000023;
                case 64: return LanguageStrings.GBStrings.LABEL_RCL_00000024;
                case 65: return LanguageStrings.GBStrings.LABEL_RCL_00000025;
                case 66: return LanguageStrings.GBStrings.LABEL_RCL_00000026;
                case 67: return LanguageStrings.GBStrings.LABEL_RCL_00000027;
                case 68: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 69: return LanguageStrings.GBStrings.LABEL_RCL_00000028;
                case 70: return LanguageStrings.GBStrings.LABEL_RCL_000001DD;
                case 71: return LanguageStrings.GBStrings.LABEL_RCL_0000002A;
                case 72: return LanguageStrings.GBStrings.LABEL_RCL_0000002B;
                case 73: return LanguageStrings.GBStrings.LABEL_RCL_0000002C;
                case 74: return LanguageStrings.GBStrings.LABEL_RCL_0000002D;
                case 75: return LanguageStrings.GBStrings.LABEL_RCL_0000002E;
                case 76: return LanguageStrings.GBStrings.LABEL_RCL_0000002F;
                case 77: return LanguageStrings.GBStrings.LABEL_RCL_00000030;
                case 78: return LanguageStrings.GBStrings.LABEL_RCL_00000027;
                case 79: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 80: return LanguageStrings.GBStrings.LABEL_RCL_00000031;
                case 81: return LanguageStrings.GBStrings.LABEL_RCL_00000032;
                case 82: return LanguageStrings.GBStrings.LABEL_RCL_00000033;
                case 83: return LanguageStrings.GBStrings.LABEL_RCL_00000034;
                case 84: return LanguageStrings.GBStrings.LABEL_RCL_00000035;
                case 85: return LanguageStrings.GBStrings.LABEL_RCL_00000036;
                case 86: return LanguageStrings.GBStrings.LABEL_RCL_00000037;
                case 87: return LanguageStrings.GBStrings.LABEL_RCL_00000038;
                case 88: return LanguageStrings.GBStrings.LABEL_RCL_00000039;
                case 89: return LanguageStrings.GBStrings.LABEL_RCL_0000003A;
                case 90: return LanguageStrings.GBStrings.LABEL_RCL_0000003B;
                case 91: return LanguageStrings.GBStrings.LABEL_RCL_0000003C;
                case 92: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                // Cases 93 to 206 and 207 to 320 follow the same label sequence at an offset of
                // 114, except for two pairs: 130 and 244, and 206 and 320. Check both halves when
                // editing either one.
                case 93: return LanguageStrings.GBStrings.LABEL_RCL_000000BF;
                case 94: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 95: return LanguageStrings.GBStrings.LABEL_RCL_00000199;
                case 96: return LanguageStrings.GBStrings.LABEL_RCL_0000019A;
                case 97: return LanguageStrings.GBStrings.LABEL_RCL_0000019B;
                case 98: return LanguageStrings.GBStrings.LABEL_RCL_0000019C;
                case 99: return LanguageStrings.GBStrings.LABEL_RCL_0000019D;
                case 100: return LanguageStrings.GBStrings.LABEL_RCL_0000019E;
                case 101: return LanguageStrings.GBStrings.LABEL_RCL_00000157;
                case 102: return LanguageStrings.GBStrings.LABEL_RCL_0000018C;
                case 103: return LanguageStrings.GBStrings.LABEL_RCL_0000019F;
                case 104: return LanguageStrings.GBStrings.LABEL_RCL_000001A0;
                case 105: return LanguageStrings.GBStrings.LABEL_RCL_000001A1;
                case 106: return LanguageStrings.GBStrings.LABEL_RCL_00000020;
                case 107: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 108: return LanguageStrings.GBStrings.LABEL_RCL_000001A2;
                case 109: return LanguageStrings.GBStrings.LABEL_RCL_000001A3;
                case 110: return LanguageStrings.GBStrings.LABEL_RCL_0000005F;
                case 111: return LanguageStrings.GBStrings.LABEL_RCL_00000060;
                case 112: return LanguageStrings.GBStrings.LABEL_RCL_00000062;
                case 113: return LanguageStrings.GBStrings.LABEL_RCL_00000061;
                case 114: return LanguageStrings.GBStrings.LABEL_RCL_00000142;
                case 115: return LanguageStrings.GBStrings.LABEL_RCL_00000143;
                case 116: return LanguageStrings.GBStrings.LABEL_RCL_000001A4;
                case 117: return LanguageStrings.GBStrings.LABEL_RCL_000001A5;
                case 118: return LanguageStrings.GBStrings.LABEL_RCL_000001A6;
                case 119: return LanguageStrings.GBStrings.LABEL_RCL_000001A7;
                case 120: return LanguageStrings.GBStrings.LABEL_RCL_000001A8;
                case 121: return LanguageStrings.GBStrings.LABEL_RCL_000001A9;
                case 122: return LanguageStrings.GBStrings.LABEL_RCL_000001AA;
                case 123: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 124: return LanguageStrings.GBStrings.LABEL_RCL_0000001A;
                case 125: return LanguageStrings.GBStrings.LABEL_RCL_000001AB;
                case 126: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 127: return LanguageStrings.GBStrings.LABEL_RCL_000001AB;
                case 128: return LanguageStrings.GBStrings.LABEL_RCL_00000157;
                case 129: return LanguageStrings.GBStrings.LABEL_RCL_000001A7;
                // One of the two places where the 93 to 206 half differs from its partner: 130 and
                // 244 return different labels.
                case 130: return LanguageStrings.GBStrings.LABEL_RCL_000001AC;
                case 131: return LanguageStrings.GBStrings.LABEL_RCL_00000057;
                case 132: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 133: return LanguageStrings.GBStrings.LABEL_RCL_000001AD;
                case 134: return LanguageStrings.GBStrings.LABEL_RCL_00000060;
                case 135: return LanguageStrings.GBStrings.LABEL_RCL_000001AE;
                case 136: return LanguageStrings.GBStrings.LABEL_RCL_00000062;
                case 137: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 138: return LanguageStrings.GBStrings.LABEL_RCL_000001A2;
                case 139: return LanguageStrings.GBStrings.LABEL_RCL_000001A3;
                case 140: return LanguageStrings.GBStrings.LABEL_RCL_00000142;
                case 141: return LanguageStrings.GBStrings.LABEL_RCL_000001AF;
                case 142: return LanguageStrings.GBStrings.LABEL_RCL_000001B0;
                case 143: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 144: return LanguageStrings.GBStrings.LABEL_RCL_000001B1;
                case 145: return LanguageStrings.GBStrings.LABEL_RCL_000001B2;
                case 146: return LanguageStrings.GBStrings.LABEL_RCL_00000062;
                case 147: return LanguageStrings.GBStrings.LABEL_RCL_00000061;
                case 148: return LanguageStrings.GBStrings.LABEL_RCL_00000142;
                case 149: return LanguageStrings.GBStrings.LABEL_RCL_00000143;
                case 150: return LanguageStrings.GBStrings.LABEL_RCL_0000007C;
                case 151: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 152: return LanguageStrings.GBStrings.LABEL_RCL_000001A2;
                case 153: return LanguageStrings.GBStrings.LABEL_RCL_000001A3;
                case 154: return LanguageStrings.GBStrings.LABEL_RCL_0000012F;
                case 155: return LanguageStrings.GBStrings.LABEL_RCL_000001B0;
                case 156: return LanguageStrings.GBStrings.LABEL_RCL_000001B3;
                case 157: return LanguageStrings.GBStrings.LABEL_RCL_000001B4;
                case 158: return LanguageStrings.GBStrings.LABEL_RCL_0000007C;
                case 159: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 160: return LanguageStrings.GBStrings.LABEL_RCL_00000060;
                case 161: return LanguageStrings.GBStrings.LABEL_RCL_0000005F;
                case 162: return LanguageStrings.GBStrings.LABEL_RCL_00000061;
                case 163: return LanguageStrings.GBStrings.LABEL_RCL_00000062;
                case 164: return LanguageStrings.GBStrings.LABEL_RCL_00000063;
                case 165: return LanguageStrings.GBStrings.LABEL_RCL_00000064;
                case 166: return LanguageStrings.GBStrings.LABEL_RCL_0000014B;
                case 167: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 168: return LanguageStrings.GBStrings.LABEL_RCL_000001A2;
                case 169: return LanguageStrings.GBStrings.LABEL_RCL_000001A3;
                case 170: return LanguageStrings.GBStrings.LABEL_RCL_000001B5;
                case 171: return LanguageStrings.GBStrings.LABEL_RCL_000001A7;
                case 172: return LanguageStrings.GBStrings.LABEL_RCL_000001B0;
                case 173: return LanguageStrings.GBStrings.LABEL_RCL_000001B6;
                case 174: return LanguageStrings.GBStrings.LABEL_RCL_000001B7;
                case 175: return LanguageStrings.GBStrings.LABEL_RCL_00000057;
                case 176: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 177: return LanguageStrings.GBStrings.LABEL_RCL_000001B8;
                case 178: return LanguageStrings.GBStrings.LABEL_RCL_000001B0;
                case 179: return LanguageStrings.GBStrings.LABEL_RCL_000001B9;
                case 180: return LanguageStrings.GBStrings.LABEL_RCL_000001BA;
                case 181: return LanguageStrings.GBStrings.LABEL_RCL_00000060;
                case 182: return LanguageStrings.GBStrings.LABEL_RCL_0000005F;
                case 183: return LanguageStrings.GBStrings.LABEL_RCL_00000061;
                case 184: return LanguageStrings.GBStrings.LABEL_RCL_00000062;
                case 185: return LanguageStrings.GBStrings.LABEL_RCL_000001BB;
                case 186: return LanguageStrings.GBStrings.LABEL_RCL_000001BC;
                case 187: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 188: return LanguageStrings.GBStrings.LABEL_RCL_000001A2;
                case 189: return LanguageStrings.GBStrings.LABEL_RCL_000001A3;
                case 190: return LanguageStrings.GBStrings.LABEL_RCL_000001B5;
                case 191: return LanguageStrings.GBStrings.LABEL_RCL_000001A7;
                case 192: return LanguageStrings.GBStrings.LABEL_RCL_000001BD;
                case 193: return LanguageStrings.GBStrings.LABEL_RCL_00000060;
                case 194: return LanguageStrings.GBStrings.LABEL_RCL_0000005F;
                case 195: return LanguageStrings.GBStrings.LABEL_RCL_00000061;
                case 196: return LanguageStrings.GBStrings.LABEL_RCL_00000062;
                case 197: return LanguageStrings.GBStrings.LABEL_RCL_000001BB;
                case 198: return LanguageStrings.GBStrings.LABEL_RCL_000001BC;
                case 199: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 200: return LanguageStrings.GBStrings.LABEL_RCL_000001A2;
                case 201: return LanguageStrings.GBStrings.LABEL_RCL_000001A3;
                case 202: return LanguageStrings.GBStrings.LABEL_RCL_000001BE;
                case 203: return LanguageStrings.GBStrings.LABEL_RCL_000001A7;
                case 204: return LanguageStrings.GBStrings.LABEL_RCL_000001BF;
                case 205: return LanguageStrings.GBStrings.LABEL_RCL_000001C0;
                // This is the last case of the first half; its partner 320 returns a different
                // label.
                case 206: return LanguageStrings.GBStrings.LABEL_RCL_000001C1;
                // The second half starts here and repeats the first half's labels from 93 onward.
                case 207: return LanguageStrings.GBStrings.LABEL_RCL_000000BF;
                case 208: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 209: return LanguageStrings.GBStrings.LABEL_RCL_00000199;
                case 210: return LanguageStrings.GBStrings.LABEL_RCL_0000019A;
                case 211: return LanguageStrings.GBStrings.LABEL_RCL_0000019B;
                case 212: return LanguageStrings.GBStrings.LABEL_RCL_0000019C;
                case 213: return LanguageStrings.GBStrings.LABEL_RCL_0000019D;
                case 214: return LanguageStrings.GBStrings.LABEL_RCL_0000019E;
                case 215: return LanguageStrings.GBStrings.LABEL_RCL_00000157;
                case 216: return LanguageStrings.GBStrings.LABEL_RCL_0000018C;
                case 217: return LanguageStrings.GBStrings.LABEL_RCL_0000019F;
                case 218: return LanguageStrings.GBStrings.LABEL_RCL_000001A0;
                case 219: return LanguageStrings.GBStrings.LABEL_RCL_000001A1;
                case 220: return LanguageStrings.GBStrings.LABEL_RCL_00000020;
                case 221: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 222: return LanguageStrings.GBStrings.LABEL_RCL_000001A2;
                case 223: return LanguageStrings.GBStrings.LABEL_RCL_000001A3;
                case 224: return LanguageStrings.GBStrings.LABEL_RCL_0000005F;
                case 225: return LanguageStrings.GBStrings.LABEL_RCL_00000060;
                case 226: return LanguageStrings.GBStrings.LABEL_RCL_00000062;
                case 227: return LanguageStrings.GBStrings.LABEL_RCL_00000061;
                case 228: return LanguageStrings.GBStrings.LABEL_RCL_00000142;
                case 229: return LanguageStrings.GBStrings.LABEL_RCL_00000143;
                case 230: return LanguageStrings.GBStrings.LABEL_RCL_000001A4;
                case 231: return LanguageStrings.GBStrings.LABEL_RCL_000001A5;
                case 232: return LanguageStrings.GBStrings.LABEL_RCL_000001A6;
                case 233: return LanguageStrings.GBStrings.LABEL_RCL_000001A7;
                case 234: return LanguageStrings.GBStrings.LABEL_RCL_000001A8;
                case 235: return LanguageStrings.GBStrings.LABEL_RCL_000001A9;
                case 236: return LanguageStrings.GBStrings.LABEL_RCL_000001AA;
                case 237: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 238: return LanguageStrings.GBStrings.LABEL_RCL_0000001A;
                case 239: return LanguageStrings.GBStrings.LABEL_RCL_000001AB;
                case 240: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 241: return LanguageStrings.GBStrings.LABEL_RCL_000001AB;
                case 242: return LanguageStrings.GBStrings.LABEL_RCL_00000157;
                case 243: return LanguageStrings.GBStrings.LABEL_RCL_000001A7;
                // This is the partner of 130 and does not repeat that label.
                case 244: return LanguageStrings.GBStrings.LABEL_RCL_000001C2;
                case 245: return LanguageStrings.GBStrings.LABEL_RCL_00000057;
                case 246: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 247: return LanguageStrings.GBStrings.LABEL_RCL_000001AD;
                case 248: return LanguageStrings.GBStrings.LABEL_RCL_00000060;
                case 249: return LanguageStrings.GBStrings.LABEL_RCL_000001AE;
                case 250: return LanguageStrings.GBStrings.LABEL_RCL_00000062;
                case 251: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 252: return LanguageStrings.GBStrings.LABEL_RCL_000001A2;
                case 253: return LanguageStrings.GBStrings.LABEL_RCL_000001A3;
                case 254: return LanguageStrings.GBStrings.LABEL_RCL_00000142;
                case 255: return LanguageStrings.GBStrings.LABEL_RCL_000001AF;
                case 256: return LanguageStrings.GBStrings.LABEL_RCL_000001B0;
                case 257: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 258: return LanguageStrings.GBStrings.LABEL_RCL_000001B1;
                case 259: return LanguageStrings.GBStrings.LABEL_RCL_000001B2;
                case 260: return LanguageStrings.GBStrings.LABEL_RCL_00000062;
                case 261: return LanguageStrings.GBStrings.LABEL_RCL_00000061;
                case 262: return LanguageStrings.GBStrings.LABEL_RCL_00000142;
                case 263: return LanguageStrings.GBStrings.LABEL_RCL_00000143;
                case 264: return LanguageStrings.GBStrings.LABEL_RCL_0000007C;
                case 265: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 266: return LanguageStrings.GBStrings.LABEL_RCL_000001A2;
                case 267: return LanguageStrings.GBStrings.LABEL_RCL_000001A3;
                case 268: return LanguageStrings.GBStrings.LABEL_RCL_0000012F;
                case 269: return LanguageStrings.GBStrings.LABEL_RCL_000001B0;
                case 270: return LanguageStrings.GBStrings.LABEL_RCL_000001B3;
                case 271: return LanguageStrings.GBStrings.LABEL_RCL_000001B4;
                case 272: return LanguageStrings.GBStrings.LABEL_RCL_0000007C;
                case 273: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 274: return LanguageStrings.GBStrings.LABEL_RCL_00000060;
                case 275: return LanguageStrings.GBStrings.LABEL_RCL_0000005F;
                case 276: return LanguageStrings.GBStrings.LABEL_RCL_00000061;
                case 277: return LanguageStrings.GBStrings.LABEL_RCL_00000062;
                case 278: return LanguageStrings.GBStrings.LABEL_RCL_00000063;
                case 279: return LanguageStrings.GBStrings.LABEL_RCL_00000064;
                case 280: return LanguageStrings.GBStrings.LABEL_RCL_0000014B;
                case 281: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 282: return LanguageStrings.GBStrings.LABEL_RCL_000001A2;
                case 283: return LanguageStrings.GBStrings.LABEL_RCL_000001A3;
                case 284: return LanguageStrings.GBStrings.LABEL_RCL_000001B5;
                case 285: return LanguageStrings.GBStrings.LABEL_RCL_000001A7;
                case 286: return LanguageStrings.GBStrings.LABEL_RCL_000001B0;
                case 287: return LanguageStrings.GBStrings.LABEL_RCL_000001B6;
                case 288: return LanguageStrings.GBStrings.LABEL_RCL_000001B7;
                case 289: return LanguageStrings.GBStrings.LABEL_RCL_00000057;
                case 290: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 291: return LanguageStrings.GBStrings.LABEL_RCL_000001B8;
                case 292: return LanguageStrings.GBStrings.LABEL_RCL_000001B0;
                case 293: return LanguageStrings.GBStrings.LABEL_RCL_000001B9;
                case 294: return LanguageStrings.GBStrings.LABEL_RCL_000001BA;
                case 295: return LanguageStrings.GBStrings.LABEL_RCL_00000060;
                case 296: return LanguageStrings.GBStrings.LABEL_RCL_0000005F;
                case 297: return LanguageStrings.GBStrings.LABEL_RCL_00000061;
                case 298: return LanguageStrings.GBStrings.LABEL_RCL_00000062;
                case 299: return LanguageStrings.GBStrings.LABEL_RCL_000001BB;
                case 300: return LanguageStrings.GBStrings.LABEL_RCL_000001BC;
                case 301: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 302: return LanguageStrings.GBStrings.LABEL_RCL_000001A2;
                case 303: return LanguageStrings.GBStrings.LABEL_RCL_000001A3;
                case 304: return LanguageStrings.GBStrings.LABEL_RCL_000001B5;
                case 305: return LanguageStrings.GBStrings.LABEL_RCL_000001A7;
                case 306: return LanguageStrings.GBStrings.LABEL_RCL_000001BD;
                case 307: return LanguageStrings.GBStrings.LABEL_RCL_00000060;
                case 308: return LanguageStrings.GBStrings.LABEL_RCL_0000005F;
                case 309: return LanguageStrings.GBStrings.LABEL_RCL_00000061;
                case 310: return LanguageStrings.GBStrings.LABEL_RCL_00000062;
                case 311: return LanguageStrings.GBStrings.LABEL_RCL_000001BB;
                case 312: return LanguageStrings.GBStrings.LABEL_RCL_000001BC;
                case 313: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 314: return LanguageStrings.GBStrings.LABEL_RCL_000001A2;
                case 315: return LanguageStrings.GBStrings.LABEL_RCL_000001A3;
                case 316: return LanguageStrings.GBStrings.LABEL_RCL_000001BE;
                case 317: return LanguageStrings.GBStrings.LABEL_RCL_000001A7;
                case 318: return LanguageStrings.GBStrings.LABEL_RCL_000001BF;
                case 319: return LanguageStrings.GBStrings.LABEL_RCL_000001C0;
                // This is the last named ID. Its label differs from that of its partner at 206.
                case 320: return LanguageStrings.GBStrings.LABEL_RCL_000001C3;
                // Any ID without a case, including negative ones, gets an empty string rather than
                // an exception.
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Compares every descriptor, in declaration order, and returns at the first difference, so
        /// the order affects only speed. The static object.Equals calls return true when both sides
        /// are null. For strings they compare ordinally, and for doubles they compare exactly, with
        /// NaN equal to NaN.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // The is pattern is false for null and for any other connection type, so both give
            // false without an exception.
            if (!(Other is GPlateBP other))
                return false;
            // Bools, ints and enums are boxed for object.Equals and compared by value.
            if (!Equals(other.HasURBrace, HasURBrace)) return false;
            if (!Equals(other.HasULBrace, HasULBrace)) return false;
            // Names are compared as strings, so a section name that differs only in letter case
            // counts as different.
            if (!Equals(other.ColumnSection, ColumnSection)) return false;
            if (!Equals(other.ColumnMaterial, ColumnMaterial)) return false;
            if (!Equals(other.ColumnOrientation, ColumnOrientation)) return false;
            if (!Equals(other.SupportingMemberFlangePosition, SupportingMemberFlangePosition)) return false;
            if (!Equals(other.ColumnInverted, ColumnInverted)) return false;
            if (!Equals(other.ColumnLongitudinalOffset, ColumnLongitudinalOffset)) return false;
            if (!Equals(other.ColumnTransversalOffset, ColumnTransversalOffset)) return false;
            if (!Equals(other.ConsiderOppositeStiffener, ConsiderOppositeStiffener)) return false;
            if (!Equals(other.OppositeStiffenerDimOnColumn, OppositeStiffenerDimOnColumn)) return false;
            if (!Equals(other.OppositeStiffenerDimOnBasePlate, OppositeStiffenerDimOnBasePlate)) return false;
            if (!Equals(other.OppositeStiffenerWeld, OppositeStiffenerWeld)) return false;
            if (!Equals(other.OppositeStiffenerWeldD, OppositeStiffenerWeldD)) return false;
            if (!Equals(other.URBrace_Section, URBrace_Section)) return false;
            if (!Equals(other.URBrace_Material, URBrace_Material)) return false;
            // The slope angle is compared with double.Equals, so 45 and 45.0000001 are unequal.
            if (!Equals(other.URBrace_SlopeAngle, URBrace_SlopeAngle)) return false;
            if (!Equals(other.URBrace_Rotation, URBrace_Rotation)) return false;
            if (!Equals(other.URBrace_DoubleSection, URBrace_DoubleSection)) return false;
            if (!Equals(other.URBrace_OSL, URBrace_OSL)) return false;
            if (!Equals(other.URBrace_LSOG, URBrace_LSOG)) return false;
            if (!Equals(other.URBrace_Invert, URBrace_Invert)) return false;
            // Quantity comparisons go through Quantity's own Equals, whatever that compares.
            if (!Equals(other.URBrace_dV, URBrace_dV)) return false;
            if (!Equals(other.URBrace_Length, URBrace_Length)) return false;
            if (!Equals(other.URBrace_WP_x, URBrace_WP_x)) return false;
            if (!Equals(other.URBrace_WP_y, URBrace_WP_y)) return false;
            if (!Equals(other.URBrace_GussetPlate_Le, URBrace_GussetPlate_Le)) return false;
            if (!Equals(other.URBrace_GussetPlate_LeS, URBrace_GussetPlate_LeS)) return false;
            if (!Equals(other.URBrace_GussetPlate_LeI, URBrace_GussetPlate_LeI)) return false;
            if (!Equals(other.ULBrace_Section, ULBrace_Section)) return false;
            if (!Equals(other.ULBrace_Material, ULBrace_Material)) return false;
            if (!Equals(other.ULBrace_SlopeAngle, ULBrace_SlopeAngle)) return false;
            if (!Equals(other.ULBrace_Rotation, ULBrace_Rotation)) return false;
            if (!Equals(other.ULBrace_DoubleSection, ULBrace_DoubleSection)) return false;
            if (!Equals(other.ULBrace_OSL, ULBrace_OSL)) return false;
            if (!Equals(other.ULBrace_LSOG, ULBrace_LSOG)) return false;
            if (!Equals(other.ULBrace_Invert, ULBrace_Invert)) return false;
            if (!Equals(other.ULBrace_dV, ULBrace_dV)) return false;
            if (!Equals(other.ULBrace_Length, ULBrace_Length)) return false;
            if (!Equals(other.ULBrace_WP_x, ULBrace_WP_x)) return false;
            if (!Equals(other.ULBrace_WP_y, ULBrace_WP_y)) return false;
            if (!Equals(other.ULBrace_GussetPlate_Le, ULBrace_GussetPlate_Le)) return false;
            if (!Equals(other.ULBrace_GussetPlate_LeS, ULBrace_GussetPlate_LeS)) return false;
            if (!Equals(other.ULBrace_GussetPlate_LeI, ULBrace_GussetPlate_LeI)) return false;
            // From here the base plate, support and anchor inputs are compared, the same group
            // that AssingData passes to the joint.
            if (!Equals(other.BasePlateLocation, BasePlateLocation)) return false;
            if (!Equals(other.BasePlateLongitudinalOffset, BasePlateLongitudinalOffset)) return false;
            if (!Equals(other.BasePlateTransversalOffset, BasePlateTransversalOffset)) return false;
            if (!Equals(other.BasePlateLongitudinalDim, BasePlateLongitudinalDim)) return false;
            if (!Equals(other.BasePlateTransversalDim, BasePlateTransversalDim)) return false;
            if (!Equals(other.BasePlateThickness, BasePlateThickness)) return false;
            if (!Equals(other.BasePlateMaterial, BasePlateMaterial)) return false;
            if (!Equals(other.BasePlateWeld, BasePlateWeld)) return false;
            if (!Equals(other.BasePlateWeldD, BasePlateWeldD)) return false;
            if (!Equals(other.OverrideConcreteAreaPlateAreaRatio, OverrideConcreteAreaPlateAreaRatio)) return false;
            // The ratio is compared exactly, like the slope angles.
            if (!Equals(other.ConcreteAreaPlateAreaRatio, ConcreteAreaPlateAreaRatio)) return false;
            if (!Equals(other.SupportWithPedestal, SupportWithPedestal)) return false;
            if (!Equals(other.SupportPedestalLongitudinalDim, SupportPedestalLongitudinalDim)) return false;
            if (!Equals(other.SupportPedestalTransversalDim, SupportPedestalTransversalDim)) return false;
            if (!Equals(other.SupportLongitudinalDim, SupportLongitudinalDim)) return false;
            if (!Equals(other.SupportTransversalDim, SupportTransversalDim)) return false;
            if (!Equals(other.SupportThickness, SupportThickness)) return false;
            if (!Equals(other.SupportMaterial, SupportMaterial)) return false;
            if (!Equals(other.SupportConsiderGrout, SupportConsiderGrout)) return false;
            if (!Equals(other.SupportGroutThickness, SupportGroutThickness)) return false;
            if (!Equals(other.AnchorGeometry, AnchorGeometry)) return false;
            if (!Equals(other.AnchorsNrRows, AnchorsNrRows)) return false;
            if (!Equals(other.AnchorsNrPerRow, AnchorsNrPerRow)) return false;
            if (!Equals(other.AnchorsLeV, AnchorsLeV)) return false;
            if (!Equals(other.AnchorsLeH, AnchorsLeH)) return false;
            if (!Equals(other.AnchorsSpa, AnchorsSpa)) return false;
            if (!Equals(other.AnchorType, AnchorType)) return false;
            if (!Equals(other.AnchorLockNutProvided, AnchorLockNutProvided)) return false;
            if (!Equals(other.Anchor, Anchor)) return false;
            if (!Equals(other.AnchorsLength, AnchorsLength)) return false;
            if (!Equals(other.AnchorMaterial, AnchorMaterial)) return false;
            // The upper right gusset and connection block starts here and runs in the order the
            // properties are declared.
            if (!Equals(other.URBrace_GussetPlate_t, URBrace_GussetPlate_t)) return false;
            if (!Equals(other.URBrace_GussetPlate_Material, URBrace_GussetPlate_Material)) return false;
            if (!Equals(other.URBrace_GussetPlate_VerLength, URBrace_GussetPlate_VerLength)) return false;
            if (!Equals(other.URBrace_GussetPlate_HorLength, URBrace_GussetPlate_HorLength)) return false;
            if (!Equals(other.URBrace_WithReinforcementArea, URBrace_WithReinforcementArea)) return false;
            if (!Equals(other.URBrace_ReinforcementThickness, URBrace_ReinforcementThickness)) return false;
            if (!Equals(other.URBrace_ReinforcementHeight, URBrace_ReinforcementHeight)) return false;
            if (!Equals(other.URBrace_ReinforcementLength, URBrace_ReinforcementLength)) return false;
            if (!Equals(other.URBrace_ReinforcementWeld, URBrace_ReinforcementWeld)) return false;
            if (!Equals(other.URBrace_ReinforcementWeldD, URBrace_ReinforcementWeldD)) return false;
            if (!Equals(other.URBrace_s, URBrace_s)) return false;
            if (!Equals(other.URBrace_WithAngles, URBrace_WithAngles)) return false;
            if (!Equals(other.URBrace_WithPlates, URBrace_WithPlates)) return false;
            if (!Equals(other.URBrace_DC_Welded, URBrace_DC_Welded)) return false;
            if (!Equals(other.URBrace_DC_Bolts_bolt, URBrace_DC_Bolts_bolt)) return false;
            if (!Equals(other.URBrace_DC_Bolts_bolt_HT, URBrace_DC_Bolts_bolt_HT)) return false;
            if (!Equals(other.URBrace_DC_Bolts_bolt_VertSlot, URBrace_DC_Bolts_bolt_VertSlot)) return false;
            if (!Equals(other.URBrace_DC_Bolts_ncol, URBrace_DC_Bolts_ncol)) return false;
            if (!Equals(other.URBrace_DC_Bolts_nrow, URBrace_DC_Bolts_nrow)) return false;
            if (!Equals(other.URBrace_DC_Bolts_spaH, URBrace_DC_Bolts_spaH)) return false;
            if (!Equals(other.URBrace_DC_Bolts_spaV, URBrace_DC_Bolts_spaV)) return false;
            if (!Equals(other.URBrace_DC_Leh, URBrace_DC_Leh)) return false;
            if (!Equals(other.URBrace_DC_Lev, URBrace_DC_Lev)) return false;
            if (!Equals(other.URBrace_DC_Toe_L, URBrace_DC_Toe_L)) return false;
            if (!Equals(other.URBrace_DC_Heel_L, URBrace_DC_Heel_L)) return false;
            if (!Equals(other.URBrace_DC_Weld, URBrace_DC_Weld)) return false;
            if (!Equals(other.URBrace_DC_Weld_D, URBrace_DC_Weld_D)) return false;
            if (!Equals(other.URBrace_DC_s, URBrace_DC_s)) return false;
            if (!Equals(other.URBrace_DC_EndConnectionType, URBrace_DC_EndConnectionType)) return false;
            if (!Equals(other.URBrace_DC_EndTeeConnectorType, URBrace_DC_EndTeeConnectorType)) return false;
            if (!Equals(other.URBrace_DC_EndTeeConnectorMaterial, URBrace_DC_EndTeeConnectorMaterial)) return false;
            if (!Equals(other.URBrace_DC_EndTeeSection, URBrace_DC_EndTeeSection)) return false;
            if (!Equals(other.URBrace_DC_EndTeePlateThickness, URBrace_DC_EndTeePlateThickness)) return false;
            if (!Equals(other.URBrace_DC_EndPlateMaterial, URBrace_DC_EndPlateMaterial)) return false;
            if (!Equals(other.URBrace_DC_EndPlateThickness, URBrace_DC_EndPlateThickness)) return false;
            if (!Equals(other.URBrace_DC_EndWeld, URBrace_DC_EndWeld)) return false;
            if (!Equals(other.URBrace_DC_EndWeld_D, URBrace_DC_EndWeld_D)) return false;
            if (!Equals(other.URBraceDirectlyBoltedEndPlateSlottedWeldLength, URBraceDirectlyBoltedEndPlateSlottedWeldLength)) return false;
            if (!Equals(other.URBrace_Claw_Angle, URBrace_Claw_Angle)) return false;
            if (!Equals(other.URBrace_Claw_Material, URBrace_Claw_Material)) return false;
            if (!Equals(other.URBrace_Claw_LSOGus, URBrace_Claw_LSOGus)) return false;
            if (!Equals(other.URBrace_Claw_Bolts_nrow, URBrace_Claw_Bolts_nrow)) return false;
            if (!Equals(other.URBrace_Claw_Gage, URBrace_Claw_Gage)) return false;
            if (!Equals(other.URBrace_Claw_Bolts_spaV, URBrace_Claw_Bolts_spaV)) return false;
            if (!Equals(other.URBrace_Claw_Bolts_bolt, URBrace_Claw_Bolts_bolt)) return false;
            if (!Equals(other.URBrace_Claw_Bolts_bolt_HT, URBrace_Claw_Bolts_bolt_HT)) return false;
            if (!Equals(other.URBrace_Claw_Bolts_bolt_VertSlot, URBrace_Claw_Bolts_bolt_VertSlot)) return false;
            if (!Equals(other.URBrace_Claw_Leh, URBrace_Claw_Leh)) return false;
            if (!Equals(other.URBrace_Claw_Lev, URBrace_Claw_Lev)) return false;
            if (!Equals(other.URBrace_Claw_Ecc, URBrace_Claw_Ecc)) return false;
            if (!Equals(other.URBrace_Splice_Material, URBrace_Splice_Material)) return false;
            if (!Equals(other.URBrace_Splice_Bolts_ncol, URBrace_Splice_Bolts_ncol)) return false;
            if (!Equals(other.URBrace_Splice_Bolts_nrow, URBrace_Splice_Bolts_nrow)) return false;
            if (!Equals(other.URBrace_Splice_Bolts_spaH, URBrace_Splice_Bolts_spaH)) return false;
            if (!Equals(other.URBrace_Splice_Bolts_spaV, URBrace_Splice_Bolts_spaV)) return false;
            if (!Equals(other.URBrace_Splice_Leh, URBrace_Splice_Leh)) return false;
            if (!Equals(other.URBrace_Splice_Lev, URBrace_Splice_Lev)) return false;
            if (!Equals(other.URBrace_Splice_t, URBrace_Splice_t)) return false;
            if (!Equals(other.URBrace_Splice_Bolts_bolt, URBrace_Splice_Bolts_bolt)) return false;
            if (!Equals(other.URBrace_Splice_Bolts_bolt_HT, URBrace_Splice_Bolts_bolt_HT)) return false;
            if (!Equals(other.URBrace_Splice_Bolts_bolt_VertSlot, URBrace_Splice_Bolts_bolt_VertSlot)) return false;
            if (!Equals(other.URBrace_Splice_Double, URBrace_Splice_Double)) return false;
            if (!Equals(other.URBrace_Splice_Ecc, URBrace_Splice_Ecc)) return false;
            // The clip type is compared as an enum, so two connections with different clip types
            // differ even when every CA and SP value matches.
            if (!Equals(other.URColCnx_ClipType, URColCnx_ClipType)) return false;
            if (!Equals(other.URBrace_GussetPlate_sC, URBrace_GussetPlate_sC)) return false;
            if (!Equals(other.URColCnx_SP_tp, URColCnx_SP_tp)) return false;
            if (!Equals(other.URColCnx_SP_Material, URColCnx_SP_Material)) return false;
            if (!Equals(other.URColCnx_SP_BP_bolts_nrow, URColCnx_SP_BP_bolts_nrow)) return false;
            if (!Equals(other.URColCnx_SP_BP_bolts_ncol, URColCnx_SP_BP_bolts_ncol)) return false;
            if (!Equals(other.URColCnx_SP_BP_bolts_spaH, URColCnx_SP_BP_bolts_spaH)) return false;
            if (!Equals(other.URColCnx_SP_BP_bolts_spaV, URColCnx_SP_BP_bolts_spaV)) return false;
            if (!Equals(other.URColCnx_SP_BP_Lev, URColCnx_SP_BP_Lev)) return false;
            if (!Equals(other.URColCnx_SP_BP_Leh, URColCnx_SP_BP_Leh)) return false;
            if (!Equals(other.URColCnx_SP_a, URColCnx_SP_a)) return false;
            if (!Equals(other.URColCnx_SP_BP_bolts_bolt, URColCnx_SP_BP_bolts_bolt)) return false;
            if (!Equals(other.URColCnx_SP_BP_bolts_bolt_HT, URColCnx_SP_BP_bolts_bolt_HT)) return false;
            if (!Equals(other.URColCnx_SP_BP_bolts_bolt_VertSlot, URColCnx_SP_BP_bolts_bolt_VertSlot)) return false;
            if (!Equals(other.URColCnx_SP_SP_welds_Weld, URColCnx_SP_SP_welds_Weld)) return false;
            if (!Equals(other.URColCnx_SP_SP_welds_Weld_D, URColCnx_SP_SP_welds_Weld_D)) return false;
            if (!Equals(other.URColCnx_SP_Eccentricity, URColCnx_SP_Eccentricity)) return false;
            if (!Equals(other.URColCnx_DW_BP_welds_Weld, URColCnx_DW_BP_welds_Weld)) return false;
            if (!Equals(other.URColCnx_DW_BP_welds_Weld_D, URColCnx_DW_BP_welds_Weld_D)) return false;
            if (!Equals(other.URColCnx_CA_Angle, URColCnx_CA_Angle)) return false;
            if (!Equals(other.URColCnx_CA_Material, URColCnx_CA_Material)) return false;
            if (!Equals(other.URColCnx_CA_LongSideOnSupport, URColCnx_CA_LongSideOnSupport)) return false;
            if (!Equals(other.URColCnx_CA_Eccentricity, URColCnx_CA_Eccentricity)) return false;
            if (!Equals(other.URColCnx_CA_WeldedToSupport, URColCnx_CA_WeldedToSupport)) return false;
            if (!Equals(other.URColCnx_CA_Gage, URColCnx_CA_Gage)) return false;
            if (!Equals(other.URColCnx_CA_SP_bolts_nrow, URColCnx_CA_SP_bolts_nrow)) return false;
            if (!Equals(other.URColCnx_CA_SP_bolts_ncol, URColCnx_CA_SP_bolts_ncol)) return false;
            if (!Equals(other.URColCnx_CA_SP_bolts_spaH, URColCnx_CA_SP_bolts_spaH)) return false;
            if (!Equals(other.URColCnx_CA_SP_bolts_spaV, URColCnx_CA_SP_bolts_spaV)) return false;
            if (!Equals(other.URColCnx_CA_SP_Leh, URColCnx_CA_SP_Leh)) return false;
            if (!Equals(other.URColCnx_CA_SP_Lev, URColCnx_CA_SP_Lev)) return false;
            if (!Equals(other.URColCnx_CA_SP_bolts_bolt, URColCnx_CA_SP_bolts_bolt)) return false;
            if (!Equals(other.URColCnx_CA_SP_bolts_bolt_HT, URColCnx_CA_SP_bolts_bolt_HT)) return false;
            if (!Equals(other.URColCnx_CA_SP_bolts_bolt_VertSlot, URColCnx_CA_SP_bolts_bolt_VertSlot)) return false;
            if (!Equals(other.URColCnx_CA_SP_welds_Weld, URColCnx_CA_SP_welds_Weld)) return false;
            if (!Equals(other.URColCnx_CA_SP_welds_Weld_D, URColCnx_CA_SP_welds_Weld_D)) return false;
            if (!Equals(other.URColCnx_CA_WeldedToBeam, URColCnx_CA_WeldedToBeam)) return false;
            if (!Equals(other.URColCnx_CA_BP_bolts_nrow, URColCnx_CA_BP_bolts_nrow)) return false;
            if (!Equals(other.URColCnx_CA_BP_bolts_ncol, URColCnx_CA_BP_bolts_ncol)) return false;
            if (!Equals(other.URColCnx_CA_BP_bolts_spaH, URColCnx_CA_BP_bolts_spaH)) return false;
            if (!Equals(other.URColCnx_CA_BP_bolts_spaV, URColCnx_CA_BP_bolts_spaV)) return false;
            if (!Equals(other.URColCnx_CA_BP_Leh, URColCnx_CA_BP_Leh)) return false;
            if (!Equals(other.URColCnx_CA_BP_Lev, URColCnx_CA_BP_Lev)) return false;
            if (!Equals(other.URColCnx_CA_BP_bolts_bolt, URColCnx_CA_BP_bolts_bolt)) return false;
            if (!Equals(other.URColCnx_CA_BP_bolts_bolt_HT, URColCnx_CA_BP_bolts_bolt_HT)) return false;
            if (!Equals(other.URColCnx_CA_BP_bolts_bolt_VertSlot, URColCnx_CA_BP_bolts_bolt_VertSlot)) return false;
            if (!Equals(other.URColCnx_CA_BP_welds_Weld, URColCnx_CA_BP_welds_Weld)) return false;
            if (!Equals(other.URColCnx_CA_BP_welds_Weld_D, URColCnx_CA_BP_welds_Weld_D)) return false;
            if (!Equals(other.URColCnx_CA_SP_L, URColCnx_CA_SP_L)) return false;
            if (!Equals(other.URBeamCnx_DW_BP_welds_Weld, URBeamCnx_DW_BP_welds_Weld)) return false;
            if (!Equals(other.URBeamCnx_DW_BP_welds_Weld_D, URBeamCnx_DW_BP_welds_Weld_D)) return false;
            // The upper left block is compared in the same order as the upper right block.
            if (!Equals(other.ULBrace_GussetPlate_t, ULBrace_GussetPlate_t)) return false;
            if (!Equals(other.ULBrace_GussetPlate_Material, ULBrace_GussetPlate_Material)) return false;
            if (!Equals(other.ULBrace_GussetPlate_VerLength, ULBrace_GussetPlate_VerLength)) return false;
            if (!Equals(other.ULBrace_GussetPlate_HorLength, ULBrace_GussetPlate_HorLength)) return false;
            if (!Equals(other.ULBrace_WithReinforcementArea, ULBrace_WithReinforcementArea)) return false;
            if (!Equals(other.ULBrace_ReinforcementThickness, ULBrace_ReinforcementThickness)) return false;
            if (!Equals(other.ULBrace_ReinforcementHeight, ULBrace_ReinforcementHeight)) return false;
            if (!Equals(other.ULBrace_ReinforcementLength, ULBrace_ReinforcementLength)) return false;
            if (!Equals(other.ULBrace_ReinforcementWeld, ULBrace_ReinforcementWeld)) return false;
            if (!Equals(other.ULBrace_ReinforcementWeldD, ULBrace_ReinforcementWeldD)) return false;
            if (!Equals(other.ULBrace_s, ULBrace_s)) return false;
            if (!Equals(other.ULBrace_WithAngles, ULBrace_WithAngles)) return false;
            if (!Equals(other.ULBrace_WithPlates, ULBrace_WithPlates)) return false;
            if (!Equals(other.ULBrace_DC_Welded, ULBrace_DC_Welded)) return false;
            if (!Equals(other.ULBrace_DC_Bolts_bolt, ULBrace_DC_Bolts_bolt)) return false;
            if (!Equals(other.ULBrace_DC_Bolts_bolt_HT, ULBrace_DC_Bolts_bolt_HT)) return false;
            if (!Equals(other.ULBrace_DC_Bolts_bolt_VertSlot, ULBrace_DC_Bolts_bolt_VertSlot)) return false;
            if (!Equals(other.ULBrace_DC_Bolts_ncol, ULBrace_DC_Bolts_ncol)) return false;
            if (!Equals(other.ULBrace_DC_Bolts_nrow, ULBrace_DC_Bolts_nrow)) return false;
            if (!Equals(other.ULBrace_DC_Bolts_spaH, ULBrace_DC_Bolts_spaH)) return false;
            if (!Equals(other.ULBrace_DC_Bolts_spaV, ULBrace_DC_Bolts_spaV)) return false;
            if (!Equals(other.ULBrace_DC_Leh, ULBrace_DC_Leh)) return false;
            if (!Equals(other.ULBrace_DC_Lev, ULBrace_DC_Lev)) return false;
            if (!Equals(other.ULBrace_DC_Toe_L, ULBrace_DC_Toe_L)) return false;
            if (!Equals(other.ULBrace_DC_Heel_L, ULBrace_DC_Heel_L)) return false;
            if (!Equals(other.ULBrace_DC_Weld, ULBrace_DC_Weld)) return false;
            if (!Equals(other.ULBrace_DC_Weld_D, ULBrace_DC_Weld_D)) return false;
            if (!Equals(other.ULBrace_DC_s, ULBrace_DC_s)) return false;
            if (!Equals(other.ULBrace_DC_EndConnectionType, ULBrace_DC_EndConnectionType)) return false;
            if (!Equals(other.ULBrace_DC_EndTeeConnectorType, ULBrace_DC_EndTeeConnectorType)) return false;
            if (!Equals(other.ULBrace_DC_EndTeeConnectorMaterial, ULBrace_DC_EndTeeConnectorMaterial)) return false;
            if (!Equals(other.ULBrace_DC_EndTeeSection, ULBrace_DC_EndTeeSection)) return false;
            if (!Equals(other.ULBrace_DC_EndTeePlateThickness, ULBrace_DC_EndTeePlateThickness)) return false;
            if (!Equals(other.ULBrace_DC_EndPlateMaterial, ULBrace_DC_EndPlateMaterial)) return false;
            if (!Equals(other.ULBrace_DC_EndPlateThickness, ULBrace_DC_EndPlateThickness)) return false;
            if (!Equals(other.ULBrace_DC_EndWeld, ULBrace_DC_EndWeld)) return false;
            if (!Equals(other.ULBrace_DC_EndWeld_D, ULBrace_DC_EndWeld_D)) return false;
            if (!Equals(other.ULBraceDirectlyBoltedEndPlateSlottedWeldLength, ULBraceDirectlyBoltedEndPlateSlottedWeldLength)) return false;
            if (!Equals(other.ULBrace_Claw_Angle, ULBrace_Claw_Angle)) return false;
            if (!Equals(other.ULBrace_Claw_Material, ULBrace_Claw_Material)) return false;
            if (!Equals(other.ULBrace_Claw_LSOGus, ULBrace_Claw_LSOGus)) return false;
            if (!Equals(other.ULBrace_Claw_Bolts_nrow, ULBrace_Claw_Bolts_nrow)) return false;
            if (!Equals(other.ULBrace_Claw_Gage, ULBrace_Claw_Gage)) return false;
            if (!Equals(other.ULBrace_Claw_Bolts_spaV, ULBrace_Claw_Bolts_spaV)) return false;
            if (!Equals(other.ULBrace_Claw_Bolts_bolt, ULBrace_Claw_Bolts_bolt)) return false;
            if (!Equals(other.ULBrace_Claw_Bolts_bolt_HT, ULBrace_Claw_Bolts_bolt_HT)) return false;
            if (!Equals(other.ULBrace_Claw_Bolts_bolt_VertSlot, ULBrace_Claw_Bolts_bolt_VertSlot)) return false;
            if (!Equals(other.ULBrace_Claw_Leh, ULBrace_Claw_Leh)) return false;
            if (!Equals(other.ULBrace_Claw_Lev, ULBrace_Claw_Lev)) return false;
            if (!Equals(other.ULBrace_Claw_Ecc, ULBrace_Claw_Ecc)) return false;
            if (!Equals(other.ULBrace_Splice_Material, ULBrace_Splice_Material)) return false;
            if (!Equals(other.ULBrace_Splice_Bolts_ncol, ULBrace_Splice_Bolts_ncol)) return false;
            if (!Equals(other.ULBrace_Splice_Bolts_nrow, ULBrace_Splice_Bolts_nrow)) return false;
            if (!Equals(other.ULBrace_Splice_Bolts_spaH, ULBrace_Splice_Bolts_spaH)) return false;
            if (!Equals(other.ULBrace_Splice_Bolts_spaV, ULBrace_Splice_Bolts_spaV)) return false;
            if (!Equals(other.ULBrace_Splice_Leh, ULBrace_Splice_Leh)) return false;
            if (!Equals(other.ULBrace_Splice_Lev, ULBrace_Splice_Lev)) return false;
            if (!Equals(other.ULBrace_Splice_t, ULBrace_Splice_t)) return false;
            if (!Equals(other.ULBrace_Splice_Bolts_bolt, ULBrace_Splice_Bolts_bolt)) return false;
            if (!Equals(other.ULBrace_Splice_Bolts_bolt_HT, ULBrace_Splice_Bolts_bolt_HT)) return false;
            if (!Equals(other.ULBrace_Splice_Bolts_bolt_VertSlot, ULBrace_Splice_Bolts_bolt_VertSlot)) return false;
            if (!Equals(other.ULBrace_Splice_Double, ULBrace_Splice_Double)) return false;
            if (!Equals(other.ULBrace_Splice_Ecc, ULBrace_Splice_Ecc)) return false;
            if (!Equals(other.ULColCnx_ClipType, ULColCnx_ClipType)) return false;
            if (!Equals(other.ULBrace_GussetPlate_sC, ULBrace_GussetPlate_sC)) return false;
            if (!Equals(other.ULColCnx_SP_tp, ULColCnx_SP_tp)) return false;
            if (!Equals(other.ULColCnx_SP_Material, ULColCnx_SP_Material)) return false;
            if (!Equals(other.ULColCnx_SP_BP_bolts_nrow, ULColCnx_SP_BP_bolts_nrow)) return false;
            if (!Equals(other.ULColCnx_SP_BP_bolts_ncol, ULColCnx_SP_BP_bolts_ncol)) return false;
            if (!Equals(other.ULColCnx_SP_BP_bolts_spaH, ULColCnx_SP_BP_bolts_spaH)) return false;
            if (!Equals(other.ULColCnx_SP_BP_bolts_spaV, ULColCnx_SP_BP_bolts_spaV)) return false;
            if (!Equals(other.ULColCnx_SP_BP_Lev, ULColCnx_SP_BP_Lev)) return false;
            if (!Equals(other.ULColCnx_SP_BP_Leh, ULColCnx_SP_BP_Leh)) return false;
            if (!Equals(other.ULColCnx_SP_a, ULColCnx_SP_a)) return false;
            if (!Equals(other.ULColCnx_SP_BP_bolts_bolt, ULColCnx_SP_BP_bolts_bolt)) return false;
            if (!Equals(other.ULColCnx_SP_BP_bolts_bolt_HT, ULColCnx_SP_BP_bolts_bolt_HT)) return false;
            if (!Equals(other.ULColCnx_SP_BP_bolts_bolt_VertSlot, ULColCnx_SP_BP_bolts_bolt_VertSlot)) return false;
            if (!Equals(other.ULColCnx_SP_SP_welds_Weld, ULColCnx_SP_SP_welds_Weld)) return false;
            if (!Equals(other.ULColCnx_SP_SP_welds_Weld_D, ULColCnx_SP_SP_welds_Weld_D)) return false;
            if (!Equals(other.ULColCnx_SP_Eccentricity, ULColCnx_SP_Eccentricity)) return false;
            if (!Equals(other.ULColCnx_DW_BP_welds_Weld, ULColCnx_DW_BP_welds_Weld)) return false;
            if (!Equals(other.ULColCnx_DW_BP_welds_Weld_D, ULColCnx_DW_BP_welds_Weld_D)) return false;
            if (!Equals(other.ULColCnx_CA_Angle, ULColCnx_CA_Angle)) return false;
            if (!Equals(other.ULColCnx_CA_Material, ULColCnx_CA_Material)) return false;
            if (!Equals(other.ULColCnx_CA_LongSideOnSupport, ULColCnx_CA_LongSideOnSupport)) return false;
            if (!Equals(other.ULColCnx_CA_Eccentricity, ULColCnx_CA_Eccentricity)) return false;
            if (!Equals(other.ULColCnx_CA_WeldedToSupport, ULColCnx_CA_WeldedToSupport)) return false;
            if (!Equals(other.ULColCnx_CA_Gage, ULColCnx_CA_Gage)) return false;
            if (!Equals(other.ULColCnx_CA_SP_bolts_nrow, ULColCnx_CA_SP_bolts_nrow)) return false;
            if (!Equals(other.ULColCnx_CA_SP_bolts_ncol, ULColCnx_CA_SP_bolts_ncol)) return false;
            if (!Equals(other.ULColCnx_CA_SP_bolts_spaH, ULColCnx_CA_SP_bolts_spaH)) return false;
            if (!Equals(other.ULColCnx_CA_SP_bolts_spaV, ULColCnx_CA_SP_bolts_spaV)) return false;
            if (!Equals(other.ULColCnx_CA_SP_Leh, ULColCnx_CA_SP_Leh)) return false;
            if (!Equals(other.ULColCnx_CA_SP_Lev, ULColCnx_CA_SP_Lev)) return false;
            if (!Equals(other.ULColCnx_CA_SP_bolts_bolt, ULColCnx_CA_SP_bolts_bolt)) return false;
            if (!Equals(other.ULColCnx_CA_SP_bolts_bolt_HT, ULColCnx_CA_SP_bolts_bolt_HT)) return false;
            if (!Equals(other.ULColCnx_CA_SP_bolts_bolt_VertSlot, ULColCnx_CA_SP_bolts_bolt_VertSlot)) return false;
            if (!Equals(other.ULColCnx_CA_SP_welds_Weld, ULColCnx_CA_SP_welds_Weld)) return false;
            if (!Equals(other.ULColCnx_CA_SP_welds_Weld_D, ULColCnx_CA_SP_welds_Weld_D)) return false;
            if (!Equals(other.ULColCnx_CA_WeldedToBeam, ULColCnx_CA_WeldedToBeam)) return false;
            if (!Equals(other.ULColCnx_CA_BP_bolts_nrow, ULColCnx_CA_BP_bolts_nrow)) return false;
            if (!Equals(other.ULColCnx_CA_BP_bolts_ncol, ULColCnx_CA_BP_bolts_ncol)) return false;
            if (!Equals(other.ULColCnx_CA_BP_bolts_spaH, ULColCnx_CA_BP_bolts_spaH)) return false;
            if (!Equals(other.ULColCnx_CA_BP_bolts_spaV, ULColCnx_CA_BP_bolts_spaV)) return false;
            if (!Equals(other.ULColCnx_CA_BP_Leh, ULColCnx_CA_BP_Leh)) return false;
            if (!Equals(other.ULColCnx_CA_BP_Lev, ULColCnx_CA_BP_Lev)) return false;
            if (!Equals(other.ULColCnx_CA_BP_bolts_bolt, ULColCnx_CA_BP_bolts_bolt)) return false;
            if (!Equals(other.ULColCnx_CA_BP_bolts_bolt_HT, ULColCnx_CA_BP_bolts_bolt_HT)) return false;
            if (!Equals(other.ULColCnx_CA_BP_bolts_bolt_VertSlot, ULColCnx_CA_BP_bolts_bolt_VertSlot)) return false;
            if (!Equals(other.ULColCnx_CA_BP_welds_Weld, ULColCnx_CA_BP_welds_Weld)) return false;
            if (!Equals(other.ULColCnx_CA_BP_welds_Weld_D, ULColCnx_CA_BP_welds_Weld_D)) return false;
            if (!Equals(other.ULColCnx_CA_SP_L, ULColCnx_CA_SP_L)) return false;
            if (!Equals(other.ULBeamCnx_DW_BP_welds_Weld, ULBeamCnx_DW_BP_welds_Weld)) return false;
            if (!Equals(other.ULBeamCnx_DW_BP_welds_Weld_D, ULBeamCnx_DW_BP_welds_Weld_D)) return false;
            // The last three checks are Manual and the two connector types, in the order they are
            // declared.
            if (!Equals(other.Manual, Manual)) return false;
            if (!Equals(other.URBrace_ConnectorType, URBrace_ConnectorType)) return false;
            if (!Equals(other.ULBrace_ConnectorType, ULBrace_ConnectorType)) return false;
            // Reached only when every listed descriptor matches.
            return true;
        }

        /// <summary>
        /// Copies base data first, then every descriptor, then Loads. The explicit cast on Target
        /// throws InvalidCastException when the target is any other connection type, and throws
        /// nothing for null, which fails later at the first assignment.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            // The base data goes first so that the descriptor assignments below come last and win
            // over anything the base copy might set.
            base.CopyDataTo(Target);
            // No type check is made before the cast, so only a GPlateBP target works.
            GPlateBP t = (GPlateBP)Target;
            // Each property is assigned in the same order as EqualData checks them. A new
            // descriptor has to be added to Save, Load, EqualData and this method alike.
            t.HasURBrace = HasURBrace;
            t.HasULBrace = HasULBrace;
            t.ColumnSection = ColumnSection;
            t.ColumnMaterial = ColumnMaterial;
            t.ColumnOrientation = ColumnOrientation;
            t.SupportingMemberFlangePosition = SupportingMemberFlangePosition;
            t.ColumnInverted = ColumnInverted;
            t.ColumnLongitudinalOffset = ColumnLongitudinalOffset;
            t.ColumnTransversalOffset = ColumnTransversalOffset;
            t.ConsiderOppositeStiffener = ConsiderOppositeStiffener;
            t.OppositeStiffenerDimOnColumn = OppositeStiffenerDimOnColumn;
            t.OppositeStiffenerDimOnBasePlate = OppositeStiffenerDimOnBasePlate;
            t.OppositeStiffenerWeld = OppositeStiffenerWeld;
            t.OppositeStiffenerWeldD = OppositeStiffenerWeldD;
            t.URBrace_Section = URBrace_Section;
            t.URBrace_Material = URBrace_Material;
            t.URBrace_SlopeAngle = URBrace_SlopeAngle;
            t.URBrace_Rotation = URBrace_Rotation;
            t.URBrace_DoubleSection = URBrace_DoubleSection;
            t.URBrace_OSL = URBrace_OSL;
            t.URBrace_LSOG = URBrace_LSOG;
            t.URBrace_Invert = URBrace_Invert;
            t.URBrace_dV = URBrace_dV;
            t.URBrace_Length = URBrace_Length;
            t.URBrace_WP_x = URBrace_WP_x;
            t.URBrace_WP_y = URBrace_WP_y;
            t.URBrace_GussetPlate_Le = URBrace_GussetPlate_Le;
            t.URBrace_GussetPlate_LeS = URBrace_GussetPlate_LeS;
            t.URBrace_GussetPlate_LeI = URBrace_GussetPlate_LeI;
            t.ULBrace_Section = ULBrace_Section;
            t.ULBrace_Material = ULBrace_Material;
            t.ULBrace_SlopeAngle = ULBrace_SlopeAngle;
            t.ULBrace_Rotation = ULBrace_Rotation;
            t.ULBrace_DoubleSection = ULBrace_DoubleSection;
            t.ULBrace_OSL = ULBrace_OSL;
            t.ULBrace_LSOG = ULBrace_LSOG;
            t.ULBrace_Invert = ULBrace_Invert;
            t.ULBrace_dV = ULBrace_dV;
            t.ULBrace_Length = ULBrace_Length;
            t.ULBrace_WP_x = ULBrace_WP_x;
            t.ULBrace_WP_y = ULBrace_WP_y;
            t.ULBrace_GussetPlate_Le = ULBrace_GussetPlate_Le;
            t.ULBrace_GussetPlate_LeS = ULBrace_GussetPlate_LeS;
            t.ULBrace_GussetPlate_LeI = ULBrace_GussetPlate_LeI;
            // The base plate, support and anchor group is copied here, in the same order as in
            // Save.
            t.BasePlateLocation = BasePlateLocation;
            t.BasePlateLongitudinalOffset = BasePlateLongitudinalOffset;
            t.BasePlateTransversalOffset = BasePlateTransversalOffset;
            t.BasePlateLongitudinalDim = BasePlateLongitudinalDim;
            t.BasePlateTransversalDim = BasePlateTransversalDim;
            t.BasePlateThickness = BasePlateThickness;
            t.BasePlateMaterial = BasePlateMaterial;
            t.BasePlateWeld = BasePlateWeld;
            t.BasePlateWeldD = BasePlateWeldD;
            t.OverrideConcreteAreaPlateAreaRatio = OverrideConcreteAreaPlateAreaRatio;
            t.ConcreteAreaPlateAreaRatio = ConcreteAreaPlateAreaRatio;
            t.SupportWithPedestal = SupportWithPedestal;
            t.SupportPedestalLongitudinalDim = SupportPedestalLongitudinalDim;
            t.SupportPedestalTransversalDim = SupportPedestalTransversalDim;
            t.SupportLongitudinalDim = SupportLongitudinalDim;
            t.SupportTransversalDim = SupportTransversalDim;
            t.SupportThickness = SupportThickness;
            t.SupportMaterial = SupportMaterial;
            t.SupportConsiderGrout = SupportConsiderGrout;
            t.SupportGroutThickness = SupportGroutThickness;
            t.AnchorGeometry = AnchorGeometry;
            t.AnchorsNrRows = AnchorsNrRows;
            t.AnchorsNrPerRow = AnchorsNrPerRow;
            t.AnchorsLeV = AnchorsLeV;
            t.AnchorsLeH = AnchorsLeH;
            t.AnchorsSpa = AnchorsSpa;
            t.AnchorType = AnchorType;
            t.AnchorLockNutProvided = AnchorLockNutProvided;
            t.Anchor = Anchor;
            t.AnchorsLength = AnchorsLength;
            t.AnchorMaterial = AnchorMaterial;
            t.URBrace_GussetPlate_t = URBrace_GussetPlate_t;
            t.URBrace_GussetPlate_Material = URBrace_GussetPlate_Material;
            t.URBrace_GussetPlate_VerLength = URBrace_GussetPlate_VerLength;
            t.URBrace_GussetPlate_HorLength = URBrace_GussetPlate_HorLength;
            t.URBrace_WithReinforcementArea = URBrace_WithReinforcementArea;
            t.URBrace_ReinforcementThickness = URBrace_ReinforcementThickness;
            t.URBrace_ReinforcementHeight = URBrace_ReinforcementHeight;
            t.URBrace_ReinforcementLength = URBrace_ReinforcementLength;
            t.URBrace_ReinforcementWeld = URBrace_ReinforcementWeld;
            t.URBrace_ReinforcementWeldD = URBrace_ReinforcementWeldD;
            t.URBrace_s = URBrace_s;
            t.URBrace_WithAngles = URBrace_WithAngles;
            t.URBrace_WithPlates = URBrace_WithPlates;
            t.URBrace_DC_Welded = URBrace_DC_Welded;
            t.URBrace_DC_Bolts_bolt = URBrace_DC_Bolts_bolt;
            t.URBrace_DC_Bolts_bolt_HT = URBrace_DC_Bolts_bolt_HT;
            t.URBrace_DC_Bolts_bolt_VertSlot = URBrace_DC_Bolts_bolt_VertSlot;
            t.URBrace_DC_Bolts_ncol = URBrace_DC_Bolts_ncol;
            t.URBrace_DC_Bolts_nrow = URBrace_DC_Bolts_nrow;
            t.URBrace_DC_Bolts_spaH = URBrace_DC_Bolts_spaH;
            t.URBrace_DC_Bolts_spaV = URBrace_DC_Bolts_spaV;
            t.URBrace_DC_Leh = URBrace_DC_Leh;
            t.URBrace_DC_Lev = URBrace_DC_Lev;
            t.URBrace_DC_Toe_L = URBrace_DC_Toe_L;
            t.URBrace_DC_Heel_L = URBrace_DC_Heel_L;
            t.URBrace_DC_Weld = URBrace_DC_Weld;
            t.URBrace_DC_Weld_D = URBrace_DC_Weld_D;
            t.URBrace_DC_s = URBrace_DC_s;
            t.URBrace_DC_EndConnectionType = URBrace_DC_EndConnectionType;
            t.URBrace_DC_EndTeeConnectorType = URBrace_DC_EndTeeConnectorType;
            t.URBrace_DC_EndTeeConnectorMaterial = URBrace_DC_EndTeeConnectorMaterial;
            t.URBrace_DC_EndTeeSection = URBrace_DC_EndTeeSection;
            t.URBrace_DC_EndTeePlateThickness = URBrace_DC_EndTeePlateThickness;
            t.URBrace_DC_EndPlateMaterial = URBrace_DC_EndPlateMaterial;
            t.URBrace_DC_EndPlateThickness = URBrace_DC_EndPlateThickness;
            t.URBrace_DC_EndWeld = URBrace_DC_EndWeld;
            t.URBrace_DC_EndWeld_D = URBrace_DC_EndWeld_D;
            t.URBraceDirectlyBoltedEndPlateSlottedWeldLength = URBraceDirectlyBoltedEndPlateSlottedWeldLength;
            t.URBrace_Claw_Angle = URBrace_Claw_Angle;
            t.URBrace_Claw_Material = URBrace_Claw_Material;
            t.URBrace_Claw_LSOGus = URBrace_Claw_LSOGus;
            t.URBrace_Claw_Bolts_nrow = URBrace_Claw_Bolts_nrow;
            t.URBrace_Claw_Gage = URBrace_Claw_Gage;
            t.URBrace_Claw_Bolts_spaV = URBrace_Claw_Bolts_spaV;
            t.URBrace_Claw_Bolts_bolt = URBrace_Claw_Bolts_bolt;
            t.URBrace_Claw_Bolts_bolt_HT = URBrace_Claw_Bolts_bolt_HT;
            t.URBrace_Claw_Bolts_bolt_VertSlot = URBrace_Claw_Bolts_bolt_VertSlot;
            t.URBrace_Claw_Leh = URBrace_Claw_Leh;
            t.URBrace_Claw_Lev = URBrace_Claw_Lev;
            t.URBrace_Claw_Ecc = URBrace_Claw_Ecc;
            t.URBrace_Splice_Material = URBrace_Splice_Material;
            t.URBrace_Splice_Bolts_ncol = URBrace_Splice_Bolts_ncol;
            t.URBrace_Splice_Bolts_nrow = URBrace_Splice_Bolts_nrow;
            t.URBrace_Splice_Bolts_spaH = URBrace_Splice_Bolts_spaH;
            t.URBrace_Splice_Bolts_spaV = URBrace_Splice_Bolts_spaV;
            t.URBrace_Splice_Leh = URBrace_Splice_Leh;
            t.URBrace_Splice_Lev = URBrace_Splice_Lev;
            t.URBrace_Splice_t = URBrace_Splice_t;
            t.URBrace_Splice_Bolts_bolt = URBrace_Splice_Bolts_bolt;
            t.URBrace_Splice_Bolts_bolt_HT = URBrace_Splice_Bolts_bolt_HT;
            t.URBrace_Splice_Bolts_bolt_VertSlot = URBrace_Splice_Bolts_bolt_VertSlot;
            t.URBrace_Splice_Double = URBrace_Splice_Double;
            t.URBrace_Splice_Ecc = URBrace_Splice_Ecc;
            // Clip types and connection types are copied as enum values, and the visibility
            // methods on the target then give the same results as on this instance.
            t.URColCnx_ClipType = URColCnx_ClipType;
            t.URBrace_GussetPlate_sC = URBrace_GussetPlate_sC;
            t.URColCnx_SP_tp = URColCnx_SP_tp;
            t.URColCnx_SP_Material = URColCnx_SP_Material;
            t.URColCnx_SP_BP_bolts_nrow = URColCnx_SP_BP_bolts_nrow;
            t.URColCnx_SP_BP_bolts_ncol = URColCnx_SP_BP_bolts_ncol;
            t.URColCnx_SP_BP_bolts_spaH = URColCnx_SP_BP_bolts_spaH;
            t.URColCnx_SP_BP_bolts_spaV = URColCnx_SP_BP_bolts_spaV;
            t.URColCnx_SP_BP_Lev = URColCnx_SP_BP_Lev;
            t.URColCnx_SP_BP_Leh = URColCnx_SP_BP_Leh;
            t.URColCnx_SP_a = URColCnx_SP_a;
            t.URColCnx_SP_BP_bolts_bolt = URColCnx_SP_BP_bolts_bolt;
            t.URColCnx_SP_BP_bolts_bolt_HT = URColCnx_SP_BP_bolts_bolt_HT;
            t.URColCnx_SP_BP_bolts_bolt_VertSlot = URColCnx_SP_BP_bolts_bolt_VertSlot;
            t.URColCnx_SP_SP_welds_Weld = URColCnx_SP_SP_welds_Weld;
            t.URColCnx_SP_SP_welds_Weld_D = URColCnx_SP_SP_welds_Weld_D;
            t.URColCnx_SP_Eccentricity = URColCnx_SP_Eccentricity;
            t.URColCnx_DW_BP_welds_Weld = URColCnx_DW_BP_welds_Weld;
            t.URColCnx_DW_BP_welds_Weld_D = URColCnx_DW_BP_welds_Weld_D;
            t.URColCnx_CA_Angle = URColCnx_CA_Angle;
            t.URColCnx_CA_Material = URColCnx_CA_Material;
            t.URColCnx_CA_LongSideOnSupport = URColCnx_CA_LongSideOnSupport;
            t.URColCnx_CA_Eccentricity = URColCnx_CA_Eccentricity;
            t.URColCnx_CA_WeldedToSupport = URColCnx_CA_WeldedToSupport;
            t.URColCnx_CA_Gage = URColCnx_CA_Gage;
            t.URColCnx_CA_SP_bolts_nrow = URColCnx_CA_SP_bolts_nrow;
            t.URColCnx_CA_SP_bolts_ncol = URColCnx_CA_SP_bolts_ncol;
            t.URColCnx_CA_SP_bolts_spaH = URColCnx_CA_SP_bolts_spaH;
            t.URColCnx_CA_SP_bolts_spaV = URColCnx_CA_SP_bolts_spaV;
            t.URColCnx_CA_SP_Leh = URColCnx_CA_SP_Leh;
            t.URColCnx_CA_SP_Lev = URColCnx_CA_SP_Lev;
            t.URColCnx_CA_SP_bolts_bolt = URColCnx_CA_SP_bolts_bolt;
            t.URColCnx_CA_SP_bolts_bolt_HT = URColCnx_CA_SP_bolts_bolt_HT;
            t.URColCnx_CA_SP_bolts_bolt_VertSlot = URColCnx_CA_SP_bolts_bolt_VertSlot;
            t.URColCnx_CA_SP_welds_Weld = URColCnx_CA_SP_welds_Weld;
            t.URColCnx_CA_SP_welds_Weld_D = URColCnx_CA_SP_welds_Weld_D;
            t.URColCnx_CA_WeldedToBeam = URColCnx_CA_WeldedToBeam;
            t.URColCnx_CA_BP_bolts_nrow = URColCnx_CA_BP_bolts_nrow;
            t.URColCnx_CA_BP_bolts_ncol = URColCnx_CA_BP_bolts_ncol;
            t.URColCnx_CA_BP_bolts_spaH = URColCnx_CA_BP_bolts_spaH;
            t.URColCnx_CA_BP_bolts_spaV = URColCnx_CA_BP_bolts_spaV;
            t.URColCnx_CA_BP_Leh = URColCnx_CA_BP_Leh;
            t.URColCnx_CA_BP_Lev = URColCnx_CA_BP_Lev;
            t.URColCnx_CA_BP_bolts_bolt = URColCnx_CA_BP_bolts_bolt;
            t.URColCnx_CA_BP_bolts_bolt_HT = URColCnx_CA_BP_bolts_bolt_HT;
            t.URColCnx_CA_BP_bolts_bolt_VertSlot = URColCnx_CA_BP_bolts_bolt_VertSlot;
            t.URColCnx_CA_BP_welds_Weld = URColCnx_CA_BP_welds_Weld;
            t.URColCnx_CA_BP_welds_Weld_D = URColCnx_CA_BP_welds_Weld_D;
            t.URColCnx_CA_SP_L = URColCnx_CA_SP_L;
            t.URBeamCnx_DW_BP_welds_Weld = URBeamCnx_DW_BP_welds_Weld;
            t.URBeamCnx_DW_BP_welds_Weld_D = URBeamCnx_DW_BP_welds_Weld_D;
            // The upper left block is copied in the same order as the upper right block.
            t.ULBrace_GussetPlate_t = ULBrace_GussetPlate_t;
            t.ULBrace_GussetPlate_Material = ULBrace_GussetPlate_Material;
            t.ULBrace_GussetPlate_VerLength = ULBrace_GussetPlate_VerLength;
            t.ULBrace_GussetPlate_HorLength = ULBrace_GussetPlate_HorLength;
            t.ULBrace_WithReinforcementArea = ULBrace_WithReinforcementArea;
            t.ULBrace_ReinforcementThickness = ULBrace_ReinforcementThickness;
            t.ULBrace_ReinforcementHeight = ULBrace_ReinforcementHeight;
            t.ULBrace_ReinforcementLength = ULBrace_ReinforcementLength;
            t.ULBrace_ReinforcementWeld = ULBrace_ReinforcementWeld;
            t.ULBrace_ReinforcementWeldD = ULBrace_ReinforcementWeldD;
            t.ULBrace_s = ULBrace_s;
            t.ULBrace_WithAngles = ULBrace_WithAngles;
            t.ULBrace_WithPlates = ULBrace_WithPlates;
            t.ULBrace_DC_Welded = ULBrace_DC_Welded;
            t.ULBrace_DC_Bolts_bolt = ULBrace_DC_Bolts_bolt;
            t.ULBrace_DC_Bolts_bolt_HT = ULBrace_DC_Bolts_bolt_HT;
            t.ULBrace_DC_Bolts_bolt_VertSlot = ULBrace_DC_Bolts_bolt_VertSlot;
            t.ULBrace_DC_Bolts_ncol = ULBrace_DC_Bolts_ncol;
            t.ULBrace_DC_Bolts_nrow = ULBrace_DC_Bolts_nrow;
            t.ULBrace_DC_Bolts_spaH = ULBrace_DC_Bolts_spaH;
            t.ULBrace_DC_Bolts_spaV = ULBrace_DC_Bolts_spaV;
            t.ULBrace_DC_Leh = ULBrace_DC_Leh;
            t.ULBrace_DC_Lev = ULBrace_DC_Lev;
            t.ULBrace_DC_Toe_L = ULBrace_DC_Toe_L;
            t.ULBrace_DC_Heel_L = ULBrace_DC_Heel_L;
            t.ULBrace_DC_Weld = ULBrace_DC_Weld;
            t.ULBrace_DC_Weld_D = ULBrace_DC_Weld_D;
            t.ULBrace_DC_s = ULBrace_DC_s;
            t.ULBrace_DC_EndConnectionType = ULBrace_DC_EndConnectionType;
            t.ULBrace_DC_EndTeeConnectorType = ULBrace_DC_EndTeeConnectorType;
            t.ULBrace_DC_EndTeeConnectorMaterial = ULBrace_DC_EndTeeConnectorMaterial;
            t.ULBrace_DC_EndTeeSection = ULBrace_DC_EndTeeSection;
            t.ULBrace_DC_EndTeePlateThickness = ULBrace_DC_EndTeePlateThickness;
            t.ULBrace_DC_EndPlateMaterial = ULBrace_DC_EndPlateMaterial;
            t.ULBrace_DC_EndPlateThickness = ULBrace_DC_EndPlateThickness;
            t.ULBrace_DC_EndWeld = ULBrace_DC_EndWeld;
            t.ULBrace_DC_EndWeld_D = ULBrace_DC_EndWeld_D;
            t.ULBraceDirectlyBoltedEndPlateSlottedWeldLength = ULBraceDirectlyBoltedEndPlateSlottedWeldLength;
            t.ULBrace_Claw_Angle = ULBrace_Claw_Angle;
            t.ULBrace_Claw_Material = ULBrace_Claw_Material;
            t.ULBrace_Claw_LSOGus = ULBrace_Claw_LSOGus;
            t.ULBrace_Claw_Bolts_nrow = ULBrace_Claw_Bolts_nrow;
            t.ULBrace_Claw_Gage = ULBrace_Claw_Gage;
            t.ULBrace_Claw_Bolts_spaV = ULBrace_Claw_Bolts_spaV;
            t.ULBrace_Claw_Bolts_bolt = ULBrace_Claw_Bolts_bolt;
            t.ULBrace_Claw_Bolts_bolt_HT = ULBrace_Claw_Bolts_bolt_HT;
            t.ULBrace_Claw_Bolts_bolt_VertSlot = ULBrace_Claw_Bolts_bolt_VertSlot;
            t.ULBrace_Claw_Leh = ULBrace_Claw_Leh;
            t.ULBrace_Claw_Lev = ULBrace_Claw_Lev;
            t.ULBrace_Claw_Ecc = ULBrace_Claw_Ecc;
            t.ULBrace_Splice_Material = ULBrace_Splice_Material;
            t.ULBrace_Splice_Bolts_ncol = ULBrace_Splice_Bolts_ncol;
            t.ULBrace_Splice_Bolts_nrow = ULBrace_Splice_Bolts_nrow;
            t.ULBrace_Splice_Bolts_spaH = ULBrace_Splice_Bolts_spaH;
            t.ULBrace_Splice_Bolts_spaV = ULBrace_Splice_Bolts_spaV;
            t.ULBrace_Splice_Leh = ULBrace_Splice_Leh;
            t.ULBrace_Splice_Lev = ULBrace_Splice_Lev;
            t.ULBrace_Splice_t = ULBrace_Splice_t;
            t.ULBrace_Splice_Bolts_bolt = ULBrace_Splice_Bolts_bolt;
            t.ULBrace_Splice_Bolts_bolt_HT = ULBrace_Splice_Bolts_bolt_HT;
            t.ULBrace_Splice_Bolts_bolt_VertSlot = ULBrace_Splice_Bolts_bolt_VertSlot;
            t.ULBrace_Splice_Double = ULBrace_Splice_Double;
            t.ULBrace_Splice_Ecc = ULBrace_Splice_Ecc;
            t.ULColCnx_ClipType = ULColCnx_ClipType;
            t.ULBrace_GussetPlate_sC = ULBrace_GussetPlate_sC;
            t.ULColCnx_SP_tp = ULColCnx_SP_tp;
            t.ULColCnx_SP_Material = ULColCnx_SP_Material;
            t.ULColCnx_SP_BP_bolts_nrow = ULColCnx_SP_BP_bolts_nrow;
            t.ULColCnx_SP_BP_bolts_ncol = ULColCnx_SP_BP_bolts_ncol;
            t.ULColCnx_SP_BP_bolts_spaH = ULColCnx_SP_BP_bolts_spaH;
            t.ULColCnx_SP_BP_bolts_spaV = ULColCnx_SP_BP_bolts_spaV;
            t.ULColCnx_SP_BP_Lev = ULColCnx_SP_BP_Lev;
            t.ULColCnx_SP_BP_Leh = ULColCnx_SP_BP_Leh;
            t.ULColCnx_SP_a = ULColCnx_SP_a;
            t.ULColCnx_SP_BP_bolts_bolt = ULColCnx_SP_BP_bolts_bolt;
            t.ULColCnx_SP_BP_bolts_bolt_HT = ULColCnx_SP_BP_bolts_bolt_HT;
            t.ULColCnx_SP_BP_bolts_bolt_VertSlot = ULColCnx_SP_BP_bolts_bolt_VertSlot;
            t.ULColCnx_SP_SP_welds_Weld = ULColCnx_SP_SP_welds_Weld;
            t.ULColCnx_SP_SP_welds_Weld_D = ULColCnx_SP_SP_welds_Weld_D;
            t.ULColCnx_SP_Eccentricity = ULColCnx_SP_Eccentricity;
            t.ULColCnx_DW_BP_welds_Weld = ULColCnx_DW_BP_welds_Weld;
            t.ULColCnx_DW_BP_welds_Weld_D = ULColCnx_DW_BP_welds_Weld_D;
            t.ULColCnx_CA_Angle = ULColCnx_CA_Angle;
            t.ULColCnx_CA_Material = ULColCnx_CA_Material;
            t.ULColCnx_CA_LongSideOnSupport = ULColCnx_CA_LongSideOnSupport;
            t.ULColCnx_CA_Eccentricity = ULColCnx_CA_Eccentricity;
            t.ULColCnx_CA_WeldedToSupport = ULColCnx_CA_WeldedToSupport;
            t.ULColCnx_CA_Gage = ULColCnx_CA_Gage;
            t.ULColCnx_CA_SP_bolts_nrow = ULColCnx_CA_SP_bolts_nrow;
            t.ULColCnx_CA_SP_bolts_ncol = ULColCnx_CA_SP_bolts_ncol;
            t.ULColCnx_CA_SP_bolts_spaH = ULColCnx_CA_SP_bolts_spaH;
            t.ULColCnx_CA_SP_bolts_spaV = ULColCnx_CA_SP_bolts_spaV;
            t.ULColCnx_CA_SP_Leh = ULColCnx_CA_SP_Leh;
            t.ULColCnx_CA_SP_Lev = ULColCnx_CA_SP_Lev;
            t.ULColCnx_CA_SP_bolts_bolt = ULColCnx_CA_SP_bolts_bolt;
            t.ULColCnx_CA_SP_bolts_bolt_HT = ULColCnx_CA_SP_bolts_bolt_HT;
            t.ULColCnx_CA_SP_bolts_bolt_VertSlot = ULColCnx_CA_SP_bolts_bolt_VertSlot;
            t.ULColCnx_CA_SP_welds_Weld = ULColCnx_CA_SP_welds_Weld;
            t.ULColCnx_CA_SP_welds_Weld_D = ULColCnx_CA_SP_welds_Weld_D;
            t.ULColCnx_CA_WeldedToBeam = ULColCnx_CA_WeldedToBeam;
            t.ULColCnx_CA_BP_bolts_nrow = ULColCnx_CA_BP_bolts_nrow;
            t.ULColCnx_CA_BP_bolts_ncol = ULColCnx_CA_BP_bolts_ncol;
            t.ULColCnx_CA_BP_bolts_spaH = ULColCnx_CA_BP_bolts_spaH;
            t.ULColCnx_CA_BP_bolts_spaV = ULColCnx_CA_BP_bolts_spaV;
            t.ULColCnx_CA_BP_Leh = ULColCnx_CA_BP_Leh;
            t.ULColCnx_CA_BP_Lev = ULColCnx_CA_BP_Lev;
            t.ULColCnx_CA_BP_bolts_bolt = ULColCnx_CA_BP_bolts_bolt;
            t.ULColCnx_CA_BP_bolts_bolt_HT = ULColCnx_CA_BP_bolts_bolt_HT;
            t.ULColCnx_CA_BP_bolts_bolt_VertSlot = ULColCnx_CA_BP_bolts_bolt_VertSlot;
            t.ULColCnx_CA_BP_welds_Weld = ULColCnx_CA_BP_welds_Weld;
            t.ULColCnx_CA_BP_welds_Weld_D = ULColCnx_CA_BP_welds_Weld_D;
            t.ULColCnx_CA_SP_L = ULColCnx_CA_SP_L;
            t.ULBeamCnx_DW_BP_welds_Weld = ULBeamCnx_DW_BP_welds_Weld;
            t.ULBeamCnx_DW_BP_welds_Weld_D = ULBeamCnx_DW_BP_welds_Weld_D;
            // Manual is copied, so the target shows the same gusset length fields.
            t.Manual = Manual;
            t.URBrace_ConnectorType = URBrace_ConnectorType;
            t.ULBrace_ConnectorType = ULBrace_ConnectorType;
            // Loads is copied into the target's existing Loads object, not by replacing the
            // reference, so the target keeps its own instance.
            Loads.CopyDataTo(t.Loads);
        }

        /// <summary>
        /// The joint that the data report reads: the members' sections and materials.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // The explicit cast throws for any joint that is not a GussetBasePlateBracesJoint, the
            // type named in the Design attribute. DesignParameters is not read.
            GussetBasePlateBracesJoint joint = (GussetBasePlateBracesJoint)Joint;
            joint.BasePlateLocation = this.BasePlateLocation;
            joint.BasePlateLongitudinalOffset = this.BasePlateLongitudinalOffset.ToDouble();
            joint.BasePlateTransversalOffset = this.BasePlateTransversalOffset.ToDouble();
            joint.BasePlateLongitudinalDim = this.BasePlateLongitudinalDim.ToDouble();
            joint.BasePlateTransversalDim = this.BasePlateTransversalDim.ToDouble();
            joint.BasePlateThickness = this.BasePlateThickness.ToDouble();
            // Names are resolved through the database indexers. The stored name must match an
            // entry; what happens for a name that is missing depends on the indexer.
            joint.BasePlateMaterial = mDatabase.Materials[this.BasePlateMaterial];
            joint.BasePlateWeld = mDatabase.Welds[this.BasePlateWeld];
            // The weld size int is passed unchanged.
            joint.BasePlateWeldD = this.BasePlateWeldD;
            joint.OverrideConcreteAreaPlateAreaRatio = this.OverrideConcreteAreaPlateAreaRatio;
            joint.ConcreteAreaPlateAreaRatio = this.ConcreteAreaPlateAreaRatio;
            joint.SupportWithPedestal = this.SupportWithPedestal;
            joint.SupportPedestalLongitudinalDim = this.SupportPedestalLongitudinalDim.ToDouble();
            joint.SupportPedestalTransversalDim = this.SupportPedestalTransversalDim.ToDouble();
            joint.SupportLongitudinalDim = this.SupportLongitudinalDim.ToDouble();
            joint.SupportTransversalDim = this.SupportTransversalDim.ToDouble();
            joint.SupportThickness = this.SupportThickness.ToDouble();
            joint.SupportMaterial = mDatabase.Materials[this.SupportMaterial];
            joint.SupportConsiderGrout = this.SupportConsiderGrout;
            joint.SupportGroutThickness = this.SupportGroutThickness.ToDouble();
            // The anchor group is passed as counts, lengths and the enum settings.
            joint.AnchorGeometry = this.AnchorGeometry;
            joint.AnchorsNrRows = this.AnchorsNrRows;
            joint.AnchorsNrPerRow = this.AnchorsNrPerRow;
            joint.AnchorsLeV = this.AnchorsLeV.ToDouble();
            joint.AnchorsLeH = this.AnchorsLeH.ToDouble();
            joint.AnchorsSpa = this.AnchorsSpa.ToDouble();
            joint.AnchorType = this.AnchorType;
            joint.AnchorLockNutProvided = this.AnchorLockNutProvided;
            joint.AnchorsLength = this.AnchorsLength.ToDouble();
            // Both the anchor material and the anchor itself are looked up by name.
            joint.AnchorMaterial = mDatabase.Materials[this.AnchorMaterial];
            joint.Anchor = mDatabase.Anchors[this.Anchor];
            // Only the column is passed from the member data; no brace, gusset or stiffener
            // property is set on the joint here.
            joint.ColumnSection = mDatabase.Sections[this.ColumnSection];
            joint.ColumnMaterial = mDatabase.Materials[this.ColumnMaterial];
            joint.ColumnLongitudinalOffset = this.ColumnLongitudinalOffset.ToDouble();
            joint.ColumnTransversalOffset = this.ColumnTransversalOffset.ToDouble();
            // Called after every assignment, so it runs with all the base plate, support, anchor
            // and column values in place. Moving a field assignment below this call would leave
            // that field out of whatever UpdateData computes.
            joint.UpdateData();
        }

        /// <summary>
        /// The members' sections and materials, from the model joint.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // The model joint arrives as an object and is cast with as, which gives null for any
            // type that is not IModelJointColumnBase.
            var mjnt = ModelJoint as IModelJointColumnBase;
            // The section is taken only when the model joint has a column; otherwise ColumnSection
            // keeps its current value.
            if( mjnt.Column != null ) this.ColumnSection = mjnt.Column.Section;
            // Material follows the same rule as the section. The two are checked separately, and
            // both depend on the same Column reference.
            if( mjnt.Column != null ) this.ColumnMaterial = mjnt.Column.Material;
        }

        /// <summary>
        /// No design changes the data, so the joint gives nothing back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
        }

        /// <summary>
        /// Writes base data, then Loads, then every descriptor under a key equal to its name. Load
        /// reads the same keys, so any key change here must be repeated there or the value will not
        /// load back.
        /// </summary>
        public override void Save(IData Data)
        {
            // The base data is written first, and Load reads it first.
            base.Save(Data);
            // Loads is stored under the name "Loads"; Load reads it back with the same name.
            Loads.SaveToRepository("Loads", Data);
            // Bools, ints, doubles, strings and Quantity values are written as they are. Enums are
            // cast to int first.
            Data.Write("HasURBrace", HasURBrace);
            Data.Write("HasULBrace", HasULBrace);
            Data.Write("ColumnSection", ColumnSection);
            Data.Write("ColumnMaterial", ColumnMaterial);
            // Enums are stored as ints, so renumbering ColumnOrientation's members would change
            // what stored data loads as.
            Data.Write("ColumnOrientation", (int)ColumnOrientation);
            Data.Write("SupportingMemberFlangePosition", (int)SupportingMemberFlangePosition);
            Data.Write("ColumnInverted", ColumnInverted);
            // Quantity values go to Data.Write directly; their stored form is up to that overload.
            Data.Write("ColumnLongitudinalOffset", ColumnLongitudinalOffset);
            Data.Write("ColumnTransversalOffset", ColumnTransversalOffset);
            Data.Write("ConsiderOppositeStiffener", ConsiderOppositeStiffener);
            Data.Write("OppositeStiffenerDimOnColumn", OppositeStiffenerDimOnColumn);
            Data.Write("OppositeStiffenerDimOnBasePlate", OppositeStiffenerDimOnBasePlate);
            Data.Write("OppositeStiffenerWeld", OppositeStiffenerWeld);
            Data.Write("OppositeStiffenerWeldD", OppositeStiffenerWeldD);
            Data.Write("URBrace_Section", URBrace_Section);
            Data.Write("URBrace_Material", URBrace_Material);
            // The slope angle is written as a plain double.
            Data.Write("URBrace_SlopeAngle", URBrace_SlopeAngle);
            Data.Write("URBrace_Rotation", (int)URBrace_Rotation);
            Data.Write("URBrace_DoubleSection", URBrace_DoubleSection);
            Data.Write("URBrace_OSL", URBrace_OSL);
            Data.Write("URBrace_LSOG", URBrace_LSOG);
            Data.Write("URBrace_Invert", URBrace_Invert);
            Data.Write("URBrace_dV", URBrace_dV);
            Data.Write("URBrace_Length", URBrace_Length);
            Data.Write("URBrace_WP_x", URBrace_WP_x);
            Data.Write("URBrace_WP_y", URBrace_WP_y);
            Data.Write("URBrace_GussetPlate_Le", URBrace_GussetPlate_Le);
            Data.Write("URBrace_GussetPlate_LeS", URBrace_GussetPlate_LeS);
            Data.Write("URBrace_GussetPlate_LeI", URBrace_GussetPlate_LeI);
            Data.Write("ULBrace_Section", ULBrace_Section);
            Data.Write("ULBrace_Material", ULBrace_Material);
            Data.Write("ULBrace_SlopeAngle", ULBrace_SlopeAngle);
            Data.Write("ULBrace_Rotation", (int)ULBrace_Rotation);
            Data.Write("ULBrace_DoubleSection", ULBrace_DoubleSection);
            Data.Write("ULBrace_OSL", ULBrace_OSL);
            Data.Write("ULBrace_LSOG", ULBrace_LSOG);
            Data.Write("ULBrace_Invert", ULBrace_Invert);
            Data.Write("ULBrace_dV", ULBrace_dV);
            Data.Write("ULBrace_Length", ULBrace_Length);
            Data.Write("ULBrace_WP_x", ULBrace_WP_x);
            Data.Write("ULBrace_WP_y", ULBrace_WP_y);
            Data.Write("ULBrace_GussetPlate_Le", ULBrace_GussetPlate_Le);
            Data.Write("ULBrace_GussetPlate_LeS", ULBrace_GussetPlate_LeS);
            Data.Write("ULBrace_GussetPlate_LeI", ULBrace_GussetPlate_LeI);
            // The base plate group follows, with BasePlateLocation stored as an int.
            Data.Write("BasePlateLocation", (int)BasePlateLocation);
            Data.Write("BasePlateLongitudinalOffset", BasePlateLongitudinalOffset);
            Data.Write("BasePlateTransversalOffset", BasePlateTransversalOffset);
            Data.Write("BasePlateLongitudinalDim", BasePlateLongitudinalDim);
            Data.Write("BasePlateTransversalDim", BasePlateTransversalDim);
            Data.Write("BasePlateThickness", BasePlateThickness);
            Data.Write("BasePlateMaterial", BasePlateMaterial);
            Data.Write("BasePlateWeld", BasePlateWeld);
            Data.Write("BasePlateWeldD", BasePlateWeldD);
            Data.Write("OverrideConcreteAreaPlateAreaRatio", OverrideConcreteAreaPlateAreaRatio);
            Data.Write("ConcreteAreaPlateAreaRatio", ConcreteAreaPlateAreaRatio);
            Data.Write("SupportWithPedestal", SupportWithPedestal);
            Data.Write("SupportPedestalLongitudinalDim", SupportPedestalLongitudinalDim);
            Data.Write("SupportPedestalTransversalDim", SupportPedestalTransversalDim);
            Data.Write("SupportLongitudinalDim", SupportLongitudinalDim);
            Data.Write("SupportTransversalDim", SupportTransversalDim);
            Data.Write("SupportThickness", SupportThickness);
            Data.Write("SupportMaterial", SupportMaterial);
            Data.Write("SupportConsiderGrout", SupportConsiderGrout);
            Data.Write("SupportGroutThickness", SupportGroutThickness);
            // The anchor pattern and anchor type are enums stored as ints.
            Data.Write("AnchorGeometry", (int)AnchorGeometry);
            Data.Write("AnchorsNrRows", AnchorsNrRows);
            Data.Write("AnchorsNrPerRow", AnchorsNrPerRow);
            Data.Write("AnchorsLeV", AnchorsLeV);
            Data.Write("AnchorsLeH", AnchorsLeH);
            Data.Write("AnchorsSpa", AnchorsSpa);
            Data.Write("AnchorType", (int)AnchorType);
            Data.Write("AnchorLockNutProvided", AnchorLockNutProvided);
            Data.Write("Anchor", Anchor);
            Data.Write("AnchorsLength", AnchorsLength);
            Data.Write("AnchorMaterial", AnchorMaterial);
            Data.Write("URBrace_GussetPlate_t", URBrace_GussetPlate_t);
            Data.Write("URBrace_GussetPlate_Material", URBrace_GussetPlate_Material);
            Data.Write("URBrace_GussetPlate_VerLength", URBrace_GussetPlate_VerLength);
            Data.Write("URBrace_GussetPlate_HorLength", URBrace_GussetPlate_HorLength);
            Data.Write("URBrace_WithReinforcementArea", URBrace_WithReinforcementArea);
            Data.Write("URBrace_ReinforcementThickness", URBrace_ReinforcementThickness);
            Data.Write("URBrace_ReinforcementHeight", URBrace_ReinforcementHeight);
            Data.Write("URBrace_ReinforcementLength", URBrace_ReinforcementLength);
            Data.Write("URBrace_ReinforcementWeld", URBrace_ReinforcementWeld);
            Data.Write("URBrace_ReinforcementWeldD", URBrace_ReinforcementWeldD);
            Data.Write("URBrace_s", URBrace_s);
            Data.Write("URBrace_WithAngles", URBrace_WithAngles);
            Data.Write("URBrace_WithPlates", URBrace_WithPlates);
            // URBrace_DC_Welded is a ConnectionTypes value and is stored as an int like the other
            // enums.
            Data.Write("URBrace_DC_Welded", (int)URBrace_DC_Welded);
            Data.Write("URBrace_DC_Bolts_bolt", URBrace_DC_Bolts_bolt);
            Data.Write("URBrace_DC_Bolts_bolt_HT", (int)URBrace_DC_Bolts_bolt_HT);
            Data.Write("URBrace_DC_Bolts_bolt_VertSlot", (int)URBrace_DC_Bolts_bolt_VertSlot);
            Data.Write("URBrace_DC_Bolts_ncol", URBrace_DC_Bolts_ncol);
            Data.Write("URBrace_DC_Bolts_nrow", URBrace_DC_Bolts_nrow);
            Data.Write("URBrace_DC_Bolts_spaH", URBrace_DC_Bolts_spaH);
            Data.Write("URBrace_DC_Bolts_spaV", URBrace_DC_Bolts_spaV);
            Data.Write("URBrace_DC_Leh", URBrace_DC_Leh);
            Data.Write("URBrace_DC_Lev", URBrace_DC_Lev);
            Data.Write("URBrace_DC_Toe_L", URBrace_DC_Toe_L);
            Data.Write("URBrace_DC_Heel_L", URBrace_DC_Heel_L);
            Data.Write("URBrace_DC_Weld", URBrace_DC_Weld);
            Data.Write("URBrace_DC_Weld_D", URBrace_DC_Weld_D);
            Data.Write("URBrace_DC_s", URBrace_DC_s);
            Data.Write("URBrace_DC_EndConnectionType", (int)URBrace_DC_EndConnectionType);
            Data.Write("URBrace_DC_EndTeeConnectorType", (int)URBrace_DC_EndTeeConnectorType);
            Data.Write("URBrace_DC_EndTeeConnectorMaterial", URBrace_DC_EndTeeConnectorMaterial);
            Data.Write("URBrace_DC_EndTeeSection", URBrace_DC_EndTeeSection);
            Data.Write("URBrace_DC_EndTeePlateThickness", URBrace_DC_EndTeePlateThickness);
            Data.Write("URBrace_DC_EndPlateMaterial", URBrace_DC_EndPlateMaterial);
            Data.Write("URBrace_DC_EndPlateThickness", URBrace_DC_EndPlateThickness);
            Data.Write("URBrace_DC_EndWeld", URBrace_DC_EndWeld);
            Data.Write("URBrace_DC_EndWeld_D", URBrace_DC_EndWeld_D);
            // This key has no underscore after URBrace, matching the property name.
            Data.Write("URBraceDirectlyBoltedEndPlateSlottedWeldLength", URBraceDirectlyBoltedEndPlateSlottedWeldLength);
            Data.Write("URBrace_Claw_Angle", URBrace_Claw_Angle);
            Data.Write("URBrace_Claw_Material", URBrace_Claw_Material);
            Data.Write("URBrace_Claw_LSOGus", URBrace_Claw_LSOGus);
            Data.Write("URBrace_Claw_Bolts_nrow", URBrace_Claw_Bolts_nrow);
            Data.Write("URBrace_Claw_Gage", URBrace_Claw_Gage);
            Data.Write("URBrace_Claw_Bolts_spaV", URBrace_Claw_Bolts_spaV);
            Data.Write("URBrace_Claw_Bolts_bolt", URBrace_Claw_Bolts_bolt);
            Data.Write("URBrace_Claw_Bolts_bolt_HT", (int)URBrace_Claw_Bolts_bolt_HT);
            Data.Write("URBrace_Claw_Bolts_bolt_VertSlot", (int)URBrace_Claw_Bolts_bolt_VertSlot);
            Data.Write("URBrace_Claw_Leh", URBrace_Claw_Leh);
            Data.Write("URBrace_Claw_Lev", URBrace_Claw_Lev);
            Data.Write("URBrace_Claw_Ecc", URBrace_Claw_Ecc);
            Data.Write("URBrace_Splice_Material", URBrace_Splice_Material);
            Data.Write("URBrace_Splice_Bolts_ncol", URBrace_Splice_Bolts_ncol);
            Data.Write("URBrace_Splice_Bolts_nrow", URBrace_Splice_Bolts_nrow);
            Data.Write("URBrace_Splice_Bolts_spaH", URBrace_Splice_Bolts_spaH);
            Data.Write("URBrace_Splice_Bolts_spaV", URBrace_Splice_Bolts_spaV);
            Data.Write("URBrace_Splice_Leh", URBrace_Splice_Leh);
            Data.Write("URBrace_Splice_Lev", URBrace_Splice_Lev);
            Data.Write("URBrace_Splice_t", URBrace_Splice_t);
            Data.Write("URBrace_Splice_Bolts_bolt", URBrace_Splice_Bolts_bolt);
            Data.Write("URBrace_Splice_Bolts_bolt_HT", (int)URBrace_Splice_Bolts_bolt_HT);
            Data.Write("URBrace_Splice_Bolts_bolt_VertSlot", (int)URBrace_Splice_Bolts_bolt_VertSlot);
            Data.Write("URBrace_Splice_Double", URBrace_Splice_Double);
            Data.Write("URBrace_Splice_Ecc", URBrace_Splice_Ecc);
            // The clip type is stored as an int; Load casts it back to GussetConnectorType.
            Data.Write("URColCnx_ClipType", (int)URColCnx_ClipType);
            Data.Write("URBrace_GussetPlate_sC", URBrace_GussetPlate_sC);
            Data.Write("URColCnx_SP_tp", URColCnx_SP_tp);
            Data.Write("URColCnx_SP_Material", URColCnx_SP_Material);
            Data.Write("URColCnx_SP_BP_bolts_nrow", URColCnx_SP_BP_bolts_nrow);
            Data.Write("URColCnx_SP_BP_bolts_ncol", URColCnx_SP_BP_bolts_ncol);
            Data.Write("URColCnx_SP_BP_bolts_spaH", URColCnx_SP_BP_bolts_spaH);
            Data.Write("URColCnx_SP_BP_bolts_spaV", URColCnx_SP_BP_bolts_spaV);
            Data.Write("URColCnx_SP_BP_Lev", URColCnx_SP_BP_Lev);
            Data.Write("URColCnx_SP_BP_Leh", URColCnx_SP_BP_Leh);
            Data.Write("URColCnx_SP_a", URColCnx_SP_a);
            Data.Write("URColCnx_SP_BP_bolts_bolt", URColCnx_SP_BP_bolts_bolt);
            Data.Write("URColCnx_SP_BP_bolts_bolt_HT", (int)URColCnx_SP_BP_bolts_bolt_HT);
            Data.Write("URColCnx_SP_BP_bolts_bolt_VertSlot", (int)URColCnx_SP_BP_bolts_bolt_VertSlot);
            Data.Write("URColCnx_SP_SP_welds_Weld", URColCnx_SP_SP_welds_Weld);
            Data.Write("URColCnx_SP_SP_welds_Weld_D", URColCnx_SP_SP_welds_Weld_D);
            Data.Write("URColCnx_SP_Eccentricity", URColCnx_SP_Eccentricity);
            Data.Write("URColCnx_DW_BP_welds_Weld", URColCnx_DW_BP_welds_Weld);
            Data.Write("URColCnx_DW_BP_welds_Weld_D", URColCnx_DW_BP_welds_Weld_D);
            Data.Write("URColCnx_CA_Angle", URColCnx_CA_Angle);
            Data.Write("URColCnx_CA_Material", URColCnx_CA_Material);
            Data.Write("URColCnx_CA_LongSideOnSupport", URColCnx_CA_LongSideOnSupport);
            Data.Write("URColCnx_CA_Eccentricity", URColCnx_CA_Eccentricity);
            Data.Write("URColCnx_CA_WeldedToSupport", (int)URColCnx_CA_WeldedToSupport);
            Data.Write("URColCnx_CA_Gage", URColCnx_CA_Gage);
            Data.Write("URColCnx_CA_SP_bolts_nrow", URColCnx_CA_SP_bolts_nrow);
            Data.Write("URColCnx_CA_SP_bolts_ncol", URColCnx_CA_SP_bolts_ncol);
            Data.Write("URColCnx_CA_SP_bolts_spaH", URColCnx_CA_SP_bolts_spaH);
            Data.Write("URColCnx_CA_SP_bolts_spaV", URColCnx_CA_SP_bolts_spaV);
            Data.Write("URColCnx_CA_SP_Leh", URColCnx_CA_SP_Leh);
            Data.Write("URColCnx_CA_SP_Lev", URColCnx_CA_SP_Lev);
            Data.Write("URColCnx_CA_SP_bolts_bolt", URColCnx_CA_SP_bolts_bolt);
            Data.Write("URColCnx_CA_SP_bolts_bolt_HT", (int)URColCnx_CA_SP_bolts_bolt_HT);
            Data.Write("URColCnx_CA_SP_bolts_bolt_VertSlot", (int)URColCnx_CA_SP_bolts_bolt_VertSlot);
            Data.Write("URColCnx_CA_SP_welds_Weld", URColCnx_CA_SP_welds_Weld);
            Data.Write("URColCnx_CA_SP_welds_Weld_D", URColCnx_CA_SP_welds_Weld_D);
            Data.Write("URColCnx_CA_WeldedToBeam", (int)URColCnx_CA_WeldedToBeam);
            Data.Write("URColCnx_CA_BP_bolts_nrow", URColCnx_CA_BP_bolts_nrow);
            Data.Write("URColCnx_CA_BP_bolts_ncol", URColCnx_CA_BP_bolts_ncol);
            Data.Write("URColCnx_CA_BP_bolts_spaH", URColCnx_CA_BP_bolts_spaH);
            Data.Write("URColCnx_CA_BP_bolts_spaV", URColCnx_CA_BP_bolts_spaV);
            Data.Write("URColCnx_CA_BP_Leh", URColCnx_CA_BP_Leh);
            Data.Write("URColCnx_CA_BP_Lev", URColCnx_CA_BP_Lev);
            Data.Write("URColCnx_CA_BP_bolts_bolt", URColCnx_CA_BP_bolts_bolt);
            Data.Write("URColCnx_CA_BP_bolts_bolt_HT", (int)URColCnx_CA_BP_bolts_bolt_HT);
            Data.Write("URColCnx_CA_BP_bolts_bolt_VertSlot", (int)URColCnx_CA_BP_bolts_bolt_VertSlot);
            Data.Write("URColCnx_CA_BP_welds_Weld", URColCnx_CA_BP_welds_Weld);
            Data.Write("URColCnx_CA_BP_welds_Weld_D", URColCnx_CA_BP_welds_Weld_D);
            Data.Write("URColCnx_CA_SP_L", URColCnx_CA_SP_L);
            Data.Write("URBeamCnx_DW_BP_welds_Weld", URBeamCnx_DW_BP_welds_Weld);
            Data.Write("URBeamCnx_DW_BP_welds_Weld_D", URBeamCnx_DW_BP_welds_Weld_D);
            // The upper left block is written in the same order as the upper right block.
            Data.Write("ULBrace_GussetPlate_t", ULBrace_GussetPlate_t);
            Data.Write("ULBrace_GussetPlate_Material", ULBrace_GussetPlate_Material);
            Data.Write("ULBrace_GussetPlate_VerLength", ULBrace_GussetPlate_VerLength);
            Data.Write("ULBrace_GussetPlate_HorLength", ULBrace_GussetPlate_HorLength);
            Data.Write("ULBrace_WithReinforcementArea", ULBrace_WithReinforcementArea);
            Data.Write("ULBrace_ReinforcementThickness", ULBrace_ReinforcementThickness);
            Data.Write("ULBrace_ReinforcementHeight", ULBrace_ReinforcementHeight);
            Data.Write("ULBrace_ReinforcementLength", ULBrace_ReinforcementLength);
            Data.Write("ULBrace_ReinforcementWeld", ULBrace_ReinforcementWeld);
            Data.Write("ULBrace_ReinforcementWeldD", ULBrace_ReinforcementWeldD);
            Data.Write("ULBrace_s", ULBrace_s);
            Data.Write("ULBrace_WithAngles", ULBrace_WithAngles);
            Data.Write("ULBrace_WithPlates", ULBrace_WithPlates);
            Data.Write("ULBrace_DC_Welded", (int)ULBrace_DC_Welded);
            Data.Write("ULBrace_DC_Bolts_bolt", ULBrace_DC_Bolts_bolt);
            Data.Write("ULBrace_DC_Bolts_bolt_HT", (int)ULBrace_DC_Bolts_bolt_HT);
            Data.Write("ULBrace_DC_Bolts_bolt_VertSlot", (int)ULBrace_DC_Bolts_bolt_VertSlot);
            Data.Write("ULBrace_DC_Bolts_ncol", ULBrace_DC_Bolts_ncol);
            Data.Write("ULBrace_DC_Bolts_nrow", ULBrace_DC_Bolts_nrow);
            Data.Write("ULBrace_DC_Bolts_spaH", ULBrace_DC_Bolts_spaH);
            Data.Write("ULBrace_DC_Bolts_spaV", ULBrace_DC_Bolts_spaV);
            Data.Write("ULBrace_DC_Leh", ULBrace_DC_Leh);
            Data.Write("ULBrace_DC_Lev", ULBrace_DC_Lev);
            Data.Write("ULBrace_DC_Toe_L", ULBrace_DC_Toe_L);
            Data.Write("ULBrace_DC_Heel_L", ULBrace_DC_Heel_L);
            Data.Write("ULBrace_DC_Weld", ULBrace_DC_Weld);
            Data.Write("ULBrace_DC_Weld_D", ULBrace_DC_Weld_D);
            Data.Write("ULBrace_DC_s", ULBrace_DC_s);
            Data.Write("ULBrace_DC_EndConnectionType", (int)ULBrace_DC_EndConnectionType);
            Data.Write("ULBrace_DC_EndTeeConnectorType", (int)ULBrace_DC_EndTeeConnectorType);
            Data.Write("ULBrace_DC_EndTeeConnectorMaterial", ULBrace_DC_EndTeeConnectorMaterial);
            Data.Write("ULBrace_DC_EndTeeSection", ULBrace_DC_EndTeeSection);
            Data.Write("ULBrace_DC_EndTeePlateThickness", ULBrace_DC_EndTeePlateThickness);
            Data.Write("ULBrace_DC_EndPlateMaterial", ULBrace_DC_EndPlateMaterial);
            Data.Write("ULBrace_DC_EndPlateThickness", ULBrace_DC_EndPlateThickness);
            Data.Write("ULBrace_DC_EndWeld", ULBrace_DC_EndWeld);
            Data.Write("ULBrace_DC_EndWeld_D", ULBrace_DC_EndWeld_D);
            Data.Write("ULBraceDirectlyBoltedEndPlateSlottedWeldLength", ULBraceDirectlyBoltedEndPlateSlottedWeldLength);
            Data.Write("ULBrace_Claw_Angle", ULBrace_Claw_Angle);
            Data.Write("ULBrace_Claw_Material", ULBrace_Claw_Material);
            Data.Write("ULBrace_Claw_LSOGus", ULBrace_Claw_LSOGus);
            Data.Write("ULBrace_Claw_Bolts_nrow", ULBrace_Claw_Bolts_nrow);
            Data.Write("ULBrace_Claw_Gage", ULBrace_Claw_Gage);
            Data.Write("ULBrace_Claw_Bolts_spaV", ULBrace_Claw_Bolts_spaV);
            Data.Write("ULBrace_Claw_Bolts_bolt", ULBrace_Claw_Bolts_bolt);
            Data.Write("ULBrace_Claw_Bolts_bolt_HT", (int)ULBrace_Claw_Bolts_bolt_HT);
            Data.Write("ULBrace_Claw_Bolts_bolt_VertSlot", (int)ULBrace_Claw_Bolts_bolt_VertSlot);
            Data.Write("ULBrace_Claw_Leh", ULBrace_Claw_Leh);
            Data.Write("ULBrace_Claw_Lev", ULBrace_Claw_Lev);
            Data.Write("ULBrace_Claw_Ecc", ULBrace_Claw_Ecc);
            Data.Write("ULBrace_Splice_Material", ULBrace_Splice_Material);
            Data.Write("ULBrace_Splice_Bolts_ncol", ULBrace_Splice_Bolts_ncol);
            Data.Write("ULBrace_Splice_Bolts_nrow", ULBrace_Splice_Bolts_nrow);
            Data.Write("ULBrace_Splice_Bolts_spaH", ULBrace_Splice_Bolts_spaH);
            Data.Write("ULBrace_Splice_Bolts_spaV", ULBrace_Splice_Bolts_spaV);
            Data.Write("ULBrace_Splice_Leh", ULBrace_Splice_Leh);
            Data.Write("ULBrace_Splice_Lev", ULBrace_Splice_Lev);
            Data.Write("ULBrace_Splice_t", ULBrace_Splice_t);
            Data.Write("ULBrace_Splice_Bolts_bolt", ULBrace_Splice_Bolts_bolt);
            Data.Write("ULBrace_Splice_Bolts_bolt_HT", (int)ULBrace_Splice_Bolts_bolt_HT);
            Data.Write("ULBrace_Splice_Bolts_bolt_VertSlot", (int)ULBrace_Splice_Bolts_bolt_VertSlot);
            Data.Write("ULBrace_Splice_Double", ULBrace_Splice_Double);
            Data.Write("ULBrace_Splice_Ecc", ULBrace_Splice_Ecc);
            Data.Write("ULColCnx_ClipType", (int)ULColCnx_ClipType);
            Data.Write("ULBrace_GussetPlate_sC", ULBrace_GussetPlate_sC);
            Data.Write("ULColCnx_SP_tp", ULColCnx_SP_tp);
            Data.Write("ULColCnx_SP_Material", ULColCnx_SP_Material);
            Data.Write("ULColCnx_SP_BP_bolts_nrow", ULColCnx_SP_BP_bolts_nrow);
            Data.Write("ULColCnx_SP_BP_bolts_ncol", ULColCnx_SP_BP_bolts_ncol);
            Data.Write("ULColCnx_SP_BP_bolts_spaH", ULColCnx_SP_BP_bolts_spaH);
            Data.Write("ULColCnx_SP_BP_bolts_spaV", ULColCnx_SP_BP_bolts_spaV);
            Data.Write("ULColCnx_SP_BP_Lev", ULColCnx_SP_BP_Lev);
            Data.Write("ULColCnx_SP_BP_Leh", ULColCnx_SP_BP_Leh);
            Data.Write("ULColCnx_SP_a", ULColCnx_SP_a);
            Data.Write("ULColCnx_SP_BP_bolts_bolt", ULColCnx_SP_BP_bolts_bolt);
            Data.Write("ULColCnx_SP_BP_bolts_bolt_HT", (int)ULColCnx_SP_BP_bolts_bolt_HT);
            Data.Write("ULColCnx_SP_BP_bolts_bolt_VertSlot", (int)ULColCnx_SP_BP_bolts_bolt_VertSlot);
            Data.Write("ULColCnx_SP_SP_welds_Weld", ULColCnx_SP_SP_welds_Weld);
            Data.Write("ULColCnx_SP_SP_welds_Weld_D", ULColCnx_SP_SP_welds_Weld_D);
            Data.Write("ULColCnx_SP_Eccentricity", ULColCnx_SP_Eccentricity);
            Data.Write("ULColCnx_DW_BP_welds_Weld", ULColCnx_DW_BP_welds_Weld);
            Data.Write("ULColCnx_DW_BP_welds_Weld_D", ULColCnx_DW_BP_welds_Weld_D);
            Data.Write("ULColCnx_CA_Angle", ULColCnx_CA_Angle);
            Data.Write("ULColCnx_CA_Material", ULColCnx_CA_Material);
            Data.Write("ULColCnx_CA_LongSideOnSupport", ULColCnx_CA_LongSideOnSupport);
            Data.Write("ULColCnx_CA_Eccentricity", ULColCnx_CA_Eccentricity);
            Data.Write("ULColCnx_CA_WeldedToSupport", (int)ULColCnx_CA_WeldedToSupport);
            Data.Write("ULColCnx_CA_Gage", ULColCnx_CA_Gage);
            Data.Write("ULColCnx_CA_SP_bolts_nrow", ULColCnx_CA_SP_bolts_nrow);
            Data.Write("ULColCnx_CA_SP_bolts_ncol", ULColCnx_CA_SP_bolts_ncol);
            Data.Write("ULColCnx_CA_SP_bolts_spaH", ULColCnx_CA_SP_bolts_spaH);
            Data.Write("ULColCnx_CA_SP_bolts_spaV", ULColCnx_CA_SP_bolts_spaV);
            Data.Write("ULColCnx_CA_SP_Leh", ULColCnx_CA_SP_Leh);
            Data.Write("ULColCnx_CA_SP_Lev", ULColCnx_CA_SP_Lev);
            Data.Write("ULColCnx_CA_SP_bolts_bolt", ULColCnx_CA_SP_bolts_bolt);
            Data.Write("ULColCnx_CA_SP_bolts_bolt_HT", (int)ULColCnx_CA_SP_bolts_bolt_HT);
            Data.Write("ULColCnx_CA_SP_bolts_bolt_VertSlot", (int)ULColCnx_CA_SP_bolts_bolt_VertSlot);
            Data.Write("ULColCnx_CA_SP_welds_Weld", ULColCnx_CA_SP_welds_Weld);
            Data.Write("ULColCnx_CA_SP_welds_Weld_D", ULColCnx_CA_SP_welds_Weld_D);
            Data.Write("ULColCnx_CA_WeldedToBeam", (int)ULColCnx_CA_WeldedToBeam);
            Data.Write("ULColCnx_CA_BP_bolts_nrow", ULColCnx_CA_BP_bolts_nrow);
            Data.Write("ULColCnx_CA_BP_bolts_ncol", ULColCnx_CA_BP_bolts_ncol);
            Data.Write("ULColCnx_CA_BP_bolts_spaH", ULColCnx_CA_BP_bolts_spaH);
            Data.Write("ULColCnx_CA_BP_bolts_spaV", ULColCnx_CA_BP_bolts_spaV);
            Data.Write("ULColCnx_CA_BP_Leh", ULColCnx_CA_BP_Leh);
            Data.Write("ULColCnx_CA_BP_Lev", ULColCnx_CA_BP_Lev);
            Data.Write("ULColCnx_CA_BP_bolts_bolt", ULColCnx_CA_BP_bolts_bolt);
            Data.Write("ULColCnx_CA_BP_bolts_bolt_HT", (int)ULColCnx_CA_BP_bolts_bolt_HT);
            Data.Write("ULColCnx_CA_BP_bolts_bolt_VertSlot", (int)ULColCnx_CA_BP_bolts_bolt_VertSlot);
            Data.Write("ULColCnx_CA_BP_welds_Weld", ULColCnx_CA_BP_welds_Weld);
            Data.Write("ULColCnx_CA_BP_welds_Weld_D", ULColCnx_CA_BP_welds_Weld_D);
            Data.Write("ULColCnx_CA_SP_L", ULColCnx_CA_SP_L);
            Data.Write("ULBeamCnx_DW_BP_welds_Weld", ULBeamCnx_DW_BP_welds_Weld);
            Data.Write("ULBeamCnx_DW_BP_welds_Weld_D", ULBeamCnx_DW_BP_welds_Weld_D);
            // Manual and the connector types are stored as ints, and these are the last keys
            // written.
            Data.Write("Manual", (int)Manual);
            Data.Write("URBrace_ConnectorType", (int)URBrace_ConnectorType);
            Data.Write("ULBrace_ConnectorType", (int)ULBrace_ConnectorType);
        }

        /// <summary>
        /// Reads the same keys as Save, in the same order. Each Read gets the property's current
        /// value as its second argument; on a new instance that is the constructor default, or the
        /// type default for properties the defaults skip.
        /// </summary>
        public override void Load(IData Data)
        {
            // The base data is read first, matching the write order in Save.
            base.Load(Data);
            // Loads reads from the same "Loads" name that Save used.
            Loads.ReadFromRepository(Data, "Loads");
            // The flag is read with its current value as the second argument; on a new instance
            // that value is false.
            HasURBrace = Data.Read("HasURBrace", HasURBrace);
            HasULBrace = Data.Read("HasULBrace", HasULBrace);
            ColumnSection = Data.Read("ColumnSection", ColumnSection);
            ColumnMaterial = Data.Read("ColumnMaterial", ColumnMaterial);
            // The stored int is cast back to the enum without checking. C# accepts any int in such
            // a cast, so a number that matches no member gives an undefined enum value rather than
            // an error.
            ColumnOrientation = (SupportOrientation)Data.Read("ColumnOrientation", (int)ColumnOrientation);
            SupportingMemberFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportingMemberFlangePosition", (int)SupportingMemberFlangePosition);
            ColumnInverted = Data.Read("ColumnInverted", ColumnInverted);
            ColumnLongitudinalOffset = Data.Read("ColumnLongitudinalOffset", ColumnLongitudinalOffset);
            ColumnTransversalOffset = Data.Read("ColumnTransversalOffset", ColumnTransversalOffset);
            ConsiderOppositeStiffener = Data.Read("ConsiderOppositeStiffener", ConsiderOppositeStiffener);
            OppositeStiffenerDimOnColumn = Data.Read("OppositeStiffenerDimOnColumn", OppositeStiffenerDimOnColumn);
            OppositeStiffenerDimOnBasePlate = Data.Read("OppositeStiffenerDimOnBasePlate", OppositeStiffenerDimOnBasePlate);
            OppositeStiffenerWeld = Data.Read("OppositeStiffenerWeld", OppositeStiffenerWeld);
            OppositeStiffenerWeldD = Data.Read("OppositeStiffenerWeldD", OppositeStiffenerWeldD);
            URBrace_Section = Data.Read("URBrace_Section", URBrace_Section);
            URBrace_Material = Data.Read("URBrace_Material", URBrace_Material);
            // The slope angle is read as a double, with the current value as the second argument.
            URBrace_SlopeAngle = Data.Read("URBrace_SlopeAngle", URBrace_SlopeAngle);
            URBrace_Rotation = (BraceRotationAngle)Data.Read("URBrace_Rotation", (int)URBrace_Rotation);
            URBrace_DoubleSection = Data.Read("URBrace_DoubleSection", URBrace_DoubleSection);
            URBrace_OSL = Data.Read("URBrace_OSL", URBrace_OSL);
            URBrace_LSOG = Data.Read("URBrace_LSOG", URBrace_LSOG);
            URBrace_Invert = Data.Read("URBrace_Invert", URBrace_Invert);
            URBrace_dV = Data.Read("URBrace_dV", URBrace_dV);
            URBrace_Length = Data.Read("URBrace_Length", URBrace_Length);
            URBrace_WP_x = Data.Read("URBrace_WP_x", URBrace_WP_x);
            URBrace_WP_y = Data.Read("URBrace_WP_y", URBrace_WP_y);
            URBrace_GussetPlate_Le = Data.Read("URBrace_GussetPlate_Le", URBrace_GussetPlate_Le);
            URBrace_GussetPlate_LeS = Data.Read("URBrace_GussetPlate_LeS", URBrace_GussetPlate_LeS);
            URBrace_GussetPlate_LeI = Data.Read("URBrace_GussetPlate_LeI", URBrace_GussetPlate_LeI);
            ULBrace_Section = Data.Read("ULBrace_Section", ULBrace_Section);
            ULBrace_Material = Data.Read("ULBrace_Material", ULBrace_Material);
            ULBrace_SlopeAngle = Data.Read("ULBrace_SlopeAngle", ULBrace_SlopeAngle);
            ULBrace_Rotation = (BraceRotationAngle)Data.Read("ULBrace_Rotation", (int)ULBrace_Rotation);
            ULBrace_DoubleSection = Data.Read("ULBrace_DoubleSection", ULBrace_DoubleSection);
            ULBrace_OSL = Data.Read("ULBrace_OSL", ULBrace_OSL);
            ULBrace_LSOG = Data.Read("ULBrace_LSOG", ULBrace_LSOG);
            ULBrace_Invert = Data.Read("ULBrace_Invert", ULBrace_Invert);
            ULBrace_dV = Data.Read("ULBrace_dV", ULBrace_dV);
            ULBrace_Length = Data.Read("ULBrace_Length", ULBrace_Length);
            ULBrace_WP_x = Data.Read("ULBrace_WP_x", ULBrace_WP_x);
            ULBrace_WP_y = Data.Read("ULBrace_WP_y", ULBrace_WP_y);
            ULBrace_GussetPlate_Le = Data.Read("ULBrace_GussetPlate_Le", ULBrace_GussetPlate_Le);
            ULBrace_GussetPlate_LeS = Data.Read("ULBrace_GussetPlate_LeS", ULBrace_GussetPlate_LeS);
            ULBrace_GussetPlate_LeI = Data.Read("ULBrace_GussetPlate_LeI", ULBrace_GussetPlate_LeI);
            BasePlateLocation = (BasePlateLocationOnSupport)Data.Read("BasePlateLocation", (int)BasePlateLocation);
            BasePlateLongitudinalOffset = Data.Read("BasePlateLongitudinalOffset", BasePlateLongitudinalOffset);
            BasePlateTransversalOffset = Data.Read("BasePlateTransversalOffset", BasePlateTransversalOffset);
            BasePlateLongitudinalDim = Data.Read("BasePlateLongitudinalDim", BasePlateLongitudinalDim);
            BasePlateTransversalDim = Data.Read("BasePlateTransversalDim", BasePlateTransversalDim);
            BasePlateThickness = Data.Read("BasePlateThickness", BasePlateThickness);
            BasePlateMaterial = Data.Read("BasePlateMaterial", BasePlateMaterial);
            BasePlateWeld = Data.Read("BasePlateWeld", BasePlateWeld);
            BasePlateWeldD = Data.Read("BasePlateWeldD", BasePlateWeldD);
            OverrideConcreteAreaPlateAreaRatio = Data.Read("OverrideConcreteAreaPlateAreaRatio", OverrideConcreteAreaPlateAreaRatio);
            ConcreteAreaPlateAreaRatio = Data.Read("ConcreteAreaPlateAreaRatio", ConcreteAreaPlateAreaRatio);
            SupportWithPedestal = Data.Read("SupportWithPedestal", SupportWithPedestal);
            SupportPedestalLongitudinalDim = Data.Read("SupportPedestalLongitudinalDim", SupportPedestalLongitudinalDim);
            SupportPedestalTransversalDim = Data.Read("SupportPedestalTransversalDim", SupportPedestalTransversalDim);
            SupportLongitudinalDim = Data.Read("SupportLongitudinalDim", SupportLongitudinalDim);
            SupportTransversalDim = Data.Read("SupportTransversalDim", SupportTransversalDim);
            SupportThickness = Data.Read("SupportThickness", SupportThickness);
            SupportMaterial = Data.Read("SupportMaterial", SupportMaterial);
            SupportConsiderGrout = Data.Read("SupportConsiderGrout", SupportConsiderGrout);
            SupportGroutThickness = Data.Read("SupportGroutThickness", SupportGroutThickness);
            AnchorGeometry = (BasePlateAnchorsGeometry)Data.Read("AnchorGeometry", (int)AnchorGeometry);
            AnchorsNrRows = Data.Read("AnchorsNrRows", AnchorsNrRows);
            AnchorsNrPerRow = Data.Read("AnchorsNrPerRow", AnchorsNrPerRow);
            AnchorsLeV = Data.Read("AnchorsLeV", AnchorsLeV);
            AnchorsLeH = Data.Read("AnchorsLeH", AnchorsLeH);
            AnchorsSpa = Data.Read("AnchorsSpa", AnchorsSpa);
            // The cast uses the same fully qualified AnchorTypes as the property declaration.
            AnchorType = (SteelFrameConnectionElements.AnchorTypes)Data.Read("AnchorType", (int)AnchorType);
            AnchorLockNutProvided = Data.Read("AnchorLockNutProvided", AnchorLockNutProvided);
            Anchor = Data.Read("Anchor", Anchor);
            AnchorsLength = Data.Read("AnchorsLength", AnchorsLength);
            AnchorMaterial = Data.Read("AnchorMaterial", AnchorMaterial);
            URBrace_GussetPlate_t = Data.Read("URBrace_GussetPlate_t", URBrace_GussetPlate_t);
            URBrace_GussetPlate_Material = Data.Read("URBrace_GussetPlate_Material", URBrace_GussetPlate_Material);
            URBrace_GussetPlate_VerLength = Data.Read("URBrace_GussetPlate_VerLength", URBrace_GussetPlate_VerLength);
            URBrace_GussetPlate_HorLength = Data.Read("URBrace_GussetPlate_HorLength", URBrace_GussetPlate_HorLength);
            URBrace_WithReinforcementArea = Data.Read("URBrace_WithReinforcementArea", URBrace_WithReinforcementArea);
            URBrace_ReinforcementThickness = Data.Read("URBrace_ReinforcementThickness", URBrace_ReinforcementThickness);
            URBrace_ReinforcementHeight = Data.Read("URBrace_ReinforcementHeight", URBrace_ReinforcementHeight);
            URBrace_ReinforcementLength = Data.Read("URBrace_ReinforcementLength", URBrace_ReinforcementLength);
            URBrace_ReinforcementWeld = Data.Read("URBrace_ReinforcementWeld", URBrace_ReinforcementWeld);
            URBrace_ReinforcementWeldD = Data.Read("URBrace_ReinforcementWeldD", URBrace_ReinforcementWeldD);
            URBrace_s = Data.Read("URBrace_s", URBrace_s);
            URBrace_WithAngles = Data.Read("URBrace_WithAngles", URBrace_WithAngles);
            URBrace_WithPlates = Data.Read("URBrace_WithPlates", URBrace_WithPlates);
            // The stored int is cast back to ConnectionTypes, with no range check.
            URBrace_DC_Welded = (ConnectionTypes)Data.Read("URBrace_DC_Welded", (int)URBrace_DC_Welded);
            URBrace_DC_Bolts_bolt = Data.Read("URBrace_DC_Bolts_bolt", URBrace_DC_Bolts_bolt);
            URBrace_DC_Bolts_bolt_HT = (HoleTypes)Data.Read("URBrace_DC_Bolts_bolt_HT", (int)URBrace_DC_Bolts_bolt_HT);
            URBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)Data.Read("URBrace_DC_Bolts_bolt_VertSlot", (int)URBrace_DC_Bolts_bolt_VertSlot);
            URBrace_DC_Bolts_ncol = Data.Read("URBrace_DC_Bolts_ncol", URBrace_DC_Bolts_ncol);
            URBrace_DC_Bolts_nrow = Data.Read("URBrace_DC_Bolts_nrow", URBrace_DC_Bolts_nrow);
            URBrace_DC_Bolts_spaH = Data.Read("URBrace_DC_Bolts_spaH", URBrace_DC_Bolts_spaH);
            URBrace_DC_Bolts_spaV = Data.Read("URBrace_DC_Bolts_spaV", URBrace_DC_Bolts_spaV);
            URBrace_DC_Leh = Data.Read("URBrace_DC_Leh", URBrace_DC_Leh);
            URBrace_DC_Lev = Data.Read("URBrace_DC_Lev", URBrace_DC_Lev);
            URBrace_DC_Toe_L = Data.Read("URBrace_DC_Toe_L", URBrace_DC_Toe_L);
            URBrace_DC_Heel_L = Data.Read("URBrace_DC_Heel_L", URBrace_DC_Heel_L);
            URBrace_DC_Weld = Data.Read("URBrace_DC_Weld", URBrace_DC_Weld);
            URBrace_DC_Weld_D = Data.Read("URBrace_DC_Weld_D", URBrace_DC_Weld_D);
            URBrace_DC_s = Data.Read("URBrace_DC_s", URBrace_DC_s);
            URBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)Data.Read("URBrace_DC_EndConnectionType", (int)URBrace_DC_EndConnectionType);
            URBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)Data.Read("URBrace_DC_EndTeeConnectorType", (int)URBrace_DC_EndTeeConnectorType);
            URBrace_DC_EndTeeConnectorMaterial = Data.Read("URBrace_DC_EndTeeConnectorMaterial", URBrace_DC_EndTeeConnectorMaterial);
            URBrace_DC_EndTeeSection = Data.Read("URBrace_DC_EndTeeSection", URBrace_DC_EndTeeSection);
            URBrace_DC_EndTeePlateThickness = Data.Read("URBrace_DC_EndTeePlateThickness", URBrace_DC_EndTeePlateThickness);
            URBrace_DC_EndPlateMaterial = Data.Read("URBrace_DC_EndPlateMaterial", URBrace_DC_EndPlateMaterial);
            URBrace_DC_EndPlateThickness = Data.Read("URBrace_DC_EndPlateThickness", URBrace_DC_EndPlateThickness);
            URBrace_DC_EndWeld = Data.Read("URBrace_DC_EndWeld", URBrace_DC_EndWeld);
            URBrace_DC_EndWeld_D = Data.Read("URBrace_DC_EndWeld_D", URBrace_DC_EndWeld_D);
            URBraceDirectlyBoltedEndPlateSlottedWeldLength = Data.Read("URBraceDirectlyBoltedEndPlateSlottedWeldLength", URBraceDirectlyBoltedEndPlateSlottedWeldLength);
            URBrace_Claw_Angle = Data.Read("URBrace_Claw_Angle", URBrace_Claw_Angle);
            URBrace_Claw_Material = Data.Read("URBrace_Claw_Material", URBrace_Claw_Material);
            URBrace_Claw_LSOGus = Data.Read("URBrace_Claw_LSOGus", URBrace_Claw_LSOGus);
            URBrace_Claw_Bolts_nrow = Data.Read("URBrace_Claw_Bolts_nrow", URBrace_Claw_Bolts_nrow);
            URBrace_Claw_Gage = Data.Read("URBrace_Claw_Gage", URBrace_Claw_Gage);
            URBrace_Claw_Bolts_spaV = Data.Read("URBrace_Claw_Bolts_spaV", URBrace_Claw_Bolts_spaV);
            URBrace_Claw_Bolts_bolt = Data.Read("URBrace_Claw_Bolts_bolt", URBrace_Claw_Bolts_bolt);
            URBrace_Claw_Bolts_bolt_HT = (HoleTypes)Data.Read("URBrace_Claw_Bolts_bolt_HT", (int)URBrace_Claw_Bolts_bolt_HT);
            URBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)Data.Read("URBrace_Claw_Bolts_bolt_VertSlot", (int)URBrace_Claw_Bolts_bolt_VertSlot);
            URBrace_Claw_Leh = Data.Read("URBrace_Claw_Leh", URBrace_Claw_Leh);
            URBrace_Claw_Lev = Data.Read("URBrace_Claw_Lev", URBrace_Claw_Lev);
            URBrace_Claw_Ecc = Data.Read("URBrace_Claw_Ecc", URBrace_Claw_Ecc);
            URBrace_Splice_Material = Data.Read("URBrace_Splice_Material", URBrace_Splice_Material);
            URBrace_Splice_Bolts_ncol = Data.Read("URBrace_Splice_Bolts_ncol", URBrace_Splice_Bolts_ncol);
            URBrace_Splice_Bolts_nrow = Data.Read("URBrace_Splice_Bolts_nrow", URBrace_Splice_Bolts_nrow);
            URBrace_Splice_Bolts_spaH = Data.Read("URBrace_Splice_Bolts_spaH", URBrace_Splice_Bolts_spaH);
            URBrace_Splice_Bolts_spaV = Data.Read("URBrace_Splice_Bolts_spaV", URBrace_Splice_Bolts_spaV);
            URBrace_Splice_Leh = Data.Read("URBrace_Splice_Leh", URBrace_Splice_Leh);
            URBrace_Splice_Lev = Data.Read("URBrace_Splice_Lev", URBrace_Splice_Lev);
            URBrace_Splice_t = Data.Read("URBrace_Splice_t", URBrace_Splice_t);
            URBrace_Splice_Bolts_bolt = Data.Read("URBrace_Splice_Bolts_bolt", URBrace_Splice_Bolts_bolt);
            URBrace_Splice_Bolts_bolt_HT = (HoleTypes)Data.Read("URBrace_Splice_Bolts_bolt_HT", (int)URBrace_Splice_Bolts_bolt_HT);
            URBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)Data.Read("URBrace_Splice_Bolts_bolt_VertSlot", (int)URBrace_Splice_Bolts_bolt_VertSlot);
            URBrace_Splice_Double = Data.Read("URBrace_Splice_Double", URBrace_Splice_Double);
            URBrace_Splice_Ecc = Data.Read("URBrace_Splice_Ecc", URBrace_Splice_Ecc);
            // The clip type comes back through a cast to GussetConnectorType. The visibility
            // methods then work from that value, defined or not.
            URColCnx_ClipType = (GussetConnectorType)Data.Read("URColCnx_ClipType", (int)URColCnx_ClipType);
            URBrace_GussetPlate_sC = Data.Read("URBrace_GussetPlate_sC", URBrace_GussetPlate_sC);
            URColCnx_SP_tp = Data.Read("URColCnx_SP_tp", URColCnx_SP_tp);
            URColCnx_SP_Material = Data.Read("URColCnx_SP_Material", URColCnx_SP_Material);
            URColCnx_SP_BP_bolts_nrow = Data.Read("URColCnx_SP_BP_bolts_nrow", URColCnx_SP_BP_bolts_nrow);
            URColCnx_SP_BP_bolts_ncol = Data.Read("URColCnx_SP_BP_bolts_ncol", URColCnx_SP_BP_bolts_ncol);
            URColCnx_SP_BP_bolts_spaH = Data.Read("URColCnx_SP_BP_bolts_spaH", URColCnx_SP_BP_bolts_spaH);
            URColCnx_SP_BP_bolts_spaV = Data.Read("URColCnx_SP_BP_bolts_spaV", URColCnx_SP_BP_bolts_spaV);
            URColCnx_SP_BP_Lev = Data.Read("URColCnx_SP_BP_Lev", URColCnx_SP_BP_Lev);
            URColCnx_SP_BP_Leh = Data.Read("URColCnx_SP_BP_Leh", URColCnx_SP_BP_Leh);
            URColCnx_SP_a = Data.Read("URColCnx_SP_a", URColCnx_SP_a);
            URColCnx_SP_BP_bolts_bolt = Data.Read("URColCnx_SP_BP_bolts_bolt", URColCnx_SP_BP_bolts_bolt);
            URColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)Data.Read("URColCnx_SP_BP_bolts_bolt_HT", (int)URColCnx_SP_BP_bolts_bolt_HT);
            URColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("URColCnx_SP_BP_bolts_bolt_VertSlot", (int)URColCnx_SP_BP_bolts_bolt_VertSlot);
            URColCnx_SP_SP_welds_Weld = Data.Read("URColCnx_SP_SP_welds_Weld", URColCnx_SP_SP_welds_Weld);
            URColCnx_SP_SP_welds_Weld_D = Data.Read("URColCnx_SP_SP_welds_Weld_D", URColCnx_SP_SP_welds_Weld_D);
            URColCnx_SP_Eccentricity = Data.Read("URColCnx_SP_Eccentricity", URColCnx_SP_Eccentricity);
            URColCnx_DW_BP_welds_Weld = Data.Read("URColCnx_DW_BP_welds_Weld", URColCnx_DW_BP_welds_Weld);
            URColCnx_DW_BP_welds_Weld_D = Data.Read("URColCnx_DW_BP_welds_Weld_D", URColCnx_DW_BP_welds_Weld_D);
            URColCnx_CA_Angle = Data.Read("URColCnx_CA_Angle", URColCnx_CA_Angle);
            URColCnx_CA_Material = Data.Read("URColCnx_CA_Material", URColCnx_CA_Material);
            URColCnx_CA_LongSideOnSupport = Data.Read("URColCnx_CA_LongSideOnSupport", URColCnx_CA_LongSideOnSupport);
            URColCnx_CA_Eccentricity = Data.Read("URColCnx_CA_Eccentricity", URColCnx_CA_Eccentricity);
            URColCnx_CA_WeldedToSupport = (ConnectionTypes)Data.Read("URColCnx_CA_WeldedToSupport", (int)URColCnx_CA_WeldedToSupport);
            URColCnx_CA_Gage = Data.Read("URColCnx_CA_Gage", URColCnx_CA_Gage);
            URColCnx_CA_SP_bolts_nrow = Data.Read("URColCnx_CA_SP_bolts_nrow", URColCnx_CA_SP_bolts_nrow);
            URColCnx_CA_SP_bolts_ncol = Data.Read("URColCnx_CA_SP_bolts_ncol", URColCnx_CA_SP_bolts_ncol);
            URColCnx_CA_SP_bolts_spaH = Data.Read("URColCnx_CA_SP_bolts_spaH", URColCnx_CA_SP_bolts_spaH);
            URColCnx_CA_SP_bolts_spaV = Data.Read("URColCnx_CA_SP_bolts_spaV", URColCnx_CA_SP_bolts_spaV);
            URColCnx_CA_SP_Leh = Data.Read("URColCnx_CA_SP_Leh", URColCnx_CA_SP_Leh);
            URColCnx_CA_SP_Lev = Data.Read("URColCnx_CA_SP_Lev", URColCnx_CA_SP_Lev);
            URColCnx_CA_SP_bolts_bolt = Data.Read("URColCnx_CA_SP_bolts_bolt", URColCnx_CA_SP_bolts_bolt);
            URColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)Data.Read("URColCnx_CA_SP_bolts_bolt_HT", (int)URColCnx_CA_SP_bolts_bolt_HT);
            URColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("URColCnx_CA_SP_bolts_bolt_VertSlot", (int)URColCnx_CA_SP_bolts_bolt_VertSlot);
            URColCnx_CA_SP_welds_Weld = Data.Read("URColCnx_CA_SP_welds_Weld", URColCnx_CA_SP_welds_Weld);
            URColCnx_CA_SP_welds_Weld_D = Data.Read("URColCnx_CA_SP_welds_Weld_D", URColCnx_CA_SP_welds_Weld_D);
            URColCnx_CA_WeldedToBeam = (ConnectionTypes)Data.Read("URColCnx_CA_WeldedToBeam", (int)URColCnx_CA_WeldedToBeam);
            URColCnx_CA_BP_bolts_nrow = Data.Read("URColCnx_CA_BP_bolts_nrow", URColCnx_CA_BP_bolts_nrow);
            URColCnx_CA_BP_bolts_ncol = Data.Read("URColCnx_CA_BP_bolts_ncol", URColCnx_CA_BP_bolts_ncol);
            URColCnx_CA_BP_bolts_spaH = Data.Read("URColCnx_CA_BP_bolts_spaH", URColCnx_CA_BP_bolts_spaH);
            URColCnx_CA_BP_bolts_spaV = Data.Read("URColCnx_CA_BP_bolts_spaV", URColCnx_CA_BP_bolts_spaV);
            URColCnx_CA_BP_Leh = Data.Read("URColCnx_CA_BP_Leh", URColCnx_CA_BP_Leh);
            URColCnx_CA_BP_Lev = Data.Read("URColCnx_CA_BP_Lev", URColCnx_CA_BP_Lev);
            URColCnx_CA_BP_bolts_bolt = Data.Read("URColCnx_CA_BP_bolts_bolt", URColCnx_CA_BP_bolts_bolt);
            URColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)Data.Read("URColCnx_CA_BP_bolts_bolt_HT", (int)URColCnx_CA_BP_bolts_bolt_HT);
            URColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("URColCnx_CA_BP_bolts_bolt_VertSlot", (int)URColCnx_CA_BP_bolts_bolt_VertSlot);
            URColCnx_CA_BP_welds_Weld = Data.Read("URColCnx_CA_BP_welds_Weld", URColCnx_CA_BP_welds_Weld);
            URColCnx_CA_BP_welds_Weld_D = Data.Read("URColCnx_CA_BP_welds_Weld_D", URColCnx_CA_BP_welds_Weld_D);
            URColCnx_CA_SP_L = Data.Read("URColCnx_CA_SP_L", URColCnx_CA_SP_L);
            URBeamCnx_DW_BP_welds_Weld = Data.Read("URBeamCnx_DW_BP_welds_Weld", URBeamCnx_DW_BP_welds_Weld);
            URBeamCnx_DW_BP_welds_Weld_D = Data.Read("URBeamCnx_DW_BP_welds_Weld_D", URBeamCnx_DW_BP_welds_Weld_D);
            // The upper left block is read in the same order as Save wrote it.
            ULBrace_GussetPlate_t = Data.Read("ULBrace_GussetPlate_t", ULBrace_GussetPlate_t);
            ULBrace_GussetPlate_Material = Data.Read("ULBrace_GussetPlate_Material", ULBrace_GussetPlate_Material);
            ULBrace_GussetPlate_VerLength = Data.Read("ULBrace_GussetPlate_VerLength", ULBrace_GussetPlate_VerLength);
            ULBrace_GussetPlate_HorLength = Data.Read("ULBrace_GussetPlate_HorLength", ULBrace_GussetPlate_HorLength);
            ULBrace_WithReinforcementArea = Data.Read("ULBrace_WithReinforcementArea", ULBrace_WithReinforcementArea);
            ULBrace_ReinforcementThickness = Data.Read("ULBrace_ReinforcementThickness", ULBrace_ReinforcementThickness);
            ULBrace_ReinforcementHeight = Data.Read("ULBrace_ReinforcementHeight", ULBrace_ReinforcementHeight);
            ULBrace_ReinforcementLength = Data.Read("ULBrace_ReinforcementLength", ULBrace_ReinforcementLength);
            ULBrace_ReinforcementWeld = Data.Read("ULBrace_ReinforcementWeld", ULBrace_ReinforcementWeld);
            ULBrace_ReinforcementWeldD = Data.Read("ULBrace_ReinforcementWeldD", ULBrace_ReinforcementWeldD);
            ULBrace_s = Data.Read("ULBrace_s", ULBrace_s);
            ULBrace_WithAngles = Data.Read("ULBrace_WithAngles", ULBrace_WithAngles);
            ULBrace_WithPlates = Data.Read("ULBrace_WithPlates", ULBrace_WithPlates);
            ULBrace_DC_Welded = (ConnectionTypes)Data.Read("ULBrace_DC_Welded", (int)ULBrace_DC_Welded);
            ULBrace_DC_Bolts_bolt = Data.Read("ULBrace_DC_Bolts_bolt", ULBrace_DC_Bolts_bolt);
            ULBrace_DC_Bolts_bolt_HT = (HoleTypes)Data.Read("ULBrace_DC_Bolts_bolt_HT", (int)ULBrace_DC_Bolts_bolt_HT);
            ULBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)Data.Read("ULBrace_DC_Bolts_bolt_VertSlot", (int)ULBrace_DC_Bolts_bolt_VertSlot);
            ULBrace_DC_Bolts_ncol = Data.Read("ULBrace_DC_Bolts_ncol", ULBrace_DC_Bolts_ncol);
            ULBrace_DC_Bolts_nrow = Data.Read("ULBrace_DC_Bolts_nrow", ULBrace_DC_Bolts_nrow);
            ULBrace_DC_Bolts_spaH = Data.Read("ULBrace_DC_Bolts_spaH", ULBrace_DC_Bolts_spaH);
            ULBrace_DC_Bolts_spaV = Data.Read("ULBrace_DC_Bolts_spaV", ULBrace_DC_Bolts_spaV);
            ULBrace_DC_Leh = Data.Read("ULBrace_DC_Leh", ULBrace_DC_Leh);
            ULBrace_DC_Lev = Data.Read("ULBrace_DC_Lev", ULBrace_DC_Lev);
            ULBrace_DC_Toe_L = Data.Read("ULBrace_DC_Toe_L", ULBrace_DC_Toe_L);
            ULBrace_DC_Heel_L = Data.Read("ULBrace_DC_Heel_L", ULBrace_DC_Heel_L);
            ULBrace_DC_Weld = Data.Read("ULBrace_DC_Weld", ULBrace_DC_Weld);
            ULBrace_DC_Weld_D = Data.Read("ULBrace_DC_Weld_D", ULBrace_DC_Weld_D);
            ULBrace_DC_s = Data.Read("ULBrace_DC_s", ULBrace_DC_s);
            ULBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)Data.Read("ULBrace_DC_EndConnectionType", (int)ULBrace_DC_EndConnectionType);
            ULBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)Data.Read("ULBrace_DC_EndTeeConnectorType", (int)ULBrace_DC_EndTeeConnectorType);
            ULBrace_DC_EndTeeConnectorMaterial = Data.Read("ULBrace_DC_EndTeeConnectorMaterial", ULBrace_DC_EndTeeConnectorMaterial);
            ULBrace_DC_EndTeeSection = Data.Read("ULBrace_DC_EndTeeSection", ULBrace_DC_EndTeeSection);
            ULBrace_DC_EndTeePlateThickness = Data.Read("ULBrace_DC_EndTeePlateThickness", ULBrace_DC_EndTeePlateThickness);
            ULBrace_DC_EndPlateMaterial = Data.Read("ULBrace_DC_EndPlateMaterial", ULBrace_DC_EndPlateMaterial);
            ULBrace_DC_EndPlateThickness = Data.Read("ULBrace_DC_EndPlateThickness", ULBrace_DC_EndPlateThickness);
            ULBrace_DC_EndWeld = Data.Read("ULBrace_DC_EndWeld", ULBrace_DC_EndWeld);
            ULBrace_DC_EndWeld_D = Data.Read("ULBrace_DC_EndWeld_D", ULBrace_DC_EndWeld_D);
            ULBraceDirectlyBoltedEndPlateSlottedWeldLength = Data.Read("ULBraceDirectlyBoltedEndPlateSlottedWeldLength", ULBraceDirectlyBoltedEndPlateSlottedWeldLength);
            ULBrace_Claw_Angle = Data.Read("ULBrace_Claw_Angle", ULBrace_Claw_Angle);
            ULBrace_Claw_Material = Data.Read("ULBrace_Claw_Material", ULBrace_Claw_Material);
            ULBrace_Claw_LSOGus = Data.Read("ULBrace_Claw_LSOGus", ULBrace_Claw_LSOGus);
            ULBrace_Claw_Bolts_nrow = Data.Read("ULBrace_Claw_Bolts_nrow", ULBrace_Claw_Bolts_nrow);
            ULBrace_Claw_Gage = Data.Read("ULBrace_Claw_Gage", ULBrace_Claw_Gage);
            ULBrace_Claw_Bolts_spaV = Data.Read("ULBrace_Claw_Bolts_spaV", ULBrace_Claw_Bolts_spaV);
            ULBrace_Claw_Bolts_bolt = Data.Read("ULBrace_Claw_Bolts_bolt", ULBrace_Claw_Bolts_bolt);
            ULBrace_Claw_Bolts_bolt_HT = (HoleTypes)Data.Read("ULBrace_Claw_Bolts_bolt_HT", (int)ULBrace_Claw_Bolts_bolt_HT);
            ULBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)Data.Read("ULBrace_Claw_Bolts_bolt_VertSlot", (int)ULBrace_Claw_Bolts_bolt_VertSlot);
            ULBrace_Claw_Leh = Data.Read("ULBrace_Claw_Leh", ULBrace_Claw_Leh);
            ULBrace_Claw_Lev = Data.Read("ULBrace_Claw_Lev", ULBrace_Claw_Lev);
            ULBrace_Claw_Ecc = Data.Read("ULBrace_Claw_Ecc", ULBrace_Claw_Ecc);
            ULBrace_Splice_Material = Data.Read("ULBrace_Splice_Material", ULBrace_Splice_Material);
            ULBrace_Splice_Bolts_ncol = Data.Read("ULBrace_Splice_Bolts_ncol", ULBrace_Splice_Bolts_ncol);
            ULBrace_Splice_Bolts_nrow = Data.Read("ULBrace_Splice_Bolts_nrow", ULBrace_Splice_Bolts_nrow);
            ULBrace_Splice_Bolts_spaH = Data.Read("ULBrace_Splice_Bolts_spaH", ULBrace_Splice_Bolts_spaH);
            ULBrace_Splice_Bolts_spaV = Data.Read("ULBrace_Splice_Bolts_spaV", ULBrace_Splice_Bolts_spaV);
            ULBrace_Splice_Leh = Data.Read("ULBrace_Splice_Leh", ULBrace_Splice_Leh);
            ULBrace_Splice_Lev = Data.Read("ULBrace_Splice_Lev", ULBrace_Splice_Lev);
            ULBrace_Splice_t = Data.Read("ULBrace_Splice_t", ULBrace_Splice_t);
            ULBrace_Splice_Bolts_bolt = Data.Read("ULBrace_Splice_Bolts_bolt", ULBrace_Splice_Bolts_bolt);
            ULBrace_Splice_Bolts_bolt_HT = (HoleTypes)Data.Read("ULBrace_Splice_Bolts_bolt_HT", (int)ULBrace_Splice_Bolts_bolt_HT);
            ULBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)Data.Read("ULBrace_Splice_Bolts_bolt_VertSlot", (int)ULBrace_Splice_Bolts_bolt_VertSlot);
            ULBrace_Splice_Double = Data.Read("ULBrace_Splice_Double", ULBrace_Splice_Double);
            ULBrace_Splice_Ecc = Data.Read("ULBrace_Splice_Ecc", ULBrace_Splice_Ecc);
            ULColCnx_ClipType = (GussetConnectorType)Data.Read("ULColCnx_ClipType", (int)ULColCnx_ClipType);
            ULBrace_GussetPlate_sC = Data.Read("ULBrace_GussetPlate_sC", ULBrace_GussetPlate_sC);
            ULColCnx_SP_tp = Data.Read("ULColCnx_SP_tp", ULColCnx_SP_tp);
            ULColCnx_SP_Material = Data.Read("ULColCnx_SP_Material", ULColCnx_SP_Material);
            ULColCnx_SP_BP_bolts_nrow = Data.Read("ULColCnx_SP_BP_bolts_nrow", ULColCnx_SP_BP_bolts_nrow);
            ULColCnx_SP_BP_bolts_ncol = Data.Read("ULColCnx_SP_BP_bolts_ncol", ULColCnx_SP_BP_bolts_ncol);
            ULColCnx_SP_BP_bolts_spaH = Data.Read("ULColCnx_SP_BP_bolts_spaH", ULColCnx_SP_BP_bolts_spaH);
            ULColCnx_SP_BP_bolts_spaV = Data.Read("ULColCnx_SP_BP_bolts_spaV", ULColCnx_SP_BP_bolts_spaV);
            ULColCnx_SP_BP_Lev = Data.Read("ULColCnx_SP_BP_Lev", ULColCnx_SP_BP_Lev);
            ULColCnx_SP_BP_Leh = Data.Read("ULColCnx_SP_BP_Leh", ULColCnx_SP_BP_Leh);
            ULColCnx_SP_a = Data.Read("ULColCnx_SP_a", ULColCnx_SP_a);
            ULColCnx_SP_BP_bolts_bolt = Data.Read("ULColCnx_SP_BP_bolts_bolt", ULColCnx_SP_BP_bolts_bolt);
            ULColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)Data.Read("ULColCnx_SP_BP_bolts_bolt_HT", (int)ULColCnx_SP_BP_bolts_bolt_HT);
            ULColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("ULColCnx_SP_BP_bolts_bolt_VertSlot", (int)ULColCnx_SP_BP_bolts_bolt_VertSlot);
            ULColCnx_SP_SP_welds_Weld = Data.Read("ULColCnx_SP_SP_welds_Weld", ULColCnx_SP_SP_welds_Weld);
            ULColCnx_SP_SP_welds_Weld_D = Data.Read("ULColCnx_SP_SP_welds_Weld_D", ULColCnx_SP_SP_welds_Weld_D);
            ULColCnx_SP_Eccentricity = Data.Read("ULColCnx_SP_Eccentricity", ULColCnx_SP_Eccentricity);
            ULColCnx_DW_BP_welds_Weld = Data.Read("ULColCnx_DW_BP_welds_Weld", ULColCnx_DW_BP_welds_Weld);
            ULColCnx_DW_BP_welds_Weld_D = Data.Read("ULColCnx_DW_BP_welds_Weld_D", ULColCnx_DW_BP_welds_Weld_D);
            ULColCnx_CA_Angle = Data.Read("ULColCnx_CA_Angle", ULColCnx_CA_Angle);
            ULColCnx_CA_Material = Data.Read("ULColCnx_CA_Material", ULColCnx_CA_Material);
            ULColCnx_CA_LongSideOnSupport = Data.Read("ULColCnx_CA_LongSideOnSupport", ULColCnx_CA_LongSideOnSupport);
            ULColCnx_CA_Eccentricity = Data.Read("ULColCnx_CA_Eccentricity", ULColCnx_CA_Eccentricity);
            ULColCnx_CA_WeldedToSupport = (ConnectionTypes)Data.Read("ULColCnx_CA_WeldedToSupport", (int)ULColCnx_CA_WeldedToSupport);
            ULColCnx_CA_Gage = Data.Read("ULColCnx_CA_Gage", ULColCnx_CA_Gage);
            ULColCnx_CA_SP_bolts_nrow = Data.Read("ULColCnx_CA_SP_bolts_nrow", ULColCnx_CA_SP_bolts_nrow);
            ULColCnx_CA_SP_bolts_ncol = Data.Read("ULColCnx_CA_SP_bolts_ncol", ULColCnx_CA_SP_bolts_ncol);
            ULColCnx_CA_SP_bolts_spaH = Data.Read("ULColCnx_CA_SP_bolts_spaH", ULColCnx_CA_SP_bolts_spaH);
            ULColCnx_CA_SP_bolts_spaV = Data.Read("ULColCnx_CA_SP_bolts_spaV", ULColCnx_CA_SP_bolts_spaV);
            ULColCnx_CA_SP_Leh = Data.Read("ULColCnx_CA_SP_Leh", ULColCnx_CA_SP_Leh);
            ULColCnx_CA_SP_Lev = Data.Read("ULColCnx_CA_SP_Lev", ULColCnx_CA_SP_Lev);
            ULColCnx_CA_SP_bolts_bolt = Data.Read("ULColCnx_CA_SP_bolts_bolt", ULColCnx_CA_SP_bolts_bolt);
            ULColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)Data.Read("ULColCnx_CA_SP_bolts_bolt_HT", (int)ULColCnx_CA_SP_bolts_bolt_HT);
            ULColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("ULColCnx_CA_SP_bolts_bolt_VertSlot", (int)ULColCnx_CA_SP_bolts_bolt_VertSlot);
            ULColCnx_CA_SP_welds_Weld = Data.Read("ULColCnx_CA_SP_welds_Weld", ULColCnx_CA_SP_welds_Weld);
            ULColCnx_CA_SP_welds_Weld_D = Data.Read("ULColCnx_CA_SP_welds_Weld_D", ULColCnx_CA_SP_welds_Weld_D);
            ULColCnx_CA_WeldedToBeam = (ConnectionTypes)Data.Read("ULColCnx_CA_WeldedToBeam", (int)ULColCnx_CA_WeldedToBeam);
            ULColCnx_CA_BP_bolts_nrow = Data.Read("ULColCnx_CA_BP_bolts_nrow", ULColCnx_CA_BP_bolts_nrow);
            ULColCnx_CA_BP_bolts_ncol = Data.Read("ULColCnx_CA_BP_bolts_ncol", ULColCnx_CA_BP_bolts_ncol);
            ULColCnx_CA_BP_bolts_spaH = Data.Read("ULColCnx_CA_BP_bolts_spaH", ULColCnx_CA_BP_bolts_spaH);
            ULColCnx_CA_BP_bolts_spaV = Data.Read("ULColCnx_CA_BP_bolts_spaV", ULColCnx_CA_BP_bolts_spaV);
            ULColCnx_CA_BP_Leh = Data.Read("ULColCnx_CA_BP_Leh", ULColCnx_CA_BP_Leh);
            ULColCnx_CA_BP_Lev = Data.Read("ULColCnx_CA_BP_Lev", ULColCnx_CA_BP_Lev);
            ULColCnx_CA_BP_bolts_bolt = Data.Read("ULColCnx_CA_BP_bolts_bolt", ULColCnx_CA_BP_bolts_bolt);
            ULColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)Data.Read("ULColCnx_CA_BP_bolts_bolt_HT", (int)ULColCnx_CA_BP_bolts_bolt_HT);
            ULColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)Data.Read("ULColCnx_CA_BP_bolts_bolt_VertSlot", (int)ULColCnx_CA_BP_bolts_bolt_VertSlot);
            ULColCnx_CA_BP_welds_Weld = Data.Read("ULColCnx_CA_BP_welds_Weld", ULColCnx_CA_BP_welds_Weld);
            ULColCnx_CA_BP_welds_Weld_D = Data.Read("ULColCnx_CA_BP_welds_Weld_D", ULColCnx_CA_BP_welds_Weld_D);
            ULColCnx_CA_SP_L = Data.Read("ULColCnx_CA_SP_L", ULColCnx_CA_SP_L);
            ULBeamCnx_DW_BP_welds_Weld = Data.Read("ULBeamCnx_DW_BP_welds_Weld", ULBeamCnx_DW_BP_welds_Weld);
            ULBeamCnx_DW_BP_welds_Weld_D = Data.Read("ULBeamCnx_DW_BP_welds_Weld_D", ULBeamCnx_DW_BP_welds_Weld_D);
            // Manual is read back, so the gusset length fields show as they did when the data was
            // saved.
            Manual = (GussetDimensionCalculationMethod)Data.Read("Manual", (int)Manual);
            URBrace_ConnectorType = (BraceConnectorType)Data.Read("URBrace_ConnectorType", (int)URBrace_ConnectorType);
            // This is the last read, matching the last key that Save writes.
            ULBrace_ConnectorType = (BraceConnectorType)Data.Read("ULBrace_ConnectorType", (int)ULBrace_ConnectorType);
        }
    }
}
