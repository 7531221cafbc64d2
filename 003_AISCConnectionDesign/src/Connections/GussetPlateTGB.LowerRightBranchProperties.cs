/*
 * Declares settable input values for a gusset plate connection: a small set for an LBranch splice
 * and a much larger LRBranch set that covers the connector type, the DC group of plates, welds and
 * bolts, a TieRod group, a Claw group and a splice. Each member is a property marked with the
 * Descriptor attribute and has no body beyond get and set, so this part holds no logic, no
 * validation and no state beyond the values themselves. Nothing here ties one property to another.
 * Any choice between alternatives, or any check on counts, spacings or sizes, has to happen in
 * code that reads these values.
 */
using General.Core;
using General.DataRepository;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using Bentley.Structural.Units;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
    #region GussetPlateTGB
	public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB, IConnection
	{
        #region Descriptors

        /// <summary>
        /// Bolt is held as a string rather than a typed value, so the bolt name is kept exactly as
        /// assigned, and an unset property stays null.
        /// </summary>
        [Descriptor]
        public string LBranch_Splice_Bolts_bolt { get; set; }

        /// <summary>
        /// Column and row counts are plain ints with no range check here, so they read 0 until
        /// assigned and accept any value, negative included.
        /// </summary>
        [Descriptor]
        public int LBranch_Splice_Bolts_ncol { get; set; }
        [Descriptor]
        public int LBranch_Splice_Bolts_nrow { get; set; }
        /// <summary>
        /// Spacings, edge values, thickness and eccentricity are Quantity values from the units
        /// library, so each carries its unit instead of being a bare number.
        /// </summary>
        [Descriptor]
        public Quantity LBranch_Splice_Bolts_spaH { get; set; }
        [Descriptor]
        public Quantity LBranch_Splice_Bolts_spaV { get; set; }
        [Descriptor]
        public Quantity LBranch_Splice_Leh { get; set; }
        [Descriptor]
        public Quantity LBranch_Splice_Lev { get; set; }
        [Descriptor]
        public Quantity LBranch_Splice_t { get; set; }
        /// <summary>
        /// Hole type and slot direction are set independently, and nothing in this class keeps the
        /// slot direction consistent with the hole type chosen.
        /// </summary>
        [Descriptor]
        public HoleTypes LBranch_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection LBranch_Splice_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// As a bool this reads false, meaning not Double, until it is set true.
        /// </summary>
        [Descriptor]
        public bool LBranch_Splice_Double { get; set; }
        [Descriptor]
        public Quantity LBranch_Splice_Ecc { get; set; }

        #endregion Descriptors
        #region Descriptors

        /// <summary>
        /// The first LRBranch properties use expanded get and set blocks but behave exactly like
        /// the auto-properties that follow them.
        /// </summary>
        [Descriptor]
        public BraceConnectorType LRBranch_ConnectorType
        {
            get;
            set;
        }

        [Descriptor]
        public ConnectionTypes LRBranch_DC_Welded
        {
            get;
            set;
        }

        [Descriptor]
        public HollowSectionEndConnectionType LRBranch_DC_EndConnectionType
        {
            get;
            set;
        }

        [Descriptor]
        public Quantity LRBranch_s
        {
            get;
            set;
        }

        /// <summary>
        /// WithAngles and WithPlates are separate flags, and no setter here checks the other, so
        /// both can be true or both false at the same time.
        /// </summary>
        [Descriptor]
        public bool LRBranch_WithAngles { get; set; }

        [Descriptor]
        public bool LRBranch_WithPlates { get; set; }

        [Descriptor]
        public EndTeeConnectorType LRBranch_DC_EndTeeConnectorType { get; set; }

        [Descriptor]
        public string LRBranch_DC_EndTeeConnectorMaterial { get; set; }

        [Descriptor]
        public string LRBranch_DC_EndTeeSection { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_EndTeePlateThickness { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_EndFlangePlateThickness { get; set; }

        [Descriptor]
        public string LRBranch_DC_EndPlateMaterial { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_EndPlateThickness { get; set; }

        [Descriptor]
        public string LRBranch_DC_CoverPlatesMaterial { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_CoverPlatesSpliceGap { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_CoverPlatesThickness { get; set; }

        [Descriptor]
        public string LRBranch_DC_EndWeld { get; set; }

        /// <summary>
        /// Weld sizes whose names end in D are ints, while plate thicknesses, lengths and
        /// clearances are Quantity values, so a weld size cannot be assigned from a Quantity
        /// directly.
        /// </summary>
        [Descriptor]
        public int LRBranch_DC_EndWeldD { get; set; }

        [Descriptor]
        public WeldTypeDraw LRBranch_DC_EndWeldType { get; set; }

        [Descriptor]
        public int LRBranch_DC_EndTeeStemFlangeWeldD { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_EndPlateBraceWeldClearance { get; set; }

        [Descriptor]
        public bool LRBranchDirectlyWeldReturn { get; set; }

        [Descriptor]
        public Quantity LRBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>
        /// Like the LBranch splice group, this bolt set has a string bolt name, a hole type, a slot
        /// direction, counts, spacings and edge values.
        /// </summary>
        [Descriptor]
        public string LRBranch_DC_Bolts_bolt { get; set;}

        [Descriptor]
        public HoleTypes LRBranch_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LRBranch_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// These two use the LRGusset prefix rather than LRBranch, so they hold their own hole type
        /// and slot direction, separate from the pair just above.
        /// </summary>
        [Descriptor]
        public HoleTypes LRGusset_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LRGusset_DC_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int LRBranch_DC_Bolts_ncol { get; set; }

        [Descriptor]
        public int LRBranch_DC_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_Leh { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_Lev { get; set; }

        /// <summary>
        /// The TieRod values form their own group of plate material, thickness, setback and weld
        /// data, apart from the DC end plate and weld fields.
        /// </summary>
        [Descriptor]
        public string LRBranch_DC_TieRod_PlateMaterial { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_TieRod_PlateThickness { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_TieRod_Setback { get; set; }

        [Descriptor]
        public string LRBranch_DC_TieRod_Weld { get; set; }

        [Descriptor]
        public int LRBranch_DC_TieRod_WeldD { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_TieRod_WeldLength { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_TieRod_WeldClearance { get; set; }

        [Descriptor]
        public Quantity LRBranch_FlattenedEndClearance { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_Toe_L { get; set; }

        [Descriptor]
        public Quantity LRBranch_DC_Heel_L { get; set; }

        [Descriptor]
        public string LRBranch_DC_Weld { get; set; }

        [Descriptor]
        public int LRBranch_DC_Weld_D { get; set; }

        /// <summary>
        /// LRBranch_s and LRBranch_DC_s are two distinct properties, so setting one leaves the
        /// other unchanged.
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_s { get; set; }

        [Descriptor]
        public string LRBranch_Claw_Angle { get; set; }

        [Descriptor]
        public string LRBranch_Claw_Material { get; set; }

        [Descriptor]
        public bool LRBranch_Claw_LSOGus { get; set; }

        /// <summary>
        /// The Claw bolt group has nrow and spaV plus a Gage, but unlike the DC and splice bolt
        /// groups it has no ncol or spaH.
        /// </summary>
        [Descriptor]
        public string LRBranch_Claw_Bolts_bolt { get; set; }
        [Descriptor]
        public int LRBranch_Claw_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity LRBranch_Claw_Gage { get; set; }
        [Descriptor]
        public Quantity LRBranch_Claw_Bolts_spaV { get; set; }
        [Descriptor]
        public HoleTypes LRBranch_Claw_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection LRBranch_Claw_Bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public Quantity LRBranch_Claw_Leh { get; set; }
        [Descriptor]
        public Quantity LRBranch_Claw_Lev { get; set; }

        [Descriptor]
        public Quantity LRBranch_Claw_Ecc { get; set; }

        /// <summary>
        /// The LRBranch splice has a Material property, but the LBranch splice fields at the top of
        /// this part have none.
        /// </summary>
        [Descriptor]
        public string LRBranch_Splice_Material { get; set; }

        [Descriptor]
        public string LRBranch_Splice_Bolts_bolt { get; set; }
        [Descriptor]
        public int LRBranch_Splice_Bolts_ncol { get; set; }
        [Descriptor]
        public int LRBranch_Splice_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity LRBranch_Splice_Bolts_spaH { get; set; }
        [Descriptor]
        public Quantity LRBranch_Splice_Bolts_spaV { get; set; }
        [Descriptor]
        public Quantity LRBranch_Splice_Leh { get; set; }
        [Descriptor]
        public Quantity LRBranch_Splice_Lev { get; set; }
        [Descriptor]
        public Quantity LRBranch_Splice_t { get; set; }
        [Descriptor]
        public HoleTypes LRBranch_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection LRBranch_Splice_Bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public bool LRBranch_Splice_Double { get; set; }
        [Descriptor]
        public Quantity LRBranch_Splice_Ecc { get; set; }

        #endregion Descriptors
    }
    #endregion GussetPlateTGB
}
