/*
 * Declares, as one part of the partial class GPlateCBB, a flat set of settable auto-properties
 * tagged [Descriptor]. Between them they hold the materials, thicknesses, bolt layouts, welds and
 * enumerated choices for the groups whose names start with LColCnx_, LeftColumn, URBrace_,
 * URGusset_ and URColCnx_. Every property only stores what it is given and returns it, so no value
 * is checked, limited or derived here. All but LeftBeam_s are marked new. Where SteelConnection or
 * its bases declare a member of the same name, the property here hides it and keeps its own
 * backing field, so a GPlateCBB reference and a base-typed reference can see different values.
 */
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace AISCConnectionDesign.Connections
{


    /// <summary>
    /// Summary description for GPlateCBB.
    /// </summary>
    public partial class GPlateCBB : SteelConnectionElements.SteelConnection, IGPlateCBB
    {
        #region Descriptors
        /// <summary>
        /// LeftBeam_s is the only property in this file declared without new, so it adds a member
        /// instead of hiding one; if a base type declares LeftBeam_s too, the compiler warns about
        /// the hiding until new is added.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftBeam_s { get; set; } //Connection spacing at left Column-Beam-Brace

        //Splice Plate
        [Descriptor]
        public new Bentley.Structural.Units.Quantity LColCnx_SP_tp { get; set; }

        /// <summary>
        /// Materials are plain strings with no checking in the setter; when unset the value is
        /// null, so readers must handle null.
        /// </summary>
        [Descriptor]
        public new string LColCnx_SP_Material { get; set; }


        //SpliceGusset Bolts
        [Descriptor]
        public new string LColCnx_SP_BP_bolts_bolt { get; set; }
        /// <summary>
        /// Each bolt group here has a hole type and a VertSlot value declared side by side; they
        /// are independent properties, so setting one never changes the other.
        /// </summary>
        [Descriptor]
        public new HoleTypes LColCnx_SP_BP_bolts_bolt_HT { get; set; }

        /// <summary>
        /// An unset enum property holds the enum's zero value, whatever member that is.
        /// </summary>
        [Descriptor]
        public new SlotDirection LColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The row and column counts are plain ints with no bound enforced: unset they are zero,
        /// and negative values are stored as given.
        /// </summary>
        [Descriptor]
        public new int LColCnx_SP_BP_bolts_nrow { get; set; }
        /// <summary>
        /// The two counts and the spacing quantities below are stored independently; changing nrow
        /// does not adjust spaV or any other value.
        /// </summary>
        [Descriptor]
        public new int LColCnx_SP_BP_bolts_ncol { get; set; }
        [Descriptor]
        public new Bentley.Structural.Units.Quantity LColCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor]
        public new Bentley.Structural.Units.Quantity LColCnx_SP_BP_bolts_spaV { get; set; }

        /// <summary>
        /// Lev is declared before Leh in this group and after it in the CA groups; declaration
        /// order has no effect on storage or lookup by name.
        /// </summary>
        [Descriptor]
        public new Bentley.Structural.Units.Quantity LColCnx_SP_BP_Lev { get; set; }
        [Descriptor]
        public new Bentley.Structural.Units.Quantity LColCnx_SP_BP_Leh { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity LColCnx_SP_a { get; set; }

        //Spliceplate Welds
        [Descriptor]
        public new string LColCnx_SP_SP_welds_Weld { get; set; }
        /// <summary>
        /// The weld name and its int D are set separately, so a weld string can be present while D
        /// is still zero.
        /// </summary>
        [Descriptor]
        public new int LColCnx_SP_SP_welds_Weld_D { get; set; }

        //Column Clip Angle

        [Descriptor]
        public new Bentley.Structural.Units.Quantity LColCnx_SP_Eccentricity { get; set; }
        /// <summary>
        /// The setter accepts any string; nothing in the property limits it to a particular list of
        /// angles.
        /// </summary>
        [Descriptor]
        public new string LColCnx_CA_Angle { get; set; } // auto shows valid angles based on beam and column type

        [Descriptor]
        public new string LColCnx_CA_Material { get; set; }

        /// <summary>
        /// A bool left unset is false.
        /// </summary>
        [Descriptor]
        public new bool LColCnx_CA_LongSideOnSupport { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity LColCnx_CA_Eccentricity { get; set; }

        /// <summary>
        /// WeldedToSupport and WeldedToBeam use the same ConnectionTypes enum but hold separate
        /// values, so each side is chosen on its own.
        /// </summary>
        [Descriptor]
        public new SteelFrameConnectionElements.ConnectionTypes LColCnx_CA_WeldedToSupport { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity LColCnx_CA_Gage { get; set; }


        /// <summary>
        /// The CA_SP group and the CA_BP group below carry the same eleven settings (bolt, hole
        /// type, slot, nrow, ncol, spaH, spaV, Leh, Lev, weld, weld D), each with its own storage.
        /// </summary>
        [Descriptor]
        public new string LColCnx_CA_SP_bolts_bolt { get; set; }
        [Descriptor]
        public new HoleTypes LColCnx_CA_SP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public new SlotDirection LColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public new int LColCnx_CA_SP_bolts_nrow { get; set; }
        [Descriptor]
        public new int LColCnx_CA_SP_bolts_ncol { get; set; }
        [Descriptor]  
        public new Bentley.Structural.Units.Quantity LColCnx_CA_SP_bolts_spaH { get; set; }
        [Descriptor]
        public new Bentley.Structural.Units.Quantity LColCnx_CA_SP_bolts_spaV { get; set; }
        [Descriptor]
        public new Bentley.Structural.Units.Quantity LColCnx_CA_SP_Leh { get; set; }
        [Descriptor]
        public new Bentley.Structural.Units.Quantity LColCnx_CA_SP_Lev { get; set; }

        [Descriptor]
        public new string LColCnx_CA_SP_welds_Weld { get; set; }
        [Descriptor]
        public new int LColCnx_CA_SP_welds_Weld_D { get; set; }
        [Descriptor]
        public new SteelFrameConnectionElements.ConnectionTypes LColCnx_CA_WeldedToBeam { get; set; }
        /// <summary>
        /// The CA_BP settings start here; editing the CA_SP values above never changes these.
        /// </summary>
        [Descriptor]
        public new string LColCnx_CA_BP_bolts_bolt { get; set; }
        [Descriptor]
        public new HoleTypes LColCnx_CA_BP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public new SlotDirection LColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public new int LColCnx_CA_BP_bolts_nrow { get; set; }
        [Descriptor]
        public new int LColCnx_CA_BP_bolts_ncol { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity LColCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor]
        public new Bentley.Structural.Units.Quantity LColCnx_CA_BP_bolts_spaV { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity LColCnx_CA_BP_Leh { get; set; }
        [Descriptor]
        public new Bentley.Structural.Units.Quantity LColCnx_CA_BP_Lev { get; set; }

        [Descriptor]
        public new string LColCnx_CA_BP_welds_Weld { get; set; }
        [Descriptor]
        public new int LColCnx_CA_BP_welds_Weld_D { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity LColCnx_CA_SP_L { get; set; }

        /// <summary>
        /// The ExtendedPlateConfiguration value and the other LeftColumn settings are all stored
        /// whether or not the chosen configuration uses them.
        /// </summary>
        [Descriptor]
        public new SteelFrameConnectionElements.ExtendedPlateConfiguration LeftColumnBEPlateType { get; set; }

        [Descriptor]
        public new string LeftColumnEndplateMaterial { get; set; }

        /// <summary>
        /// Quantity here is the same Bentley.Structural.Units.Quantity type written out in full
        /// elsewhere, reached through the using directive.
        /// </summary>
        [Descriptor]
        public new Quantity LeftColumnTp { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity LeftColumnFlushExtensionDistance { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity LeftColumnBottomFlushExtensionDistance { get; set; }

        /// <summary>
        /// The top flange weld is described by three properties (WeldTypeDraw, weld string, int D);
        /// the bottom flange weld below repeats that set with its own storage.
        /// </summary>
        [Descriptor]
        public new SteelFrameConnectionElements.WeldTypeDraw LeftColumnBeamTopFlangeWeldType { get; set; }

        [Descriptor]
        public new string LeftColumnBeamTopFlangeWeld { get; set; }

        [Descriptor]
        public new int LeftColumnBeamTopFlangeWeldD { get; set; }

        [Descriptor]
        public new SteelFrameConnectionElements.WeldTypeDraw LeftColumnBeamBottomFlangeWeldType { get; set; }

        [Descriptor]
        public new string LeftColumnBeamBottomFlangeWeld { get; set; }

        [Descriptor]
        public new int LeftColumnBeamBottomFlangeWeldD { get; set; }

        /// <summary>
        /// The web shear weld has a name and D but no WeldTypeDraw property, unlike the two flange
        /// welds.
        /// </summary>
        [Descriptor]
        public new string LeftColumnWebShearWeld { get; set; }
        [Descriptor]
        public new int LeftColumnWebShearWeldD { get; set; }

        /// <summary>
        /// A single LeftColumnBolt string is shared, but hole type and slot direction are held
        /// twice, once for the column plate bolts and once for the end plate bolts.
        /// </summary>
        [Descriptor]
        public new string LeftColumnBolt { get; set; }
        /// <summary>
        /// HoleTypes and SlotDirection are written fully qualified here and short below; both forms
        /// name the same SteelFrameConnectionElements types.
        /// </summary>
        [Descriptor]
        public new SteelFrameConnectionElements.HoleTypes LeftColumnColumnPlateBoltsBoltHT { get; set; }

        [Descriptor]
        public new SteelFrameConnectionElements.SlotDirection LeftColumnColumnPlateBoltsBoltVertSlot { get; set; }

        [Descriptor]
        public new HoleTypes LeftColumnEndPlateBoltsBoltHT { get; set; }

        [Descriptor]
        public new SlotDirection LeftColumnEndPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// One SpaH serves all LeftColumn bolts, while the row groups below each carry their own
        /// SpaV.
        /// </summary>
        [Descriptor]
        public new Bentley.Structural.Units.Quantity LeftColumnSpaH { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity LeftColumnLev { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity LeftColumnLeh { get; set; }

        /// <summary>
        /// Four row groups follow (OuterTop, InnerTop, InnerBottom, OuterBottom), each with an int
        /// row count, a SpaV and a beam flange distance.
        /// </summary>
        [Descriptor]
        public new int LeftColumnOuterTopBoltRow { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity LeftColumnOuterTopBoltSpaV { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity LeftColumnOuterTopBoltBeamFlangeDistance { get; set; }

        [Descriptor]
        public new int LeftColumnInnerTopBoltRow { get; set; }

        /// <summary>
        /// In the InnerTop group the flange distance is declared before SpaV, the reverse of the
        /// OuterTop group; order does not matter to callers.
        /// </summary>
        [Descriptor]
        public new Bentley.Structural.Units.Quantity LeftColumnInnerTopBoltBeamFlangeDistance { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity LeftColumnInnerTopBoltSpaV { get; set; }

        [Descriptor]
        public new int LeftColumnInnerBottomBoltRow { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity LeftColumnInnerBottomBoltBeamFlangeDistance { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity LeftColumnInnerBottomBoltSpaV { get; set; }

        [Descriptor]
        public new int LeftColumnOuterBottomBoltRow { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity LeftColumnOuterBottomBoltSpaV { get; set; }

        /// <summary>
        /// This name lacks Bolt, unlike the other three flange distance properties, so a search for
        /// the BoltBeamFlangeDistance pattern misses it.
        /// </summary>
        [Descriptor]
        public new Bentley.Structural.Units.Quantity LeftColumnOuterBottomBeamFlangeDistance { get; set; }

        //Gusset Properties
        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_GussetPlate_t { get; set; }

        /// <summary>
        /// The gusset plate material is a free string, stored separately from the other plate
        /// materials in this class.
        /// </summary>
        [Descriptor]
        public new string URBrace_GussetPlate_Material { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_GussetPlate_VerLength { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_GussetPlate_HorLength { get; set; }

        /// <summary>
        /// The connector type enum and the WithAngles and WithPlates flags below are independent,
        /// so nothing here stops both flags being true or both false.
        /// </summary>
        [Descriptor]
        public new SteelFrameConnectionElements.BraceConnectorType URBrace_ConnectorType { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_s { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBraceDirectlyBoltedEndPlateBraceSetback { get; set; }

        [Descriptor]
        public new bool URBrace_WithAngles { get; set; }

        [Descriptor]
        public new bool URBrace_WithPlates { get; set; }

        [Descriptor]
        public new SteelFrameConnectionElements.ConnectionTypes URBrace_DC_Welded { get; set; }

        [Descriptor]
        public new string URBrace_DC_Bolts_bolt { get; set; }
        /// <summary>
        /// The URBrace_DC and URGusset_DC hole types and slot directions form two separate pairs,
        /// although only one DC bolt string (URBrace_DC_Bolts_bolt) is declared.
        /// </summary>
        [Descriptor]
        public new HoleTypes URBrace_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public new HoleTypes URGusset_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public new SlotDirection URGusset_DC_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public new SlotDirection URBrace_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// In this group ncol is declared before nrow; both default to zero when unset.
        /// </summary>
        [Descriptor]
        public new int URBrace_DC_Bolts_ncol { get; set; }

        [Descriptor]
        public new int URBrace_DC_Bolts_nrow { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_DC_Bolts_spaH { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_DC_Bolts_spaV { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_DC_Leh { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_DC_Lev { get; set; }

        //Tie Rod
        [Descriptor]
        public new string URBrace_DC_TieRod_PlateMaterial { get; set; }

        /// <summary>
        /// The tie rod settings (plate material, thickness, setback, weld, D, length, clearance)
        /// sit alongside the other DC settings and are stored whatever end connection type is
        /// selected.
        /// </summary>
        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_DC_TieRod_PlateThickness { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_DC_TieRod_Setback { get; set; }

        [Descriptor]
        public new string URBrace_DC_TieRod_Weld { get; set; }

        [Descriptor]
        public new int URBrace_DC_TieRod_WeldD { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_DC_TieRod_WeldLength { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_DC_TieRod_WeldClearance { get; set; }


        /// <summary>
        /// Toe and heel lengths are separate Quantity values, not derived from each other.
        /// </summary>
        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_DC_Toe_L { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_DC_Heel_L { get; set; }

        [Descriptor]
        public new string URBrace_DC_Weld { get; set; }

        [Descriptor]
        public new int URBrace_DC_Weld_D { get; set; }

        //Splice gusset plate
        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_DC_s { get; set; }

        /// <summary>
        /// The hollow section end connection type is one enum value; the tee, end plate and cover
        /// plate settings that follow are all kept regardless of which member it holds.
        /// </summary>
        [Descriptor]
        public new SteelFrameConnectionElements.HollowSectionEndConnectionType URBrace_DC_EndConnectionType { get; set; }

        [Descriptor]
        public new SteelFrameConnectionElements.EndTeeConnectorType URBrace_DC_EndTeeConnectorType { get; set; } //Option from straight tees

        [Descriptor]
        public new string URBrace_DC_EndTeeConnectorMaterial { get; set; } // Material String     

        [Descriptor]
        public new string URBrace_DC_EndTeeSection { get; set; } // Section String     

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_DC_EndTeePlateThickness { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_DC_EndFlangePlateThickness { get; set; }

        /// <summary>
        /// This property has no DC_ in its name although it sits among the DC end settings.
        /// </summary>
        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_FlattenedEndClearance { get; set; }
        [Descriptor]
        public new string URBrace_DC_EndPlateMaterial { get; set; } //End Plate Material String
        
        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_DC_EndPlateThickness { get; set; }  //End Plate Thickness


        [Descriptor]
        public new string URBrace_DC_CoverPlatesMaterial { get; set; }   // Cover Plate Material
        
        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_DC_CoverPlatesSpliceGap { get; set; }  //Splice Gap
        
        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_DC_CoverPlatesThickness { get; set; }  // Cover Plate Thickness

        /////END PLATE////
        [Descriptor]
        public new string URBrace_DC_EndWeld { get; set; }

        /// <summary>
        /// The end weld is described by a name, an int D and a WeldTypeDraw, the same three-part
        /// form as the LeftColumn flange welds.
        /// </summary>
        [Descriptor]
        public new int URBrace_DC_EndWeld_D { get; set; }

        [Descriptor]
        public new SteelFrameConnectionElements.WeldTypeDraw URBrace_DC_EndWeldType { get; set; }


        /// <summary>
        /// This tee stem flange weld has only an int D; no weld name string is declared beside it.
        /// </summary>
        [Descriptor]
        public new int URBrace_DC_EndTeeStemFlangeWeldD { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_DC_EndPlateBraceWeldClearance { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>
        /// The reinforcement flag and the reinforcement thickness, height, length and weld values
        /// further down are stored independently; clearing the flag does not reset them.
        /// </summary>
        [Descriptor]
        public new bool URBrace_WithReinforcementArea { get; set; }

        [Descriptor]
        public new string URBrace_Claw_Angle { get; set; } // auto shows valid angles based on beam and column type

        [Descriptor]
        public new string URBrace_Claw_Material { get; set; }

        /// <summary>
        /// Stored as a bool and false by default.
        /// </summary>
        [Descriptor]
        public new bool URBrace_Claw_LSOGus { get; set; }


        [Descriptor]
        public new string URBrace_Claw_Bolts_bolt { get; set; }
        [Descriptor]
        public new HoleTypes URBrace_Claw_Bolts_bolt_HT { get; set; }
        /// <summary>
        /// The Claw bolt group has nrow and spaV but no ncol or spaH; Gage is declared in that
        /// position.
        /// </summary>
        [Descriptor]
        public new int URBrace_Claw_Bolts_nrow { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_Claw_Gage { get; set; }
        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_Claw_Bolts_spaV { get; set; }
        [Descriptor]
        public new SlotDirection URBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_Claw_Leh { get; set; }
        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_Claw_Lev { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_Claw_Ecc { get; set; }

        /// <summary>
        /// The Splice group repeats the bolt layout set (bolt, hole type, ncol, nrow, spaH, spaV,
        /// Leh, Lev, slot) with its own storage, plus a thickness, a Double flag and an
        /// eccentricity.
        /// </summary>
        [Descriptor]
        public new string URBrace_Splice_Material { get; set; }

        [Descriptor]
        public new string URBrace_Splice_Bolts_bolt { get; set; }
        [Descriptor]
        public new HoleTypes URBrace_Splice_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public new int URBrace_Splice_Bolts_ncol { get; set; }
        [Descriptor]
        public new int URBrace_Splice_Bolts_nrow { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_Splice_Bolts_spaH { get; set; }
        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_Splice_Bolts_spaV { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_Splice_Leh { get; set; }
        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_Splice_Lev { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_Splice_t { get; set; }

        [Descriptor]
        public new SlotDirection URBrace_Splice_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// A bool that defaults to false; nothing here changes other splice values when it is set.
        /// </summary>
        [Descriptor]
        public new bool URBrace_Splice_Double { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_Splice_Ecc { get; set; }

        /// <summary>
        /// These reinforcement values are kept even while URBrace_WithReinforcementArea is false.
        /// </summary>
        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_ReinforcementThickness { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_ReinforcementHeight { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_ReinforcementLength { get; set; }

        [Descriptor]
        public new string URBrace_ReinforcementWeld { get; set; }

        [Descriptor]
        public new int URBrace_ReinforcementWeldD { get; set; }

        /// <summary>
        /// GussetConnectorType is a different enum from the BraceConnectorType used by
        /// URBrace_ConnectorType.
        /// </summary>
        [Descriptor]
        public new SteelFrameConnectionElements.GussetConnectorType URColCnx_ClipType { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URBrace_GussetPlate_sC { get; set; }

        /// <summary>
        /// The URColCnx_SP group declares the same fifteen settings as the LColCnx_SP group at the
        /// top of the file, in the same order, each with its own storage.
        /// </summary>
        [Descriptor]
        public new Bentley.Structural.Units.Quantity URColCnx_SP_tp { get; set; }
       
        [Descriptor]
        public new string URColCnx_SP_Material { get; set; }

        [Descriptor]
        public new string URColCnx_SP_BP_bolts_bolt { get; set; }
        [Descriptor]
        public new HoleTypes URColCnx_SP_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public new SlotDirection URColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public new int URColCnx_SP_BP_bolts_nrow { get; set; }
        [Descriptor]
        public new int URColCnx_SP_BP_bolts_ncol { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URColCnx_SP_BP_bolts_spaH { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URColCnx_SP_BP_bolts_spaV { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URColCnx_SP_BP_Lev { get; set; }

        [Descriptor]
        public new Bentley.Structural.Units.Quantity URColCnx_SP_BP_Leh { get; set; }

        /// <summary>
        /// The value a, like the other quantities here, is stored without any range check.
        /// </summary>
        [Descriptor]
        public new Bentley.Structural.Units.Quantity URColCnx_SP_a { get; set; }
        [Descriptor]
        public new string URColCnx_SP_SP_welds_Weld { get; set; }
        [Descriptor]
        public new int URColCnx_SP_SP_welds_Weld_D { get; set; }
        [Descriptor]
        public new Bentley.Structural.Units.Quantity URColCnx_SP_Eccentricity { get; set; }

        /// <summary>
        /// The URColCnx_DW settings are only a weld name and its int D; no DW bolt settings are
        /// declared in this file.
        /// </summary>
        [Descriptor]
        public new string URColCnx_DW_BP_welds_Weld { get; set; }
        [Descriptor]
        public new int URColCnx_DW_BP_welds_Weld_D { get; set; }


        #endregion
    }
}
