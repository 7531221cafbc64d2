using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using System;

using SteelFrameConnectionElements;
using SteelConnectionElements;
using ConnectionDesignFramework;


using System.Linq;

namespace ASConnectionDesign.Connections
{
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB
    {
        #region Left Branch
        #region DC Tie Rod
        /// <summary>
        /// Type of plate to be used for the connection between the Tie Rod and the knee brace
        /// </summary>
        [Descriptor]
        public PlateComponentType LBranch_DC_TieRod_PlateComponentType { set; get; }

        /// <summary>
        /// Setback of the Tie Rod with reference to the end of the brace
        /// </summary>
        [Descriptor]
        public Quantity LBranch_DC_TieRod_Setback { get; set; }

        /// <summary>
        /// Type weld used for the connection between the Tie Rod plates and the brace
        /// </summary>
        [Descriptor]
        public string LBranch_DC_TieRod_Weld { get; set; }

        /// <summary>
        /// Fillet weld leg size
        /// </summary>
        [Descriptor]
        public Quantity LBranch_DC_TieRod_WeldSize { get; set; }

        /// <summary>
        /// Fillet weld leg length
        /// </summary>

        [Descriptor]
        public Quantity LBranch_DC_TieRod_WeldLength { get; set; }

        /// <summary>
        /// Fillet weld clearance
        /// </summary>

        [Descriptor]
        public Quantity LBranch_DC_TieRod_WeldClearance { get; set; }

        /// <summary>
        /// Flattened end clearance
        /// </summary>

        [Descriptor]
        public Quantity LBranch_FlattenedEndClearance { get; set; }
        #endregion

        #region DC Gusset
        /// <summary>
        /// Gusset toe leg
        /// </summary>
        [Descriptor]
        public Quantity LBranch_DC_Toe_L { get; set; }

        /// <summary>
        /// Gusset heel leg
        /// </summary>
        [Descriptor]
        public Quantity LBranch_DC_Heel_L { get; set; }

        /// <summary>
        /// Type weld used for the connection between brace and the Gusset plate
        /// </summary>
        [Descriptor]
        public string LBranch_DC_Weld { get; set; }

        /// <summary>
        /// Fillet weld leg size
        /// </summary>
        [Descriptor]
        public Quantity LBranch_DC_Weld_Size { get; set; }

        /// <summary>
        /// Gusset spacing between weld and end of the brace
        /// </summary>
        [Descriptor]
        public Quantity LBranch_DC_s { get; set; }

        /// <summary>
        /// Claw angle section
        /// </summary>
        [Descriptor]
        public string LBranch_Claw_Angle { get; set; }

        /// <summary>
        /// Claw angle material
        /// </summary>
        [Descriptor]
        public string LBranch_Claw_Material { get; set; }

        /// <summary>
        /// Specifies if LSO for claw angle is done in the gusset or not
        /// </summary>
        [Descriptor]
        public bool LBranch_Claw_LSOGus { get; set; }

        /// <summary>
        /// Claw Angle bolt present in the Connection from the right side stick to the claw angle.
        /// </summary>
        [Descriptor]
        public string LBranch_Claw_Bolts_bolt { get; set; }

        /// <summary>
        /// Number of Claw Angle bolt rows
        /// </summary>
        [Descriptor]
        public int LBranch_Claw_Bolts_nrow { get; set; }

        /// <summary>
        /// Claw Angle bolt column pitch
        /// </summary>
        [Descriptor]
        public Quantity LBranch_Claw_Gage { get; set; }

        /// <summary>
        /// Claw Angle bolt row vertical spacing
        /// </summary>
        [Descriptor]
        public Quantity LBranch_Claw_Bolts_spaV { get; set; }

        /// <summary>
        /// Hole type for the left claw angle bolts. It is kept apart from the splice hole type, so
        /// the two bolt groups can use different holes.
        /// </summary>
        [Descriptor]
        public HoleTypes LBranch_Claw_Bolts_bolt_HT { get; set; }

        /// <summary>
        /// Slot direction for the left claw angle bolt holes. It is paired with
        /// LBranch_Claw_Bolts_bolt_HT just above and only matters when that hole type is slotted.
        /// </summary>
        [Descriptor]
        public SlotDirection LBranch_Claw_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Claw Angle end distance
        /// </summary>
        [Descriptor]
        public Quantity LBranch_Claw_Leh { get; set; }

        /// <summary>
        /// Claw Angle egde distance
        /// </summary>
        [Descriptor]
        public Quantity LBranch_Claw_Lev { get; set; }

        /// <summary>
        /// eccentricity between plates and braces centerlines at the vertex point
        /// </summary>
        [Descriptor]
        public Quantity LBranch_Claw_Ecc { get; set; }

        /// <summary>
        /// Plate material
        /// </summary>
        [Descriptor]
        public string LBranch_Splice_Material { get; set; }
        /// <summary>
        /// To change all plates to single or doubler or External or External Slotted
        /// </summary>
        [Descriptor]
        public PlateComponentType LBranch_Splice_PlatesComponentType { get; set; }
        /// <summary>
        /// Shear bolt type
        /// </summary>
        [Descriptor]
        public string LBranch_Splice_Bolts_bolt { get; set; }
        /// <summary>
        /// Number of bolt columns four each added plate
        /// </summary>
        [Descriptor]
        public int LBranch_Splice_Bolts_ncol { get; set; }
        /// <summary>
        /// Number of bolt rows for each brace
        /// </summary>
        [Descriptor]
        public int LBranch_Splice_Bolts_nrow { get; set; }

        /// <summary>
        /// Horizontal distance between centers of adjacent bolts
        /// </summary>
        [Descriptor]
        public Quantity LBranch_Splice_Bolts_spaH { get; set; }

        /// <summary>
        /// Vertical distance between the centers of adjacent left splice bolt rows. It only takes
        /// effect when LBranch_Splice_Bolts_nrow is greater than one.
        /// </summary>
        [Descriptor]
        public Quantity LBranch_Splice_Bolts_spaV { get; set; }

        /// <summary>
        /// End distance of the first bolt from the brace end, at the top
        /// </summary>
        [Descriptor]
        public Quantity LBranch_Splice_Leh { get; set; }

        /// <summary>
        /// Distance from the edge of the plate 
        /// </summary>
        [Descriptor]
        public Quantity LBranch_Splice_Lev { get; set; }

        /// <summary>
        /// Plate thickness
        /// </summary>
        [Descriptor]
        public Quantity LBranch_Splice_t { get; set; }
        /// <summary>
        /// Hole Type
        /// </summary>
        [Descriptor]
        public HoleTypes LBranch_Splice_Bolts_bolt_HT { get; set; }
        /// <summary>
        /// Slot direction for the left splice bolt holes. It is paired with
        /// LBranch_Splice_Bolts_bolt_HT and only matters when that hole type is slotted.
        /// </summary>
        [Descriptor]
        public SlotDirection LBranch_Splice_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// Specify if single or double plates to be used in splice
        /// </summary>
        [Descriptor]
        public bool LBranch_Splice_Double { get; set; }
        /// <summary>
        /// Eccentricity of the left branch splice. It pairs with LBranch_Claw_Ecc, which is
        /// measured between the plate and brace centerlines at the vertex point.
        /// </summary>
        [Descriptor]
        public Quantity LBranch_Splice_Ecc { get; set; }
        #endregion
        #endregion

        #region Right Branch
        /// <summary>
        /// Connector type
        /// </summary>
        [Descriptor]
        public BraceConnectorType LRBranch_ConnectorType { get; set; }

        /// <summary>
        /// Weld connection
        /// </summary>
        [Descriptor]
        public ConnectionTypes LRBranch_DC_Welded { get; set; }

        /// <summary>
        /// End condition
        /// </summary>
        [Descriptor]
        public HollowSectionEndConnectionType LRBranch_DC_EndConnectionType { get; set; }

        /// <summary>
        /// Distance between the intersection of the work points of the chord and end of the diagonal
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_s { get; set; }

        /// <summary>
        /// Flag for using angles on the right branch. It is a separate bool from
        /// LRBranch_WithPlates, so nothing here stops both flags from being set, or neither.
        /// </summary>
        [Descriptor]
        public bool LRBranch_WithAngles { get; set; }

        /// <summary>
        /// Flag for using plates on the right branch. It is independent of LRBranch_WithAngles, and
        /// this class keeps no rule between the two flags.
        /// </summary>
        [Descriptor]
        public bool LRBranch_WithPlates { get; set; }

        #region DC Tie Rod
        /// <summary>
        /// Device connecting the braces to the gusset
        /// </summary>
        [Descriptor]
        public EndTeeConnectorType LRBranch_DC_EndTeeConnectorType { get; set; }
        /// <summary>
        /// Material of connecting the braces to the gusset
        /// </summary>
        [Descriptor]
        public string LRBranch_DC_EndTeeConnectorMaterial { get; set; }
        /// <summary>
        /// T section
        /// </summary>
        [Descriptor]
        public string LRBranch_DC_EndTeeSection { get; set; }

        /// <summary>
        /// T Section plate thickness
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_EndTeePlateThickness { get; set; }

        /// <summary>
        /// T Section flanges' plate thickness
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_EndFlangePlateThickness { get; set; }

        /// <summary>
        /// End plate material
        /// </summary>
        [Descriptor]
        public string LRBranch_DC_EndPlateMaterial { get; set; }

        /// <summary>
        /// End plate thickness
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_EndPlateThickness { get; set; }

        /// <summary>
        /// Type of plate to be used for the connection between the Tie Rod and the knee brace
        /// </summary>
        [Descriptor]
        public PlateComponentType LRPlateType { get; set; }
        /// <summary>
        /// Covere plate material
        /// </summary>
        [Descriptor]
        public string LRBranch_DC_CoverPlatesMaterial { get; set; }

        /// <summary>
        /// Covere plate gap between them
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_CoverPlatesSpliceGap { get; set; }

        /// <summary>
        /// Covere plate thickness
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_CoverPlatesThickness { get; set; }

        /// <summary>
        /// Covere plate component type
        /// </summary>
        [Descriptor]
        public PlateComponentType LRBranch_DC_CoverPlatesComponentType { get; set; }
        #endregion
        #region DC Gusset

        /// <summary>
        /// Type weld used for the connection between branch and end plate
        /// </summary>
        [Descriptor]
        public string LRBranch_DC_EndWeld { get; set; }

        /// <summary>
        /// Fillet weld leg size
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_EndWeldSize { get; set; }

        /// <summary>
        /// Weld type
        /// </summary>
        [Descriptor]
        public WeldTypeDraw LRBranch_DC_EndWeldType { get; set; }

        /// <summary>
        /// T Section flanges weld size
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_EndTeeStemFlangeWeldSize { get; set; }

        /// <summary>
        /// Clearance between branch end and end plate
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_EndPlateBraceWeldClearance { get; set; }

        /// <summary>
        /// Specifies if the replacement bar and diagonal will be welded before bolting them to the T 
        /// section web. The fidelity of the Limit states gets affected as this equates the eccentricities 
        /// and hence no need for the design of boltedunits and therofe skipping the slotted weld design
        /// </summary>
        [Descriptor]
        public bool LRBranchDirectlyWeldReturn { get; set; }

        /// <summary>
        /// Length of the slotted weld for the directly bolted end plate. It is held here even when
        /// LRBranchDirectlyWeldReturn is false, so whatever reads it decides when it applies.
        /// </summary>
        [Descriptor]
        public Quantity LRBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>
        /// Shear bolt type
        /// </summary>
        [Descriptor]
        public string LRBranch_DC_Bolts_bolt { get; set; }

        /// <summary>
        /// Hole type
        /// </summary>
        [Descriptor]
        public HoleTypes LRBranch_DC_Bolts_bolt_HT { get; set; }

        /// <summary>
        /// Specify If the hole needs to be slotted.
        /// </summary>
        [Descriptor]
        public SlotDirection LRBranch_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Hole type
        /// </summary>
        [Descriptor]
        public HoleTypes LRGusset_DC_Bolts_bolt_HT { get; set; }

        /// <summary>
        /// Specify If the hole needs to be slotted.
        /// </summary>
        [Descriptor]
        public SlotDirection LRGusset_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Gusset bolt column numbers. Specifies the number of bolt columns for web bolting.
        /// </summary>
        [Descriptor]
        public int LRBranch_DC_Bolts_ncol { get; set; }

        /// <summary>
        /// Gusset bolt row numbers. Specifies the number of bolt rows for web bolting.
        /// </summary>
        [Descriptor]
        public int LRBranch_DC_Bolts_nrow { get; set; }

        /// <summary>
        /// Specifies the Gusset bolt column horizontal spacing
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_Bolts_spaH { get; set; }

        /// <summary>
        /// ; Gusset bolt row vertical spacing. Specifies the vertical distance between 
        ///centers of adjacent bolts.Input if bolt rows>1.
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_Bolts_spaV { get; set; }

        /// <summary>
        /// Specifies the Gusset horizontal end distance that is the horizontal distance 
        /// from the vertex of the gusset-chord-brace corner to the first bolt
        /// center.This differs from the traditional end distance an gives a better estimate of 
        /// local behavior of the connection.
        /// </summary>

        [Descriptor]
        public Quantity LRBranch_DC_Leh { get; set; }

        /// <summary>
        /// Gusset vertical edge distance for the right branch bolts. It is the counterpart of
        /// LRBranch_DC_Leh, which is measured from the vertex of the gusset-chord-brace corner to
        /// the first bolt center.
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_Lev { get; set; }

        /// <summary>
        /// Tie Rod plate material
        /// </summary>
        [Descriptor]
        public string LRBranch_DC_TieRod_PlateMaterial { get; set; }

        /// <summary>
        /// Thickness of the right branch tie rod plate. Its material is given by
        /// LRBranch_DC_TieRod_PlateMaterial, and the plate arrangement is set by
        /// LRBranch_DC_TieRod_PlateComponentType.
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_TieRod_PlateThickness { get; set; }

        /// <summary>
        /// Type of plate to be used for the connection between the Tie Rod and the knee brace
        /// </summary>
        [Descriptor]
        public PlateComponentType LRBranch_DC_TieRod_PlateComponentType { set; get; }

        /// <summary>
        /// Setback of the Tie Rod with reference to the end of the brace
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_TieRod_Setback { get; set; }

        /// <summary>
        /// Type weld used for the connection between the Tie Rod plates and the brace
        /// </summary>
        [Descriptor]
        public string LRBranch_DC_TieRod_Weld { get; set; }

        /// <summary>
        /// Fillet weld leg size
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_TieRod_WeldSize { get; set; }

        /// <summary>
        /// Fillet weld leg length
        /// </summary>

        [Descriptor]
        public Quantity LRBranch_DC_TieRod_WeldLength { get; set; }

        /// <summary>
        /// Fillet weld clearance
        /// </summary>

        [Descriptor]
        public Quantity LRBranch_DC_TieRod_WeldClearance { get; set; }

        /// <summary>
        /// Flattened end clearance
        /// </summary>

        [Descriptor]
        public Quantity LRBranch_FlattenedEndClearance { get; set; }
        #endregion

        #region DC Gusset
        /// <summary>
        /// Gusset toe leg
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_Toe_L { get; set; }

        /// <summary>
        /// Gusset heel leg
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_Heel_L { get; set; }

        /// <summary>
        /// Type weld used for the connection between brace and the Gusset plate
        /// </summary>
        [Descriptor]
        public string LRBranch_DC_Weld { get; set; }

        /// <summary>
        /// Fillet weld leg size
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_Weld_Size { get; set; }

        /// <summary>
        /// Gusset spacing between weld and end of the brace
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_s { get; set; }

        /// <summary>
        /// Claw angle section
        /// </summary>
        [Descriptor]
        public string LRBranch_Claw_Angle { get; set; }

        /// <summary>
        /// Claw angle material
        /// </summary>
        [Descriptor]
        public string LRBranch_Claw_Material { get; set; }

        /// <summary>
        /// Specifies if LSO for claw angle is done in the gusset or not
        /// </summary>
        [Descriptor]
        public bool LRBranch_Claw_LSOGus { get; set; }

        /// <summary>
        /// Claw Angle bolt present in the Connection from the right side stick to the claw angle.
        /// </summary>
        [Descriptor]
        public string LRBranch_Claw_Bolts_bolt { get; set; }

        /// <summary>
        /// Number of Claw Angle bolt rows
        /// </summary>
        [Descriptor]
        public int LRBranch_Claw_Bolts_nrow { get; set; }

        /// <summary>
        /// Claw Angle bolt column pitch
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_Claw_Gage { get; set; }

        /// <summary>
        /// Claw Angle bolt row vertical spacing
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_Claw_Bolts_spaV { get; set; }

        /// <summary>
        /// Hole type for the right claw angle bolts. It is kept apart from the right splice and
        /// gusset hole types.
        /// </summary>
        [Descriptor]
        public HoleTypes LRBranch_Claw_Bolts_bolt_HT { get; set; }

        /// <summary>
        /// Slot direction for the right claw angle bolt holes. It is paired with
        /// LRBranch_Claw_Bolts_bolt_HT and only matters when that hole type is slotted.
        /// </summary>
        [Descriptor]
        public SlotDirection LRBranch_Claw_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Claw Angle end distance
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_Claw_Leh { get; set; }

        /// <summary>
        /// Claw Angle egde distance
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_Claw_Lev { get; set; }

        /// <summary>
        /// eccentricity between plates and braces centerlines at the vertex point
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_Claw_Ecc { get; set; }

        /// <summary>
        /// Plate material
        /// </summary>
        [Descriptor]
        public string LRBranch_Splice_Material { get; set; }
        /// <summary>
        /// To change all plates to single or doubler or External or External Slotted
        /// </summary>
        [Descriptor]
        public PlateComponentType LRBranch_Splice_PlatesComponentType { get; set; }
        /// <summary>
        /// Shear bolt type
        /// </summary>
        [Descriptor]
        public string LRBranch_Splice_Bolts_bolt { get; set; }
        /// <summary>
        /// Number of bolt columns four each added plate
        /// </summary>
        [Descriptor]
        public int LRBranch_Splice_Bolts_ncol { get; set; }
        /// <summary>
        /// Number of bolt rows for each brace
        /// </summary>
        [Descriptor]
        public int LRBranch_Splice_Bolts_nrow { get; set; }

        /// <summary>
        /// Horizontal distance between centers of adjacent bolts
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_Splice_Bolts_spaH { get; set; }

        /// <summary>
        /// Vertical distance between the centers of adjacent right splice bolt rows. It only takes
        /// effect when LRBranch_Splice_Bolts_nrow is greater than one.
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_Splice_Bolts_spaV { get; set; }

        /// <summary>
        /// End distance of the first bolt from the brace end, at the top
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_Splice_Leh { get; set; }

        /// <summary>
        /// Distance from the edge of the plate 
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_Splice_Lev { get; set; }

        /// <summary>
        /// Plate thickness
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_Splice_t { get; set; }
        /// <summary>
        /// HoleType
        /// </summary>
        [Descriptor]
        public HoleTypes LRBranch_Splice_Bolts_bolt_HT { get; set; }
        /// <summary>
        /// Slot direction for the right splice bolt holes. It is paired with
        /// LRBranch_Splice_Bolts_bolt_HT and only matters when that hole type is slotted.
        /// </summary>
        [Descriptor]
        public SlotDirection LRBranch_Splice_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// Specify if single or double plates to be used in splice
        /// </summary>
        [Descriptor]
        public bool LRBranch_Splice_Double { get; set; }
        /// <summary>
        /// Eccentricity of the right branch splice. It is the counterpart of LBranch_Splice_Ecc and
        /// pairs with LRBranch_Claw_Ecc, which is measured at the vertex point.
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_Splice_Ecc { get; set; }
        #endregion
        #endregion

    }
}
