/*
 * Holds default design inputs for the GPlateCBB connection as public auto-properties with
 * initializers. Lengths are Quantity values of type Length in millimetres; bolt grid counts are
 * ints; section, material, bolt and weld names are strings; the remaining choices come from
 * framework enums. The initializers run each time an instance is constructed, so every new
 * connection starts from these values and gets its own Quantity objects. Every property carries
 * the framework's Descriptor attribute and has a public setter with no checks, and nothing here
 * keeps related settings consistent. The LLBrace, LLColCnx and LLBeamCnx groups come first,
 * followed by the LowerRightBrace region with its LR-prefixed gusset, end connection and angle
 * settings.
 */
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Registry;
using NZSConnectionDesign;

namespace NZSConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnectionElements.SteelConnection, IGPlateCBB
    {  

        #region * * * * *  PROPERTIES  * * * * *
        /// <summary>
        /// Defaults to 2 mm. Every length in this file is built with the same three arguments
        /// (value, Length unit type, millimetres), so changing a default only means editing the
        /// first argument.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_Splice_Lev { get; set; } =
              new Bentley.Structural.Units.Quantity(2.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Starts at 12 mm, the same value the gusset and clip plate thicknesses use further down.
        /// Each is its own property, so changing this one leaves the others at 12 mm.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_Splice_t { get; set; } =
              new Bentley.Structural.Units.Quantity(12.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// The hole type and slot direction pair starts at Standard and Auto here. The same pair
        /// repeats for each bolt group below, except the LR gusset-side group, which starts at
        /// VSSLOT.
        /// </summary>
        [Descriptor()]
        public HoleTypes LLBrace_Splice_Bolts_bolt_HT { get; set; } =
              HoleTypes.Standard;
        /// <summary>
        /// Set independently of the hole type above. Nothing in this class resets the slot
        /// direction when the hole type changes, so the two can be left in any combination.
        /// </summary>
        [Descriptor()]
        public SlotDirection LLBrace_Splice_Bolts_bolt_VertSlot { get; set; } =
              SlotDirection.Auto;
        /// <summary>
        /// Plain bool, off by default. Switching it changes no other property here; any dependent
        /// sizes must be set by the caller or by code that reads this flag.
        /// </summary>
        [Descriptor()]
        public bool LLBrace_Splice_Double { get; set; } =
              false;
        /// <summary>
        /// Defaults to 2.00 mm, the same value as the splice Lev above. The two are separate
        /// properties and are not tied to each other.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_Splice_Ecc { get; set; } =
              new Bentley.Structural.Units.Quantity(2.00, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Starts as Angle. The plate (SP) and angle (CA) properties below both keep their values
        /// whichever connector type is chosen, because nothing here clears the set that is not in
        /// use.
        /// </summary>
        [Descriptor()]
        public GussetConnectorType LLColCnx_ClipType { get; set; } =
              GussetConnectorType.Angle;
        #region Gusset
        /// <summary>
        /// Defaults to 150 mm, while its counterpart sB in the beam group defaults to 250 mm. The
        /// two are independent, and no relation between them is enforced in this class.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_sC { get; set; } =
              new Bentley.Structural.Units.Quantity(150.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Starts as Plate, the same default used by the beam-side and LR plate type properties.
        /// Each can be changed without affecting the others.
        /// </summary>
        [Descriptor()]
        public PlateComponentType LLColCnx_SP_PlateType { get; set; } =
              PlateComponentType.Plate;
        /// <summary>
        /// The column-side plate thickness starts at 12 mm, matching LLBeamCnx_SP_tp. The two are
        /// stored separately.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_SP_tp { get; set; } =
              new Bentley.Structural.Units.Quantity(12.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Material is a free-form string. No lookup or validation happens here, so whatever text a
        /// caller assigns, including null, is stored as given.
        /// </summary>
        [Descriptor()]
        public string LLColCnx_SP_Material { get; set; } =
               "300Grade";
        #region  SP_bolts
        /// <summary>
        /// The bolt designation starts as "M24". The CA_BP bolt groups further down start as "M20",
        /// so the groups do not share a bolt size default.
        /// </summary>
        [Descriptor()]
        public string LLColCnx_SP_BP_bolts_bolt { get; set; } =
               "M24";
        [Descriptor()]
        public HoleTypes LLColCnx_SP_BP_bolts_bolt_HT { get; set; } =
              HoleTypes.Standard;
        [Descriptor()]
        public SlotDirection LLColCnx_SP_BP_bolts_bolt_VertSlot { get; set; } =
              SlotDirection.Auto;
        /// <summary>
        /// Row count defaults to 3 and the column count below also defaults to 3. These are plain
        /// ints with no lower bound here, so zero or negative values are accepted and passed on to
        /// whatever reads them.
        /// </summary>
        [Descriptor()]
        public int LLColCnx_SP_BP_bolts_nrow { get; set; } =
              3;
        [Descriptor()]
        public int LLColCnx_SP_BP_bolts_ncol { get; set; } =
              3;
        /// <summary>
        /// Horizontal and vertical spacing both start at 75 mm. Because they are separate, a grid
        /// with unequal spacing needs both values set.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_SP_BP_bolts_spaH { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_SP_BP_bolts_spaV { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Both edge distances start at 75 mm, the same as the spacing. Here Lev is declared before
        /// Leh, while the CA groups declare Leh first; declaration order has no effect on the
        /// stored values.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_SP_BP_Lev { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_SP_BP_Leh { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Starts at 0 mm, unlike the 75 mm lengths around it, so any reader gets zero until a
        /// caller assigns a value.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_SP_a { get; set; } =
              new Bentley.Structural.Units.Quantity(0.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// The weld name "W10" and the 10 mm size below are stored separately. Nothing here keeps
        /// them matched, so editing one leaves the other unchanged.
        /// </summary>
        [Descriptor()]
        public string LLColCnx_SP_SP_welds_Weld { get; set; } =
               "W10";
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_SP_SP_welds_Weld_Size { get; set; } =
              new Bentley.Structural.Units.Quantity(10.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        #endregion SP_bolts
        /// <summary>
        /// Eccentricity starts at 0.00 mm. It sits after the SP_bolts region but inside Gusset;
        /// regions only group code in the editor and do not change behaviour.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_SP_Eccentricity { get; set; } =
              new Bentley.Structural.Units.Quantity(0.00, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// The weld name "CP8" is paired with an 8 mm size below. The beam-side LLBeamCnx_DW_BP
        /// pair repeats these defaults as independent properties.
        /// </summary>
        [Descriptor()]
        public string LLColCnx_DW_BP_welds_Weld { get; set; } =
               "CP8";
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_DW_BP_welds_Weld_Size { get; set; } =
              new Bentley.Structural.Units.Quantity(8.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        #endregion Gusset
        #region CA_Colum
        #region SidePlate
        /// <summary>
        /// The column-side angle section is a string defaulting to "230UA20.4". The beam-side angle
        /// starts as "130UA15.1", so the two clips begin with different sections.
        /// </summary>
        [Descriptor()]
        public string LLColCnx_CA_Angle { get; set; } =
               "230UA20.4";
        /// <summary>
        /// Another free-form grade string with the same "300Grade" default as the plate material.
        /// It is held separately from the plate material, so the two can differ.
        /// </summary>
        [Descriptor()]
        public string LLColCnx_CA_Material { get; set; } =
               "300Grade";
        /// <summary>
        /// Off by default, as is its beam-side twin. Each side's flag is set on its own.
        /// </summary>
        [Descriptor()]
        public bool LLColCnx_CA_LongSideOnSupport { get; set; } =
              false;
        /// <summary>
        /// Column-side angle eccentricity starts at 0.00 mm.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_CA_Eccentricity { get; set; } =
              new Bentley.Structural.Units.Quantity(0.00, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Holds a ConnectionTypes value rather than a bool, defaulting to Bolted on the column
        /// side. The beam-side property of the same shape defaults to Welded.
        /// </summary>
        [Descriptor()]
        public ConnectionTypes LLColCnx_CA_WeldedToSupport { get; set; } =
              ConnectionTypes.Bolted;
        /// <summary>
        /// Gage starts at 65 mm, the same as on the beam side. It is stored apart from the bolt
        /// spacings, which start at 75 mm.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_CA_Gage { get; set; } =
              new Bentley.Structural.Units.Quantity(65.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);

        #region  CA_SpBolts
        /// <summary>
        /// This bolt group starts as "M24" with 2 rows and 4 columns, unlike the 3 by 3 default of
        /// the SP_BP group above.
        /// </summary>
        [Descriptor()]
        public string LLColCnx_CA_SP_bolts_bolt { get; set; } =
               "M24";
        [Descriptor()]
        public HoleTypes LLColCnx_CA_SP_bolts_bolt_HT { get; set; } =
              HoleTypes.Standard;
        [Descriptor()]
        public SlotDirection LLColCnx_CA_SP_bolts_bolt_VertSlot { get; set; } =
              SlotDirection.Auto;
        /// <summary>
        /// Default of 2 rows. It has no lower bound, like every count here.
        /// </summary>
        [Descriptor()]
        public int LLColCnx_CA_SP_bolts_nrow { get; set; } =
              2;
        /// <summary>
        /// Default of 4 columns. It is set independently of the row count.
        /// </summary>
        [Descriptor()]
        public int LLColCnx_CA_SP_bolts_ncol { get; set; } =
              4;
        /// <summary>
        /// Both spacings for this group start at 75 mm.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_CA_SP_bolts_spaH { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_CA_SP_bolts_spaV { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Edge distances start at 75 mm, with Leh declared before Lev in this group.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_CA_SP_Leh { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_CA_SP_Lev { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// "W10" and 10 mm, held as two separate values, the same as in the SP group.
        /// </summary>
        [Descriptor()]
        public string LLColCnx_CA_SP_welds_Weld { get; set; } =
               "W10";
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_CA_SP_welds_Weld_Size { get; set; } =
              new Bentley.Structural.Units.Quantity(10.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Defaults to Welded, while WeldedToSupport on this column side defaults to Bolted. The
        /// two properties are independent, so each face can use a different method.
        /// </summary>
        [Descriptor()]
        public ConnectionTypes LLColCnx_CA_WeldedToBeam { get; set; } =
              ConnectionTypes.Welded;
        #endregion CA_SpBolts
        #region CA_Bolts
        /// <summary>
        /// This bolt group starts as "M20" with 1 row and 2 columns, which is smaller than the
        /// other LLColCnx groups.
        /// </summary>
        [Descriptor()]
        public string LLColCnx_CA_BP_bolts_bolt { get; set; } =
               "M20";
        [Descriptor()]
        public HoleTypes LLColCnx_CA_BP_bolts_bolt_HT { get; set; } =
              HoleTypes.Standard;
        [Descriptor()]
        public SlotDirection LLColCnx_CA_BP_bolts_bolt_VertSlot { get; set; } =
              SlotDirection.Auto;
        /// <summary>
        /// Default of one row; zero or negative values are not rejected here.
        /// </summary>
        [Descriptor()]
        public int LLColCnx_CA_BP_bolts_nrow { get; set; } =
              1;
        /// <summary>
        /// Default of two columns.
        /// </summary>
        [Descriptor()]
        public int LLColCnx_CA_BP_bolts_ncol { get; set; } =
              2;
        /// <summary>
        /// Spacing defaults to 75 mm in both directions.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_CA_BP_bolts_spaH { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_CA_BP_bolts_spaV { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Edge distances default to 75 mm.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_CA_BP_Leh { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_CA_BP_Lev { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// The weld name "W6" is paired with a 6 mm size below; the two values are independent.
        /// </summary>
        [Descriptor()]
        public string LLColCnx_CA_BP_welds_Weld { get; set; } =
               "W6";
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_CA_BP_welds_Weld_Size { get; set; } =
              new Bentley.Structural.Units.Quantity(6.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Starts at 0 mm, the same default as its beam-side counterpart LLBeamCnx_CA_SP_L.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLColCnx_CA_SP_L { get; set; } =
              new Bentley.Structural.Units.Quantity(0.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        #endregion CA_Bolts
        #endregion SidePlate
        #endregion CA_Colum
        #region CA_Beam
        /// <summary>
        /// The beam-side connector type also starts as Angle. It is independent of
        /// LLColCnx_ClipType, so each side can use a different connector, and both the SP and CA
        /// settings below are kept whichever is chosen.
        /// </summary>
        [Descriptor()]
        public GussetConnectorType LLBeamCnx_ClipType { get; set; } =
              GussetConnectorType.Angle;
        #region Gusset
        /// <summary>
        /// Defaults to 250 mm, compared with 150 mm for sC on the column side.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_sB { get; set; } =
              new Bentley.Structural.Units.Quantity(250.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// The beam-side weld name "CP8" and 8 mm size mirror the column-side defaults as separate
        /// properties.
        /// </summary>
        [Descriptor()]
        public string LLBeamCnx_DW_BP_welds_Weld { get; set; } =
               "CP8";
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBeamCnx_DW_BP_welds_Weld_Size { get; set; } =
              new Bentley.Structural.Units.Quantity(8.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Starts as Plate and is changed independently of LLColCnx_SP_PlateType.
        /// </summary>
        [Descriptor()]
        public PlateComponentType LLBeamCnx_SP_PlateType { get; set; } =
               PlateComponentType.Plate;
        /// <summary>
        /// The beam-side plate thickness starts at 12 mm.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBeamCnx_SP_tp { get; set; } =
              new Bentley.Structural.Units.Quantity(12.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Free-form grade string, not checked here.
        /// </summary>
        [Descriptor()]
        public string LLBeamCnx_SP_Material { get; set; } =
               "300Grade";
        #region SP_bolts
        /// <summary>
        /// This bolt group starts as "M24", mirroring the column-side SP_BP group. Changing the
        /// column side leaves these beam-side values untouched.
        /// </summary>
        [Descriptor()]
        public string LLBeamCnx_SP_BP_bolts_bolt { get; set; } =
               "M24";
        [Descriptor()]
        public HoleTypes LLBeamCnx_SP_BP_bolts_bolt_HT { get; set; } =
              HoleTypes.Standard;
        [Descriptor()]
        public SlotDirection LLBeamCnx_SP_BP_bolts_bolt_VertSlot { get; set; } =
              SlotDirection.Auto;
        /// <summary>
        /// Default of 3 rows; the column count below also defaults to 3.
        /// </summary>
        [Descriptor()]
        public int LLBeamCnx_SP_BP_bolts_nrow { get; set; } =
              3;
        [Descriptor()]
        public int LLBeamCnx_SP_BP_bolts_ncol { get; set; } =
              3;
        /// <summary>
        /// Both spacings start at 75 mm.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBeamCnx_SP_BP_bolts_spaH { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBeamCnx_SP_BP_bolts_spaV { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Both edge distances start at 75 mm, with Lev declared first as on the column side.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBeamCnx_SP_BP_Lev { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBeamCnx_SP_BP_Leh { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Starts at 0.00 mm; readers see zero until it is set.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBeamCnx_SP_a { get; set; } =
              new Bentley.Structural.Units.Quantity(0.00, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// "W10" and 10 mm, stored separately.
        /// </summary>
        [Descriptor()]
        public string LLBeamCnx_SP_SP_welds_Weld { get; set; } =
               "W10";
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBeamCnx_SP_SP_welds_Weld_Size { get; set; } =
              new Bentley.Structural.Units.Quantity(10.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        #endregion SP_bolts
        /// <summary>
        /// Beam-side plate eccentricity starts at 0.0 mm.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBeamCnx_SP_Eccentricity { get; set; } =
              new Bentley.Structural.Units.Quantity(0.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        #endregion Gusset
        #region CA_Beam
        #region SidePlate
        /// <summary>
        /// The beam-side angle section string defaults to "130UA15.1", compared with "230UA20.4" on
        /// the column side.
        /// </summary>
        [Descriptor()]
        public string LLBeamCnx_CA_Angle { get; set; } =
               "130UA15.1";
        [Descriptor()]
        public string LLBeamCnx_CA_Material { get; set; } =
               "300Grade";
        /// <summary>
        /// Off by default, like the column-side flag.
        /// </summary>
        [Descriptor()]
        public bool LLBeamCnx_CA_LongSideOnSupport { get; set; } =
              false;
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBeamCnx_CA_Eccentricity { get; set; } =
              new Bentley.Structural.Units.Quantity(0.00, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Defaults to Welded, whereas the column-side WeldedToSupport defaults to Bolted.
        /// </summary>
        [Descriptor()]
        public ConnectionTypes LLBeamCnx_CA_WeldedToSupport { get; set; } =
              ConnectionTypes.Welded;
        /// <summary>
        /// Gage starts at 65 mm, the same as on the column side.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBeamCnx_CA_Gage { get; set; } =
              new Bentley.Structural.Units.Quantity(65.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        #region CA_SpBolts
        /// <summary>
        /// This bolt group starts as "M24" with 2 rows and 4 columns, matching the column-side
        /// CA_SP group.
        /// </summary>
        [Descriptor()]
        public string LLBeamCnx_CA_SP_bolts_bolt { get; set; } =
               "M24";
        [Descriptor()]
        public HoleTypes LLBeamCnx_CA_SP_bolts_bolt_HT { get; set; } =
              HoleTypes.Standard;
        [Descriptor()]
        public SlotDirection LLBeamCnx_CA_SP_bolts_bolt_VertSlot { get; set; } =
              SlotDirection.Auto;
        /// <summary>
        /// Default of 2 rows.
        /// </summary>
        [Descriptor()]
        public int LLBeamCnx_CA_SP_bolts_nrow { get; set; } =
              2;
        /// <summary>
        /// Default of 4 columns.
        /// </summary>
        [Descriptor()]
        public int LLBeamCnx_CA_SP_bolts_ncol { get; set; } =
              4;
        /// <summary>
        /// Spacings default to 75 mm.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBeamCnx_CA_SP_bolts_spaH { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBeamCnx_CA_SP_bolts_spaV { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Edge distances default to 75 mm.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBeamCnx_CA_SP_Leh { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBeamCnx_CA_SP_Lev { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// "W10" and 10 mm, independent of each other.
        /// </summary>
        [Descriptor()]
        public string LLBeamCnx_CA_SP_welds_Weld { get; set; } =
               "W10";
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBeamCnx_CA_SP_welds_Weld_Size { get; set; } =
              new Bentley.Structural.Units.Quantity(10.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Defaults to Welded, the same as WeldedToSupport on this beam side, whereas the column
        /// side pairs Bolted with Welded.
        /// </summary>
        [Descriptor()]
        public ConnectionTypes LLBeamCnx_CA_WeldedToBeam { get; set; } =
              ConnectionTypes.Welded;
        #endregion CA_SpBolts
        #region CA_Bolts
        /// <summary>
        /// This bolt group starts as "M20" with 1 row and 2 columns, mirroring the column-side
        /// CA_BP group.
        /// </summary>
        [Descriptor()]
        public string LLBeamCnx_CA_BP_bolts_bolt { get; set; } =
               "M20";
        [Descriptor()]
        public HoleTypes LLBeamCnx_CA_BP_bolts_bolt_HT { get; set; } =
              HoleTypes.Standard;
        [Descriptor()]
        public SlotDirection LLBeamCnx_CA_BP_bolts_bolt_VertSlot { get; set; } =
              SlotDirection.Auto;
        /// <summary>
        /// Default of one row.
        /// </summary>
        [Descriptor()]
        public int LLBeamCnx_CA_BP_bolts_nrow { get; set; } =
              1;
        [Descriptor()]
        public int LLBeamCnx_CA_BP_bolts_ncol { get; set; } =
              2;
        /// <summary>
        /// Spacings start at 75 mm.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBeamCnx_CA_BP_bolts_spaH { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBeamCnx_CA_BP_bolts_spaV { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Edge distances start at 75 mm.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBeamCnx_CA_BP_Leh { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBeamCnx_CA_BP_Lev { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// "W6" and 6 mm, held separately.
        /// </summary>
        [Descriptor()]
        public string LLBeamCnx_CA_BP_welds_Weld { get; set; } =
               "W6";
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBeamCnx_CA_BP_welds_Weld_Size { get; set; } =
              new Bentley.Structural.Units.Quantity(6.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Starts at 0 mm; this is the last property before the LowerRightBrace region.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LLBeamCnx_CA_SP_L { get; set; } =
              new Bentley.Structural.Units.Quantity(0.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        #endregion CA_Bolts
        #endregion SidePlate
        #endregion CA_Beam
        #endregion CA_Beam
        #region LowerRightBrace
        /// <summary>
        /// The LR gusset thickness starts at 12 mm, with a "300Grade" material string below.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_GussetPlate_t { get; set; } =
              new Bentley.Structural.Units.Quantity(12.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        [Descriptor()]
        public string LRBrace_GussetPlate_Material { get; set; } =
               "300Grade";
        /// <summary>
        /// Kept separate from LRPlateType in the DowelCyl region. Both default to Plate, and each
        /// can be changed alone.
        /// </summary>
        [Descriptor()]
        public PlateComponentType LRGussetPlateType { get; set; } =
              PlateComponentType.Plate;
        /// <summary>
        /// Vertical length starts at 0 mm while the horizontal length below starts at 500 mm. The
        /// two are independent, and a reader gets zero for the vertical length until it is set.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_GussetPlate_VerLength { get; set; } =
              new Bentley.Structural.Units.Quantity(0.0000, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Horizontal length defaults to 500 mm.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_GussetPlate_HorLength { get; set; } =
              new Bentley.Structural.Units.Quantity(500.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Defaults to 150 mm, distinct from LRBrace_DC_s further down, which defaults to 60 mm.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_s { get; set; } =
              new Bentley.Structural.Units.Quantity(150.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Starts at 0 mm. It is a separate value from LRBrace_DC_TieRod_Setback, which defaults to
        /// 40 mm.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LowerRightBraceDirectlyBoltedEndPlateBraceSetback { get; set; } =
              new Bentley.Structural.Units.Quantity(0.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// WithAngles and WithPlates are separate bools, both false by default. Nothing here stops
        /// both from being true at the same time.
        /// </summary>
        [Descriptor()]
        public bool LRBrace_WithAngles { get; set; } =
              false;
        [Descriptor()]
        public bool LRBrace_WithPlates { get; set; } =
              false;
        #region DowelCyl
        /// <summary>
        /// Holds a ConnectionTypes value, defaulting to Bolted, not a bool.
        /// </summary>
        [Descriptor()]
        public ConnectionTypes LRBrace_DC_Welded { get; set; } =
               ConnectionTypes.Bolted;
        /// <summary>
        /// Starts as CapPlateFlange. The tee, end plate, cover plate and tie rod settings below all
        /// keep their own defaults whichever end connection type is chosen.
        /// </summary>
        [Descriptor()]
        public HollowSectionEndConnectionType LRBrace_DC_EndConnectionType { get; set; } =
              HollowSectionEndConnectionType.CapPlateFlange;
        /// <summary>
        /// The tee connector type starts as Closed.
        /// </summary>
        [Descriptor()]
        public EndTeeConnectorType LRBrace_DC_EndTeeConnectorType { get; set; } =
              EndTeeConnectorType.Closed;
        /// <summary>
        /// Defaults to "350Grade", the only material string in this file that does not start as
        /// "300Grade".
        /// </summary>
        [Descriptor()]
        public string LRBrace_DC_EndTeeConnectorMaterial { get; set; } =
               "350Grade";
        /// <summary>
        /// The tee section is a string defaulting to "200UC46.2"; it is not checked here.
        /// </summary>
        [Descriptor()]
        public string LRBrace_DC_EndTeeSection { get; set; } =
               "200UC46.2";
        /// <summary>
        /// The tee plate and flange plate thicknesses both start at 15 mm, while the end plate
        /// below starts at 12 mm.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_DC_EndTeePlateThickness { get; set; } =
              new Bentley.Structural.Units.Quantity(15.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_DC_EndFlangePlateThickness { get; set; } =
              new Bentley.Structural.Units.Quantity(15.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        [Descriptor()]
        public string LRBrace_DC_EndPlateMaterial { get; set; } =
               "300Grade";
        /// <summary>
        /// End plate thickness defaults to 12 mm.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_DC_EndPlateThickness { get; set; } =
              new Bentley.Structural.Units.Quantity(12.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Starts as Plate and is independent of LRGussetPlateType and the cover plate component
        /// type.
        /// </summary>
        [Descriptor()]
        public PlateComponentType LRPlateType { get; set; } =
              PlateComponentType.Plate;
        [Descriptor()]
        public string LRBrace_DC_CoverPlatesMaterial { get; set; } =
               "300Grade";
        /// <summary>
        /// The cover plate splice gap defaults to 35 mm.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_DC_CoverPlatesSpliceGap { get; set; } =
              new Bentley.Structural.Units.Quantity(35.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Cover plate thickness starts at 0 mm, unlike the nonzero plate thicknesses elsewhere in
        /// this file.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_DC_CoverPlatesThickness { get; set; } =
              new Bentley.Structural.Units.Quantity(0.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        [Descriptor()]
        public PlateComponentType LRBrace_DC_CoverPlatesComponentType { get; set; } =
              PlateComponentType.Plate;
        /// <summary>
        /// The end weld name "CP8" is paired with an 8 mm size below; the two are not linked.
        /// </summary>
        [Descriptor()]
        public string LRBrace_DC_EndWeld { get; set; } =
               "CP8";
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_DC_EndWeldSize { get; set; } =
              new Bentley.Structural.Units.Quantity(8.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// The drawing weld type starts as Normal.
        /// </summary>
        [Descriptor()]
        public WeldTypeDraw LRBrace_DC_EndWeldType { get; set; } =
              WeldTypeDraw.Normal;
        /// <summary>
        /// The tee stem-to-flange weld size defaults to 6 mm.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_DC_EndTeeStemFlangeWeldSize { get; set; } =
              new Bentley.Structural.Units.Quantity(6.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Defaults to 5 mm, the same as the tie rod weld clearance and the flattened end clearance
        /// below; all three are separate properties.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_DC_EndPlateBraceWeldClearance { get; set; } =
              new Bentley.Structural.Units.Quantity(5.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Off by default.
        /// </summary>
        [Descriptor()]
        public bool LRWeldReturn { get; set; } =
              false;
        /// <summary>
        /// Defaults to 60 mm.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; } =
              new Bentley.Structural.Units.Quantity(60.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);

        #region Bolts

        /// <summary>
        /// The brace bolt designation defaults to "M20".
        /// </summary>
        [Descriptor()]
        public string LRBrace_DC_Bolts_bolt { get; set; } =
               "M20";
        /// <summary>
        /// The brace-side hole type starts as Standard.
        /// </summary>
        [Descriptor()]
        public HoleTypes LRBrace_DC_Bolts_bolt_HT { get; set; } =
              HoleTypes.Standard;
        [Descriptor()]
        public SlotDirection LRBrace_DC_Bolts_bolt_VertSlot { get; set; } =
              SlotDirection.Auto;
        /// <summary>
        /// The gusset-side hole type starts as VSSLOT, unlike the brace-side Standard above. The
        /// two are separate, so each side of the joint can use a different hole type.
        /// </summary>
        [Descriptor()]
        public HoleTypes LRGusset_DC_Bolts_bolt_HT { get; set; } =
              HoleTypes.VSSLOT;
        [Descriptor()]
        public SlotDirection LRGusset_DC_Bolts_bolt_VertSlot { get; set; } =
              SlotDirection.Auto;
        /// <summary>
        /// The column count is declared before the row count here. The defaults give 1 column and 3
        /// rows.
        /// </summary>
        [Descriptor()]
        public int LRBrace_DC_Bolts_ncol { get; set; } =
              1;
        [Descriptor()]
        public int LRBrace_DC_Bolts_nrow { get; set; } =
              3;
        /// <summary>
        /// Spacings default to 75 mm.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_DC_Bolts_spaH { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_DC_Bolts_spaV { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Edge distances start at 50 mm, smaller than the 75 mm defaults used in the LL groups.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_DC_Leh { get; set; } =
              new Bentley.Structural.Units.Quantity(50.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_DC_Lev { get; set; } =
              new Bentley.Structural.Units.Quantity(50.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        #endregion Bolts
        /// <summary>
        /// Tie rod plate material, thickness and component type start as "300Grade", 12 mm and
        /// Plate.
        /// </summary>
        [Descriptor()]
        public string LRBrace_DC_TieRod_PlateMaterial { get; set; } =
               "300Grade";
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_DC_TieRod_PlateThickness { get; set; } =
              new Bentley.Structural.Units.Quantity(12.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        [Descriptor()]
        public PlateComponentType LRBrace_DC_TieRod_PlateComponentType { get; set; } =
              PlateComponentType.Plate;
        /// <summary>
        /// Defaults to 40 mm.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_DC_TieRod_Setback { get; set; } =
              new Bentley.Structural.Units.Quantity(40.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// The weld name "W8" pairs with an 8 mm size and a 30 mm length below; none of the three
        /// is derived from the others.
        /// </summary>
        [Descriptor()]
        public string LRBrace_DC_TieRod_Weld { get; set; } =
               "W8";
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_DC_TieRod_WeldSize { get; set; } =
              new Bentley.Structural.Units.Quantity(8.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Weld length defaults to 30 mm.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_DC_TieRod_WeldLength { get; set; } =
              new Bentley.Structural.Units.Quantity(30.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Weld clearance defaults to 5 mm.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_DC_TieRod_WeldClearance { get; set; } =
              new Bentley.Structural.Units.Quantity(5.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Flattened end clearance defaults to 5 mm.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_FlattenedEndClearance { get; set; } =
              new Bentley.Structural.Units.Quantity(5.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Toe and heel lengths both start at 100 mm and are set independently.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_DC_Toe_L { get; set; } =
              new Bentley.Structural.Units.Quantity(100.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_DC_Heel_L { get; set; } =
              new Bentley.Structural.Units.Quantity(100.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// "CP8" with an 8 mm size below, stored as separate values.
        /// </summary>
        [Descriptor()]
        public string LRBrace_DC_Weld { get; set; } =
               "CP8";
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_DC_Weld_Size { get; set; } =
              new Bentley.Structural.Units.Quantity(8.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Defaults to 60 mm, independent of LRBrace_s above.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_DC_s { get; set; } =
              new Bentley.Structural.Units.Quantity(60.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        #endregion DowelCyl
        #region CAAngle
        /// <summary>
        /// The angle section string defaults to "150UA18.0", with a "300Grade" material below.
        /// </summary>
        [Descriptor()]
        public string LRBrace_Claw_Angle { get; set; } =
               "150UA18.0";
        [Descriptor()]
        public string LRBrace_Claw_Material { get; set; } =
               "300Grade";
        /// <summary>
        /// Off by default.
        /// </summary>
        [Descriptor()]
        public bool LRBrace_Claw_LSOGus { get; set; } =
              false;

        #region Bolts
        /// <summary>
        /// This bolt group starts as "M20" with a single row.
        /// </summary>
        [Descriptor()]
        public string LRBrace_Claw_Bolts_bolt { get; set; } =
               "M20";
        /// <summary>
        /// Default of one row. Instead of a column count and horizontal spacing, this group uses a
        /// gage of 75 mm alongside a 75 mm vertical spacing.
        /// </summary>
        [Descriptor()]
        public int LRBrace_Claw_Bolts_nrow { get; set; } =
              1;
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_Claw_Gage { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_Claw_Bolts_spaV { get; set; } =
              new Bentley.Structural.Units.Quantity(75.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        /// <summary>
        /// Hole type and slot direction start as Standard and Auto.
        /// </summary>
        [Descriptor()]
        public HoleTypes LRBrace_Claw_Bolts_bolt_HT { get; set; } =
              HoleTypes.Standard;
        [Descriptor()]
        public SlotDirection LRBrace_Claw_Bolts_bolt_VertSlot { get; set; } =
              SlotDirection.Auto;
        /// <summary>
        /// Leh starts at 50 mm and Lev at 35 mm; Lev is the smallest edge distance default in this
        /// file.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_Claw_Leh { get; set; } =
              new Bentley.Structural.Units.Quantity(50.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_Claw_Lev { get; set; } =
              new Bentley.Structural.Units.Quantity(35.0, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        #endregion Bolts
        /// <summary>
        /// Angle eccentricity starts at 0.00 mm; this is the last property in the LowerRightBrace
        /// region.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity LRBrace_Claw_Ecc { get; set; } =
              new Bentley.Structural.Units.Quantity(0.00, Bentley.Structural.Units.Quantity.UnitTypes.Length, Bentley.Structural.Units.Quantity.Units.mm);
        #endregion CAAngle
        #endregion LowerRightBrace
    }
    #endregion PROPERTIES
}
