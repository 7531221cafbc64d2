using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using System.CodeDom;
using System.Linq;
using ConnectionDesignFramework.Joint;
using Bentley.Structural;
using Bentley.Structural.Units;
using CSAConnectionDesign.Loads;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Welded gusset plate for TGB
    /// </summary>
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB
    {
        /// <summary>
        /// Splice Bolts Hole type STD, SSLT, LSLT,OVAL
        /// </summary>
        [Descriptor]
        public HoleTypes LBranch_Splice_Bolts_bolt_HT { get; set; }

        /// <summary>
        /// Bolts VertSlot Direction X/Y
        /// </summary>
        [Descriptor]
        public SlotDirection LBranch_Splice_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// To specify whether splicing necessitates a double angle or not
        /// </summary>
        [Descriptor]
        public bool LBranch_Splice_Double { get; set; }

        /// <summary>
        /// Used to specify distance between centroid of splice angle and centroid of Top & Seat angle
        /// </summary>
        [Descriptor]
        public Quantity LBranch_Splice_Ecc { get; set; }

        #region Raised Branch

        /// <summary>
        /// Defines type of connection , Bolt , Fillet Weld , Groove Weld
        /// </summary> 
        [Descriptor]
        public ConnectionTypes LRBranch_DC_Welded { get; set; }

        /// <summary>
        /// The end connection for the double curved Raised Branch
        /// </summary> 
        [Descriptor]
        public HollowSectionEndConnectionType LRBranch_DC_EndConnectionType { get; set; }

        /// <summary>
        /// Raised Branch Double Curved
        /// </summary> 
        [Descriptor]
        public Quantity LRBranch_s { get; set; }

        /// <summary>
        /// Flag of whether two flanges of angles are welded to gusset with transverse welds
        /// </summary>
        [Descriptor]
        public bool LRBranch_WithAngles { get; set; }

        /// <summary>
        /// Flag of whether two plates are fillet welded to gusset in gap between stems of angles
        /// </summary>
        [Descriptor]
        public bool LRBranch_WithPlates { get; set; }

        /// <summary>
        /// End Tee Connector Type  - Cutted Angle/Cutted Angle W Plates or Cutted Tee
        /// </summary>
        [Descriptor]
        public EndTeeConnectorType LRBranch_DC_EndTeeConnectorType { get; set; }

        /// <summary>
        /// End tee connector material
        /// </summary>
        [Descriptor]
        public string LRBranch_DC_EndTeeConnectorMaterial { get; set; }

        /// <summary>
        /// End Tee Section
        /// </summary>
        [Descriptor]
        public string LRBranch_DC_EndTeeSection { get; set; }

        /// <summary>
        /// Thickness of plates attached to tee; can be 0 for L-Sections
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_EndTeePlateThickness { get; set; }

        /// <summary>
        /// Thickness of plate attached to flanges of angle end tee
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_EndFlangePlateThickness { get; set; }
        /// <summary>
        /// Material of backing plate
        /// </summary>
        [Descriptor]
        public string LRBranch_DC_EndPlateMaterial { get; set; }

        /// <summary>
        /// Will only be applicable if bolted, pipe connection
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_EndPlateThickness { get; set; }

        /// <summary>
        /// Raised Branch Material
        /// </summary>
        [Descriptor]
        public string LRBranch_DC_CoverPlatesMaterial { get; set; }

        /// <summary>
        /// Plate gap between splices
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_CoverPlatesSpliceGap { get; set; }

        /// <summary>
        /// Raised Branch Cover Plate Thickness
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_CoverPlatesThickness { get; set; }

        /// <summary>
        /// End Weld
        /// </summary>
        [Descriptor]
        public string LRBranch_DC_EndWeld { get; set; }

        /// <summary>
        /// End Weld Size
        /// </summary> 
        [Descriptor]
        public Quantity LRBranch_DC_EndWeldSize { get; set; }

        /// <summary>
        /// End Weld Type : Full Penetration or Partial Penetration
        /// </summary>
        [Descriptor]
        public WeldTypeDraw LRBranch_DC_EndWeldType { get; set; }

        /// <summary>
        /// Size of the welds between the angle and the stem of the tee
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_EndTeeStemFlangeWeldSize { get; set; }

        /// <summary>
        /// The clearance between the backing plate of a bolted end and the weld to the brace
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_EndPlateBraceWeldClearance { get; set; }

        /// <summary>
        /// Flag of whether return lengths are welded to gusset
        /// </summary>
        [Descriptor]
        public bool LRBranchDirectlyWeldReturn { get; set; }

        /// <summary>
        /// Length of slotted weld between gusset and branch endplate when the branch is bolted directly without a tee
        /// </summary>
        [Descriptor]
        public Quantity LRBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>
        /// Raised Branch Bolt
        /// </summary> 
        [Descriptor]
        public string LRBranch_DC_Bolts_bolt { get; set; }

        /// <summary>
        /// Raised Branch Bolt Hole type STD, SSLT, LSLT,OVAL
        /// </summary>
        [Descriptor]
        public HoleTypes LRBranch_DC_Bolts_bolt_HT { get; set; }

        /// <summary>
        /// Bolts VertSlot Direction X/Y for Raised  Branch
        /// </summary>
        [Descriptor]
        public SlotDirection LRBranch_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Gusset Bolts Hole type STD, SSLT, LSLT,OVAL for Raised Branch
        /// </summary>
        [Descriptor]
        public HoleTypes LRGusset_DC_Bolts_bolt_HT { get; set; }

        /// <summary>
        /// Bolts VertSlot Direction X/Y for Raised Branch Gusset
        /// </summary>
        [Descriptor]
        public SlotDirection LRGusset_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Raised Branch Bolts Number of Columns
        /// </summary> 
        [Descriptor]
        public int LRBranch_DC_Bolts_ncol { get; set; }

        /// <summary>
        /// Raised Branch Bolts Number of Rows
        /// </summary> 
        [Descriptor]
        public int LRBranch_DC_Bolts_nrow { get; set; }

        /// <summary>
        /// Raised Branch Bolts Spacing (Horizontal or Parallel  )
        /// </summary> 
        [Descriptor]
        public Quantity LRBranch_DC_Bolts_spaH { get; set; }

        /// <summary>
        /// Raised Branch Bolts Spacing (Vertical or Tranbverse )
        /// </summary> 
        [Descriptor]
        public Quantity LRBranch_DC_Bolts_spaV { get; set; }

        /// <summary>
        /// Raised Brace Bolts Parallel Edge Distance
        /// </summary> 
        [Descriptor]
        public Quantity LRBranch_DC_Leh { get; set; }

        /// <summary>
        /// Raised Brace Bolts Transverse Edge Distance
        /// </summary> 
        [Descriptor]
        public Quantity LRBranch_DC_Lev { get; set; }

        /// <summary>
        /// TieRod_Plate Material
        /// </summary>
        [Descriptor]
        public string LRBranch_DC_TieRod_PlateMaterial { get; set; }

        /// <summary>
        /// TieRod plate thickness
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_TieRod_PlateThickness { get; set; }

        /// <summary>
        /// Set back of toe & heel from edge of gusset
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_TieRod_Setback { get; set; }

        /// <summary>
        /// TieRod plate weld to Tee
        /// </summary>
        [Descriptor]
        public string LRBranch_DC_TieRod_Weld { get; set; }

        /// <summary>
        /// TieRod plate weld detail: fillet weld size
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_TieRod_WeldSize { get; set; }

        /// <summary>
        /// TieRod plate weld detail: weld length
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_TieRod_WeldLength { get; set; }

        /// <summary>
        /// TieRod plate weld detail: weld clearance
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_TieRod_WeldClearance { get; set; }

        /// <summary>
        /// Flattened end clearance
        /// </summary> 
        [Descriptor]
        public Quantity LRBranch_FlattenedEndClearance { get; set; }

        /// <summary>
        /// Raised branch toe length
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_Toe_L { get; set; }

        /// <summary>
        /// Raised branch heel length
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_DC_Heel_L { get; set; }

        /// <summary>
        /// Welding Fillet/Groove
        /// </summary> 
        [Descriptor]
        public string LRBranch_DC_Weld { get; set; }

        /// <summary>
        /// Raised Branch Welds Size
        /// </summary> 
        [Descriptor]
        public Quantity LRBranch_DC_Weld_Size { get; set; }

        /// <summary>
        /// Bentley.Structural.Units.Quantity
        /// </summary> 
        [Descriptor]
        public Quantity LRBranch_DC_s { get; set; }

        /// <summary>
        /// Claw Plate
        /// </summary> 
        [Descriptor]
        public string LRBranch_Claw_Angle { get; set; }

        /// <summary>
        /// Claw Plate Material
        /// </summary> 
        [Descriptor]
        public string LRBranch_Claw_Material { get; set; }

        /// <summary>
        /// If True,Long Stem Out
        /// </summary>
        [Descriptor]
        public bool LRBranch_Claw_LSOGus { get; set; }

        /// <summary>
        /// Claw Bolts
        /// </summary>
        [Descriptor]
        public string LRBranch_Claw_Bolts_bolt { get; set; }

        /// <summary>
        /// Claw Plate Bolts Row Number
        /// </summary>
        [Descriptor]
        public int LRBranch_Claw_Bolts_nrow { get; set; }

        /// <summary>
        /// Distance Between Lip of Angle and Longer Leg , Nominal Gage
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_Claw_Gage { get; set; }

        /// <summary>
        /// Bolts Transverse Spacing for Claw Plate
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_Claw_Bolts_spaV { get; set; }

        /// <summary>
        /// Claw bolts hole type (STD/LSLT/OVAL)
        /// </summary>
        [Descriptor]
        public HoleTypes LRBranch_Claw_Bolts_bolt_HT { get; set; }

        /// <summary>
        /// Claw bolts array orientation VERTICAL/HORIZONTAL for LSLT and OVAL
        /// </summary>
        [Descriptor]
        public SlotDirection LRBranch_Claw_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Claw Plate
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_Claw_Leh { get; set; }

        /// <summary>
        /// Clear Distance From Gusset Plate
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_Claw_Lev { get; set; }

        /// <summary>
        /// Eccentricity of End Angle
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_Claw_Ecc { get; set; }

        #endregion

        /// <summary>
        /// Splice material
        /// </summary>
        [Descriptor]
        public string LRBranch_Splice_Material { get; set; }


        /// <summary>
        /// Type of Bolts, A325,A490,A307
        /// </summary>
        [Descriptor]
        public string LRBranch_Splice_Bolts_bolt { get; set; }

        /// <summary>
        /// No. of bolts along horizontal axis of plate
        /// </summary>
        [Descriptor]
        public int LRBranch_Splice_Bolts_ncol { get; set; }

        /// <summary>
        /// No. of bolts along vertical axis of plate              
        /// </summary>
        [Descriptor]
        public int LRBranch_Splice_Bolts_nrow { get; set; }

        /// <summary>
        /// Splice Bolts      
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_Splice_Bolts_spaH { get; set; }

        /// <summary>
        /// Spacing v        
        /// </summary> 
        [Descriptor]
        public Quantity LRBranch_Splice_Bolts_spaV { get; set; }

        /// <summary>
        /// Length edge horizontal
        /// </summary> 
        [Descriptor]
        public Quantity LRBranch_Splice_Leh { get; set; }

        /// <summary>
        /// Length edge vertical         
        /// </summary> 
        [Descriptor]
        public Quantity LRBranch_Splice_Lev { get; set; }

        /// <summary>
        /// Splice Plate        
        /// </summary> 
        [Descriptor]
        public Quantity LRBranch_Splice_t { get; set; }

        /// <summary>
        /// Splice Bolts Hole type STD, SSLT, LSLT,OVAL
        /// </summary>
        [Descriptor]
        public HoleTypes LRBranch_Splice_Bolts_bolt_HT { get; set; }

        /// <summary>
        /// Bolts VertSlot Direction X/Y
        /// </summary>
        [Descriptor]
        public SlotDirection LRBranch_Splice_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// To specify whether splicing necessitates a double angle or not
        /// </summary>
        [Descriptor]
        public bool LRBranch_Splice_Double { get; set; }

        /// <summary>
        /// Used to specify distance between centroid of splice angle and centroid of Top & Seat angle
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_Splice_Ecc { get; set; }
    }
}
