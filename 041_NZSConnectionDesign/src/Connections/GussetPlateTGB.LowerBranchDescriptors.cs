namespace NZSConnectionDesign.Connections
{
    using Bentley.Structural.Units;

    using SteelFrameConnectionElements;
    using ConnectionDesignFramework.Model;
    using ConnectionDesignFramework.Registry;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Joint;

    public partial class GussetPlateTGB : SteelConnectionElements.SteelConnection, IGussetPlateTGB, IConnection
    {
        // ---- Fields for Left Branch ---------------

        [Descriptor]
        public Quantity LBranch_DC_TieRod_WeldClearance { set; get; }
        /// <summary>
        /// Left-side claw and splice settings follow the LRBranch_ claw and splice settings below
        /// member for member. Keeping each pair in step lets both branches be edited alike.
        /// </summary>
        [Descriptor]
        public Quantity LBranch_FlattenedEndClearance { set; get; }

        // DC, toe of the down-weld (or up-weld) at a chord-branch interface

        [Descriptor]
        public Quantity LBranch_DC_Toe_L { get; set; }

        // DC, heel of the down-weld (or up-weld) at a chord-branch interface

        [Descriptor]
        public Quantity LBranch_DC_Heel_L { get; set; }

        // DC, down-weld (or up-weld) at a chord-branch interface, welding material

        [Descriptor]
        public string LBranch_DC_Weld { get; set; }

        // DC, weld size, down-weld (or up-weld) at a chord-branch interface

        [Descriptor]
        public Quantity LBranch_DC_Weld_Size { get; set; }

        // DC, Gusset workpoint on a chord-branch interface, in the direction along chord

        [Descriptor]
        public Quantity LBranch_DC_s { get; set; }


        // Parameters for claw direct connections


        [Descriptor]
        public string LBranch_Claw_Angle { get; set; }


        // material of branch claw to be welded to gusset


        [Descriptor]
        public string LBranch_Claw_Material { get; set; }


        [Descriptor]
        public bool LBranch_Claw_LSOGus { get; set; }


        [Descriptor]
        public string LBranch_Claw_Bolts_bolt { get; set; }


        /// <summary>
        /// Row count is a plain int with no range check. Zero, negative or very large counts are
        /// stored as given, and no limit is applied in this class.
        /// </summary>
        [Descriptor]
        public int LBranch_Claw_Bolts_nrow { get; set; }

        // gage of emgedded claws
        [Descriptor]
        public Quantity LBranch_Claw_Gage { get; set; }


        [Descriptor]
        public Quantity LBranch_Claw_Bolts_spaV { get; set; }

        // bolt HT  of branch claw claw bolts
        [Descriptor]
        public HoleTypes LBranch_Claw_Bolts_bolt_HT { get; set; }

        // Slot direction for branch claw

        [Descriptor]
        public SlotDirection LBranch_Claw_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public Quantity LBranch_Claw_Leh { get; set; }


        [Descriptor]
        public Quantity LBranch_Claw_Lev { get; set; } // Distance between first row of bolts and the plate end


        [Descriptor]
        public Quantity LBranch_Claw_Ecc { get; set; } // distance between plate and end of branch


        // --- Material

        [Descriptor]
        public string LBranch_Splice_Material { get; set; }

        [Descriptor]
        public PlateComponentType LBranch_Splice_PlatesComponentType { get; set; }



        [Descriptor]
        public string LBranch_Splice_Bolts_bolt { get; set; }

        /// <summary>
        /// This column count and the row count after it are unchecked ints. Zero or negative values
        /// are kept as given, as are spacings of any size.
        /// </summary>
        [Descriptor]
        public int LBranch_Splice_Bolts_ncol { get; set; }

        [Descriptor]
        public int LBranch_Splice_Bolts_nrow { get; set; }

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
        /// Hole type and the slot direction that follows are stored independently. Nothing here
        /// ties the slot direction to a slotted hole type, so a slot direction stays set whatever
        /// hole type is chosen.
        /// </summary>
        [Descriptor]
        public HoleTypes LBranch_Splice_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LBranch_Splice_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public bool LBranch_Splice_Double { get; set; }

        [Descriptor]
        public Quantity LBranch_Splice_Ecc { get; set; }


        // ---- Fields for Right Branch ---------------
        [Descriptor]
        public ConnectionTypes LRBranch_DC_Welded { set; get; }
        [Descriptor]
        public HollowSectionEndConnectionType LRBranch_DC_EndConnectionType { set; get; }
        /// <summary>
        /// Stored apart from LRBranch_DC_s further down. The two are independent settings, and
        /// nothing in this class keeps them equal when one changes.
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_s { set; get; }
        /// <summary>
        /// This flag and LRBranch_WithPlates are separate bools. Both can be true, or both false,
        /// at the same time, because nothing here makes them exclusive.
        /// </summary>
        [Descriptor]
        public bool LRBranch_WithAngles { set; get; }
        [Descriptor]
        public bool LRBranch_WithPlates { set; get; }

        [Descriptor]
        public EndTeeConnectorType LRBranch_DC_EndTeeConnectorType { set; get; }

        [Descriptor]
        public string LRBranch_DC_EndTeeConnectorMaterial { set; get; }

        [Descriptor]
        public string LRBranch_DC_EndTeeSection { set; get; }

        [Descriptor]
        public Quantity LRBranch_DC_EndTeePlateThickness { set; get; }

        [Descriptor]
        public Quantity LRBranch_DC_EndFlangePlateThickness { set; get; }

        [Descriptor]
        public string LRBranch_DC_EndPlateMaterial { set; get; }

        [Descriptor]
        public Quantity LRBranch_DC_EndPlateThickness { set; get; }

        /// <summary>
        /// Stored apart from the cover-plate, tie-rod and splice component types. Changing this one
        /// leaves those unchanged, and each must be set on its own.
        /// </summary>
        [Descriptor]
        public PlateComponentType LRPlateType { set; get; }

        [Descriptor]
        public string LRBranch_DC_CoverPlatesMaterial { set; get; }

        [Descriptor]
        public Quantity LRBranch_DC_CoverPlatesSpliceGap { set; get; }

        [Descriptor]
        public Quantity LRBranch_DC_CoverPlatesThickness { set; get; }

        [Descriptor]
        public PlateComponentType LRBranch_DC_CoverPlatesComponentType { set; get; }

        [Descriptor]
        public string LRBranch_DC_EndWeld { set; get; }

        [Descriptor]
        public Quantity LRBranch_DC_EndWeldSize { set; get; }

        [Descriptor]
        public WeldTypeDraw LRBranch_DC_EndWeldType { set; get; }

        [Descriptor]
        public Quantity LRBranch_DC_EndTeeStemFlangeWeldSize { set; get; }

        [Descriptor]
        public Quantity LRBranch_DC_EndPlateBraceWeldClearance { set; get; }

        [Descriptor]
        public bool LRBranchDirectlyWeldReturn { set; get; }

        [Descriptor]
        public Quantity LRBranchDirectlyBoltedEndPlateSlottedWeldLength { set; get; }

        [Descriptor]
        public string LRBranch_DC_Bolts_bolt { set; get; }
        /// <summary>
        /// Branch hole type and slot direction are held apart from the LRGusset_ pair below. A
        /// branch-side change does not carry over to the gusset side.
        /// </summary>
        [Descriptor]
        public HoleTypes LRBranch_DC_Bolts_bolt_HT { set; get; }
        [Descriptor]
        public SlotDirection LRBranch_DC_Bolts_bolt_VertSlot { set; get; }

        [Descriptor]
        public HoleTypes LRGusset_DC_Bolts_bolt_HT { set; get; }
        [Descriptor]
        public SlotDirection LRGusset_DC_Bolts_bolt_VertSlot { set; get; }


        /// <summary>
        /// Bolt-group counts on this side are unchecked ints, so zero or negative columns and rows
        /// are stored unchanged.
        /// </summary>
        [Descriptor]
        public int LRBranch_DC_Bolts_ncol { set; get; }

        [Descriptor]
        public int LRBranch_DC_Bolts_nrow { set; get; }

        [Descriptor]
        public Quantity LRBranch_DC_Bolts_spaH { set; get; }

        [Descriptor]
        public Quantity LRBranch_DC_Bolts_spaV { set; get; }

        [Descriptor]
        public Quantity LRBranch_DC_Leh { set; get; }


        [Descriptor]
        public Quantity LRBranch_DC_Lev { set; get; }


        [Descriptor]
        public string LRBranch_DC_TieRod_PlateMaterial { set; get; }


        [Descriptor]
        public Quantity LRBranch_DC_TieRod_PlateThickness { set; get; }

        /// <summary>
        /// Explicit backing field whose setter and getter only store and return the value, so it
        /// behaves like the auto-properties around it. Nothing checks the value, and a C# enum can
        /// hold numbers outside its declared members, so any cast integer is kept as given.
        /// </summary>
        PlateComponentType _LRBranch_DC_TieRod_PlateComponentType;
        [Descriptor]
        public PlateComponentType LRBranch_DC_TieRod_PlateComponentType
        {
            set { _LRBranch_DC_TieRod_PlateComponentType = value; }
            get { return _LRBranch_DC_TieRod_PlateComponentType; }
        }

        [Descriptor]
        public Quantity LRBranch_DC_TieRod_Setback { set; get; }
        [Descriptor]
        public string LRBranch_DC_TieRod_Weld { set; get; }
        [Descriptor]
        public Quantity LRBranch_DC_TieRod_WeldSize { set; get; }
        [Descriptor]
        public Quantity LRBranch_DC_TieRod_WeldLength { set; get; }
        [Descriptor]
        public Quantity LRBranch_DC_TieRod_WeldClearance { set; get; }
        [Descriptor]
        public Quantity LRBranch_FlattenedEndClearance { set; get; }

        // DC, toe of the down-weld (or up-weld) at a chord-branch interface

        [Descriptor]
        public Quantity LRBranch_DC_Toe_L { get; set; }


        // DC, heel of the down-weld (or up-weld) at a chord-branch interface

        [Descriptor]
        public Quantity LRBranch_DC_Heel_L { get; set; }


        // DC, down-weld (or up-weld) at a chord-branch interface, welding material

        [Descriptor]
        public string LRBranch_DC_Weld { get; set; }


        // DC, weld size, down-weld (or up-weld) at a chord-branch interface

        [Descriptor]
        public Quantity LRBranch_DC_Weld_Size { get; set; }


        // DC, Gusset workpoint on a chord-branch interface, in the direction along chord

        [Descriptor]
        public Quantity LRBranch_DC_s { get; set; }


        // Parameters for claw direct connections


        [Descriptor]
        public string LRBranch_Claw_Angle { get; set; }


        // material of branch claw to be welded to gusset


        [Descriptor]
        public string LRBranch_Claw_Material { get; set; }


        [Descriptor]
        public bool LRBranch_Claw_LSOGus { get; set; }


        [Descriptor]
        public string LRBranch_Claw_Bolts_bolt { get; set; }


        [Descriptor]
        public int LRBranch_Claw_Bolts_nrow { get; set; }

        // gage of emgedded claws
        [Descriptor]
        public Quantity LRBranch_Claw_Gage { get; set; }


        [Descriptor]
        public Quantity LRBranch_Claw_Bolts_spaV { get; set; }

        // bolt HT  of branch claw claw bolts
        [Descriptor]
        public HoleTypes LRBranch_Claw_Bolts_bolt_HT { get; set; }

        // Slot direction for branch claw

        [Descriptor]
        public SlotDirection LRBranch_Claw_Bolts_bolt_VertSlot { get; set; }



        [Descriptor]
        public Quantity LRBranch_Claw_Leh { get; set; }


        [Descriptor]
        public Quantity LRBranch_Claw_Lev { get; set; } // Distance between first row of bolts and the plate end


        [Descriptor]
        public Quantity LRBranch_Claw_Ecc { get; set; } // distance between plate and end of branch


        // --- Material

        [Descriptor]
        public string LRBranch_Splice_Material { get; set; }

        [Descriptor]
        public PlateComponentType LRBranch_Splice_PlatesComponentType { get; set; }



        [Descriptor]
        public string LRBranch_Splice_Bolts_bolt { get; set; }

        /// <summary>
        /// Splice column and row counts take any int value. No lower or upper bound is applied
        /// here.
        /// </summary>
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
    }
}
