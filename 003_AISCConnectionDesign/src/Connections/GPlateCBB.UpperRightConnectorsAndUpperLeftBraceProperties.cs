using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Gusset plate connection at a column, beam and brace joint.
    /// </summary>
    public partial class GPlateCBB : SteelConnectionElements.SteelConnection, IGPlateCBB, IConnection
    {
        
#region ColumnBased

        /// <summary>
        /// The steel angle designation that will be used to form the connector between the support and gusset plate.
        /// </summary>

        [Descriptor]
        public string URColCnx_CA_Angle { get; set; }


        /// <summary>
        /// Material name for the angle (which must be in MaterialsDb).
        /// </summary>
        [Descriptor]
        public String URColCnx_CA_Material { get; set; }


       
        /// <summary> 
        /// Boolean to indicate whether the first variable is the support or the gusset. False is LSO brace, True is LSO gus
        /// </summary> 
        [Descriptor]
        public bool URColCnx_CA_LongSideOnSupport { get; set; }

       
        /// <summary>
        /// Eccentricity of the gusset with respect to beam / brace 's work line.
        /// </summary>
        [Descriptor]
        public Quantity URColCnx_CA_Eccentricity { get; set; }

        /// <summary>
        /// Type of connection of the gusset clip to the support flange.
        /// </summary>
        [Descriptor]
        public ConnectionTypes URColCnx_CA_WeldedToSupport { get; set; }

        /// <summary>
        /// Gage of attaching members.
        /// </summary>
        [Descriptor]
        public Quantity URColCnx_CA_Gage { get; set; }


        #region Support Bolts

        /// <summary>
        /// Bolt diameter, bolt grade and connection type of the bolt on the setback of the gusset with the supporting member.
        /// </summary>
        [Descriptor]
        public string URColCnx_CA_SP_bolts_bolt { get; set; }

        /// <summary>
        /// Connection bolt hole type.
        /// </summary>
        [Descriptor]
        public HoleTypes URColCnx_CA_SP_bolts_bolt_HT { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the holes are vertically slotted or standard.
        /// </summary>
        [Descriptor]
        public SlotDirection URColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }



        /// <summary>
        /// Number of bolt rows in the supporting member connection.
        /// </summary> 
        [Descriptor]
        public int URColCnx_CA_SP_bolts_nrow { get; set; }

        /// <summary>
        /// Number of bolt columns in the supporting member connection.
        /// </summary> 
        [Descriptor]
        public int URColCnx_CA_SP_bolts_ncol { get; set; }

        /// <summary>
        /// Horizontal spacing of bolts in the gusset to supporting member connection.
        /// </summary>
        [Descriptor]
        public Quantity URColCnx_CA_SP_bolts_spaH { get; set; }

        /// <summary>
        /// Vertical spacing of bolts in the gusset to supporting member connection.
        /// </summary>
        [Descriptor]
        public Quantity URColCnx_CA_SP_bolts_spaV { get; set; }






        /// <summary>
        /// Gusset-to-gusset horizontal edge distance to bolt at setback to gusset plate.
        /// </summary>
        [Descriptor]
        public Quantity URColCnx_CA_SP_Leh { get; set; }

        /// <summary>
        /// Gusset-to-gusset vertical edge distance to bolt at setback to gusset plate.
        /// </summary>
        [Descriptor]
        public Quantity URColCnx_CA_SP_Lev { get; set; }

        #endregion
        #region Support Welds



        /// <summary>
        ///  material, electrode classification number, tensile strength of deposit, preheat, treatment.
        /// </summary>
        [Descriptor]
        public string URColCnx_CA_SP_welds_Weld { get; set; }

        /// <summary>
        ///  Welding leg dimension of gusset weld to covered member.
        /// </summary>
        [Descriptor]
        public int URColCnx_CA_SP_welds_Weld_D { get; set; }

        #endregion

   



        /// <summary>
        /// Type of connection of the gusset clip to the beam / brace web.
        /// </summary>
        [Descriptor]
        public ConnectionTypes URColCnx_CA_WeldedToBeam { get; set; }


        #region Beam / Brace Bolts

        /// <summary>
        /// Bolt diameter, bolt grade and connection type of the bolt on the setback of the gusset with the beam / brace .
        /// </summary>
        [Descriptor]
        public string URColCnx_CA_BP_bolts_bolt { get; set; }

        /// <summary>
        /// Connection bolt hole type.
        /// </summary>
        [Descriptor]
        public HoleTypes URColCnx_CA_BP_bolts_bolt_HT { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the holes are vertically slotted or standard.
        /// </summary>
        [Descriptor]
        public SlotDirection URColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Number of bolt rows in the beam / brace connection.
        /// </summary> 
        [Descriptor]
        public int URColCnx_CA_BP_bolts_nrow { get; set; }

        /// <summary>
        /// Number of bolt columns in the beam / brace connection.
        /// </summary> 
        [Descriptor]
        public int URColCnx_CA_BP_bolts_ncol { get; set; }

        /// <summary>
        /// Horizontal spacing of bolts in the gusset to beam / brace connection.
        /// </summary>
        [Descriptor]
        public Quantity URColCnx_CA_BP_bolts_spaH { get; set; }

        /// <summary>
        /// Vertical spacing of bolts in the gusset to beam / brace connection.
        /// </summary>
        [Descriptor]
        public Quantity URColCnx_CA_BP_bolts_spaV { get; set; }





        /// <summary>
        /// Gusset-to-gusset vertical edge distance to bolt at setback to gusset plate.
        /// </summary>
        [Descriptor]
        public Quantity URColCnx_CA_BP_Lev { get; set; }

        /// <summary>
        /// Gusset-to-gusset horizontal edge distance to bolt at setback to gusset plate.
        /// </summary>
        [Descriptor]
        public Quantity URColCnx_CA_BP_Leh { get; set; }


        #endregion

        #region Beam / Brace Welds



        /// <summary>
        ///  material, electrode classification number, tensile strength of deposit, preheat, treatment.
        /// </summary>
        [Descriptor]
        public string URColCnx_CA_BP_welds_Weld { get; set; }

        /// <summary>
        ///  Welding leg dimension of gusset weld to covered member.
        /// </summary>
        [Descriptor]
        public int URColCnx_CA_BP_welds_Weld_D { get; set; }

        #endregion

        /// <summary>
        /// Distance from top of gusset to beam centerline at beam / brace centerline (not perpendicular).
        /// </summary>
        [Descriptor]
        public Quantity URColCnx_CA_SP_L { get; set; }



#endregion


#region BeamBased

        /// <summary>
        /// Type of gusset clip.
        /// </summary>
        [Descriptor]
        public GussetConnectorType URBeamCnx_ClipType { get; set; }

        /// <summary>
        /// Dimension in the middle of the gusset to gusset plate connection.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_GussetPlate_sB { get; set; }

        /// <summary>
        /// Thickness for setback plate.
        /// </summary>
        [Descriptor]
        public Quantity URBeamCnx_SP_tp { get; set; }

        /// <summary>
        /// Setback plate material.
        /// </summary>
        [Descriptor]
        public String URBeamCnx_SP_Material { get; set; }

        #region Setback plate bolts with beam / brace

        /// <summary>
        /// Bolt diameter, bolt grade and connection type of the bolt on the setback of the gusset with the beam / brace .
        /// </summary>
        [Descriptor]
        public string URBeamCnx_SP_BP_bolts_bolt { get; set; }

        /// <summary>
        /// Connection bolt hole type.
        /// </summary>
        [Descriptor]
        public HoleTypes URBeamCnx_SP_BP_bolts_bolt_HT { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the holes are vertically slotted or standard.
        /// </summary>
        [Descriptor]
        public SlotDirection URBeamCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Number of bolt rows in the setback plate to beam / brace connection.
        /// </summary> 
        [Descriptor]
        public int URBeamCnx_SP_BP_bolts_nrow { get; set; }

        /// <summary>
        /// Number of bolt columns in the setback plate to beam / brace connection.
        /// </summary> 
        [Descriptor]
        public int URBeamCnx_SP_BP_bolts_ncol { get; set; }

        /// <summary>
        /// Horizontal spacing of bolts in the setback plate to beam / brace connection.
        /// </summary>
        [Descriptor]
        public Quantity URBeamCnx_SP_BP_bolts_spaH { get; set; }

        /// <summary>
        /// Vertical spacing of bolts in the setback plate to beam / brace connection.
        /// </summary>
        [Descriptor]
        public Quantity URBeamCnx_SP_BP_bolts_spaV { get; set; }


        /// <summary>
        /// Setback plate-to-beam / brace vertical edge distance to bolt at setback to beam / brace.
        /// </summary>
        [Descriptor]
        public Quantity URBeamCnx_SP_BP_Lev { get; set; }

        /// <summary>
        /// Setback plate-to-beam / brace horizontal edge distance to bolt at setback to beam / brace.
        /// </summary>
        [Descriptor]
        public Quantity URBeamCnx_SP_BP_Leh { get; set; }


        #endregion


        /// <summary>
        /// Distance from column flange to end of gusset plate between rows of bolts.
        /// </summary>
        [Descriptor]
        public Quantity URBeamCnx_SP_a { get; set; }



        #region Setback plate welds to gusset


        /// <summary>
        ///  material, electrode classification number, tensile strength of deposit, preheat, treatment.
        /// </summary>
        [Descriptor]
        public string URBeamCnx_SP_SP_welds_Weld { get; set; }

        /// <summary>
        ///  Welding leg dimension of setback plate weld to gusset plate.
        /// </summary>
        [Descriptor]
        public int URBeamCnx_SP_SP_welds_Weld_D { get; set; }
    

        #endregion

        
        /// <summary>
        /// Distance from column flange to beam / brace centerline/outside to gusset.
        /// </summary>
        [Descriptor]
        public Quantity URBeamCnx_SP_Eccentricity { get; set; }






        #region Gusset plate welds to to beam / brace 

        /// <summary>
        ///  material, electrode classification number, tensile strength of deposit, preheat, treatment.
        /// </summary>
        [Descriptor]
        public string URBeamCnx_DW_BP_welds_Weld { get; set; }

        /// <summary>
        ///  Welding leg dimension of gusset weld to beam / brace .
        /// </summary>
        [Descriptor]
        public int URBeamCnx_DW_BP_welds_Weld_D { get; set; }




        #endregion

        /// <summary>
        /// The steel angle designation that will be used to form the connector between the support and gusset plate.
        /// </summary>

        [Descriptor]
        public string URBeamCnx_CA_Angle { get; set; }


 

        /// <summary>
        /// Material name for the angle (which must be in MaterialsDb).
        /// </summary>
        [Descriptor]
        public String URBeamCnx_CA_Material { get; set; }

 

        /// <summary> 
        /// Boolean to indicate whether the first variable is the support or the gusset. False is LSO brace, True is LSO gus
        /// </summary> 
        [Descriptor]
        public bool URBeamCnx_CA_LongSideOnSupport { get; set; }

        /// <summary>
        /// Eccentricity of the gusset with respect to beam / brace 's work line.
        /// </summary>
        [Descriptor]
        public Quantity URBeamCnx_CA_Eccentricity { get; set; }

        /// <summary>
        /// Type of connection of the gusset clip to the support flange.
        /// </summary>
        [Descriptor]
        public ConnectionTypes URBeamCnx_CA_WeldedToSupport { get; set; }

        /// <summary>
        /// Gage of attaching members.
        /// </summary>
        [Descriptor]
        public Quantity URBeamCnx_CA_Gage { get; set; }


        #region Support Bolts

        /// <summary>
        /// Bolt diameter, bolt grade and connection type of the bolt on the setback of the gusset with the supporting member.
        /// </summary>
        [Descriptor]
        public string URBeamCnx_CA_SP_bolts_bolt { get; set; }

        /// <summary>
        /// Connection bolt hole type.
        /// </summary>
        [Descriptor]
        public HoleTypes URBeamCnx_CA_SP_bolts_bolt_HT { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the holes are vertically slotted or standard.
        /// </summary>
        [Descriptor]
        public SlotDirection URBeamCnx_CA_SP_bolts_bolt_VertSlot { get; set; }



        /// <summary>
        /// Number of bolt rows in the supporting member connection.
        /// </summary> 
        [Descriptor]
        public int URBeamCnx_CA_SP_bolts_nrow { get; set; }

        /// <summary>
        /// Number of bolt columns in the supporting member connection.
        /// </summary> 
        [Descriptor]
        public int URBeamCnx_CA_SP_bolts_ncol { get; set; }

        /// <summary>
        /// Horizontal spacing of bolts in the gusset to supporting member connection.
        /// </summary>
        [Descriptor]
        public Quantity URBeamCnx_CA_SP_bolts_spaH { get; set; }

        /// <summary>
        /// Vertical spacing of bolts in the gusset to supporting member connection.
        /// </summary>
        [Descriptor]
        public Quantity URBeamCnx_CA_SP_bolts_spaV { get; set; }






        /// <summary>
        /// Gusset-to-gusset horizontal edge distance to bolt at setback to gusset plate.
        /// </summary>
        [Descriptor]
        public Quantity URBeamCnx_CA_SP_Leh { get; set; }

        /// <summary>
        /// Gusset-to-gusset vertical edge distance to bolt at setback to gusset plate.
        /// </summary>
        [Descriptor]
        public Quantity URBeamCnx_CA_SP_Lev { get; set; }

        #endregion

        #region Support Welds



        /// <summary>
        ///  material, electrode classification number, tensile strength of deposit, preheat, treatment.
        /// </summary>
        [Descriptor]
        public string URBeamCnx_CA_SP_welds_Weld { get; set; }

        /// <summary>
        ///  Welding leg dimension of gusset weld to covered member.
        /// </summary>
        [Descriptor]
        public int URBeamCnx_CA_SP_welds_Weld_D { get; set; }

        #endregion





        /// <summary>
        /// Type of connection of the gusset clip to the beam / brace web.
        /// </summary>
        [Descriptor]
        public ConnectionTypes URBeamCnx_CA_WeldedToBeam { get; set; }


        #region Beam / Brace Bolts

        /// <summary>
        /// Bolt diameter, bolt grade and connection type of the bolt on the setback of the gusset with the beam / brace .
        /// </summary>
        [Descriptor]
        public string URBeamCnx_CA_BP_bolts_bolt { get; set; }

        /// <summary>
        /// Connection bolt hole type.
        /// </summary>
        [Descriptor]
        public HoleTypes URBeamCnx_CA_BP_bolts_bolt_HT { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the holes are vertically slotted or standard.
        /// </summary>
        [Descriptor]
        public SlotDirection URBeamCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Number of bolt rows in the beam / brace connection.
        /// </summary> 
        [Descriptor]
        public int URBeamCnx_CA_BP_bolts_nrow { get; set; }

        /// <summary>
        /// Number of bolt columns in the beam / brace connection.
        /// </summary> 
        [Descriptor]
        public int URBeamCnx_CA_BP_bolts_ncol { get; set; }

        /// <summary>
        /// Horizontal spacing of bolts in the gusset to beam / brace connection.
        /// </summary>
        [Descriptor]
        public Quantity URBeamCnx_CA_BP_bolts_spaH { get; set; }

        /// <summary>
        /// Vertical spacing of bolts in the gusset to beam / brace connection.
        /// </summary>
        [Descriptor]
        public Quantity URBeamCnx_CA_BP_bolts_spaV { get; set; }





        /// <summary>
        /// Gusset-to-gusset vertical edge distance to bolt at setback to gusset plate.
        /// </summary>
        [Descriptor]
        public Quantity URBeamCnx_CA_BP_Lev { get; set; }

        /// <summary>
        /// Gusset-to-gusset horizontal edge distance to bolt at setback to gusset plate.
        /// </summary>
        [Descriptor]
        public Quantity URBeamCnx_CA_BP_Leh { get; set; }


        #endregion

        #region Beam / Brace Welds



        /// <summary>
        ///  material, electrode classification number, tensile strength of deposit, preheat, treatment.
        /// </summary>
        [Descriptor]
        public string URBeamCnx_CA_BP_welds_Weld { get; set; }

        /// <summary>
        ///  Welding leg dimension of gusset weld to covered member.
        /// </summary>
        [Descriptor]
        public int URBeamCnx_CA_BP_welds_Weld_D { get; set; }

        #endregion

        /// <summary>
        /// Distance from top of gusset to beam centerline at beam / brace centerline (not perpendicular).
        /// </summary>
        [Descriptor]
        public Quantity URBeamCnx_CA_SP_L { get; set; }


#endregion


        #region Bracing-Based
        #region Upper Left - Gusset Plate

        /// <summary>
        /// Upper left gusset plate thickness.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_GussetPlate_t { get; set; }

        /// <summary>
        /// Gusset plate material.
        /// </summary>
        [Descriptor]
        public String ULBrace_GussetPlate_Material { get; set; }

        /// <summary>
        /// Vertical length of gusset plate at side with single member of double angle / double channel.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_GussetPlate_VerLength { get; set; }

        /// <summary>
        /// Horizontal length of gusset plate at face with single member of double angle / double channel.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_GussetPlate_HorLength { get; set; }



        #endregion

        #region Upper Left - Connection

        /// <summary>
        /// Type of connection between gusset and flange of Upper Left beam / brace.
        /// </summary>
        [Descriptor]
        public BraceConnectorType ULBrace_ConnectorType { get; set; }

        /// <summary>
        /// Distance from beam / brace centerline to bolts on standard connection or distance from beam / brace centerline to angle corner on seat-angle connection.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_s { get; set; }

        /// <summary>
        /// Distance from back end of the beam or connection to the end of the back end of the brace.
        /// </summary>
        [Descriptor]
        public Quantity ULBraceDirectlyBoltedEndPlateBraceSetback { get; set; }



        /// <summary>
        /// Boolean indicating whether or not upper left member has connection angles.
        /// </summary>
        [Descriptor]
        public bool ULBrace_WithAngles { get; set; }

        /// <summary>
        /// Boolean indicating whether or not upper left member has connection plates.
        /// </summary>
        [Descriptor]
        public bool ULBrace_WithPlates { get; set; }

        /// <summary>
        /// Whether to use shear tab or bolts between bracing and gusset.
        /// </summary>
        [Descriptor]
        public ConnectionTypes ULBrace_DC_Welded { get; set; }

        /// <summary>
        /// Bolt diameter, bolt grade and connection type of the bolt at end connection of Upper Left brace / beam.
        /// </summary>
        [Descriptor]
        public String ULBrace_DC_Bolts_bolt { get; set; }

        /// <summary>
        /// Connection bolt hole type between upper left brace / beam and gusset plate.
        /// </summary>
        [Descriptor]
        public HoleTypes ULBrace_DC_Bolts_bolt_HT { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the holes are vertically slotted or standard in the upper left brace / beam.
        /// </summary>
        [Descriptor]
        public SlotDirection ULBrace_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Connection bolt hole type between upper left brace and gusset / gusset and brace plates.
        /// </summary>
        [Descriptor]
        public HoleTypes ULGusset_DC_Bolts_bolt_HT { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the holes are vertically slotted or standard in the gusset.
        /// </summary>
        [Descriptor]
        public SlotDirection ULGusset_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Number of columns of bolts for gusset to upper left brace connection.
        /// </summary>
        [Descriptor]
        public int ULBrace_DC_Bolts_ncol { get; set; }

        /// <summary>
        /// Number of rows of bolts for gusset to upper left brace connection.
        /// </summary>
        [Descriptor]
        public int ULBrace_DC_Bolts_nrow { get; set; }

        /// <summary>
        /// Horizontal spacing of bolts in gusset to upper left brace / beam connection.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_DC_Bolts_spaH { get; set; }

        /// <summary>
        /// Vertical spacing of bolts in gusset to upper left brace / beam connection.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_DC_Bolts_spaV { get; set; }

        /// <summary>
        /// Horizontal bolt end distance for bolts for gusset to upper left brace connection.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_DC_Leh { get; set; }

        /// <summary>
        /// Vertical bolt end distance for gusset to upper left brace connection.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_DC_Lev { get; set; }



        #region For Tie Rod
        /// <summary>
        /// Tie rod plate material.
        /// </summary>
        [Descriptor]
        public String ULBrace_DC_TieRod_PlateMaterial { get; set; }

        /// <summary>
        /// Tie rod plate thickness of either the tie rod plate or the angles.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_DC_TieRod_PlateThickness { get; set; }

        /// <summary>
        /// Tie rod setback from edge of brace flange.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_DC_TieRod_Setback { get; set; }

        /// <summary>
        /// Tie rod weld material name, electrode classification number, tensile strength, preheat, treatment.
        /// </summary>
        [Descriptor]
        public String ULBrace_DC_TieRod_Weld { get; set; }

        /// <summary>
        /// Tie rod weld size.
        /// </summary>
        [Descriptor]
        public int ULBrace_DC_TieRod_WeldD { get; set; }

        /// <summary>
        /// Tie rod weld length.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_DC_TieRod_WeldLength { get; set; }

        /// <summary>
        /// Tie rod weld clearance relative to the brace neutral axis.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_DC_TieRod_WeldClearance { get; set; }


        /// <summary>
        /// Toe weld member length (if no connection, this is the inner, fixed length).
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_DC_Toe_L { get; set; }

        /// <summary>
        /// Heel weld member length (if bolted connection or no connection, it is the inner, fixed length).
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_DC_Heel_L { get; set; }




        /// <summary>
        /// Material name, electrode classification number, tensile strength of deposit, preheat, treatment.
        /// </summary>
        [Descriptor]
        public String ULBrace_DC_Weld { get; set; }

        /// <summary>
        /// Welding leg dimension of gusset weld to upper left brace or beam.
        /// </summary>
        [Descriptor]
        public int ULBrace_DC_Weld_D { get; set; }

        /// <summary>
        /// Third dimension of direct connection.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_DC_s { get; set; }

        #endregion

        #region For All Other Cases
        /// <summary>
        /// This holds the value of the ending plate / connection type.
        /// </summary>
        [Descriptor]
        public HollowSectionEndConnectionType ULBrace_DC_EndConnectionType { get; set; }

        /// <summary>
        /// If an end plate has been selected, holds type of Tee (split-Tee or structural-Tee)
        /// </summary>
        [Descriptor]
        public EndTeeConnectorType ULBrace_DC_EndTeeConnectorType { get; set; }


          /// <summary>
        /// If an end plate has been selected, holds the material of the Tee (if shop welded).
        /// </summary>
        [Descriptor]
        public String ULBrace_DC_EndTeeConnectorMaterial { get; set; }

        /// <summary>
        /// Section of the Tee connector.
        /// </summary>
        [Descriptor]
        public String ULBrace_DC_EndTeeSection { get; set; }

        /// <summary>
        /// Thickness of the Tee plate.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_DC_EndTeePlateThickness { get; set; }

        /// <summary>
        /// Holds the thickness of the end flange plate, if Hollow Rectangular sected member with flange plate and bolting  is the given end connection type
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_DC_EndFlangePlateThickness { get; set; }


        /// <summary>
        /// Holds the value of the flattened end clearance extension to length.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_FlattenedEndClearance { get; set; }

        /// <summary>
        /// If an end plate has been selected, holds the material of the plate.
        /// </summary>
        [Descriptor]
        public String ULBrace_DC_EndPlateMaterial { get; set; }

        /// <summary>
        /// If an end plate has been selected, holds the thickness of the plate.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_DC_EndPlateThickness { get; set; }

        /// <summary>
        /// If cover plates has been selected, holds the material of the cover plates.
        /// </summary>
        [Descriptor]
        public String ULBrace_DC_CoverPlatesMaterial { get; set; }

        /// <summary>
        /// If cover plates has been selected, holds the gap between the cover plates.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_DC_CoverPlatesSpliceGap { get; set; }

        /// <summary>
        /// If cover plates has been selected, holds the cover plate thickness.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_DC_CoverPlatesThickness { get; set; }

        /// <summary>
        /// Weld of the end connection.
        /// </summary>
        [Descriptor]
        public String ULBrace_DC_EndWeld { get; set; }

        /// <summary>
        /// Welding leg dimension of direct connection.
        /// </summary>
        [Descriptor]
        public int ULBrace_DC_EndWeld_D { get; set; }

       
        /// <summary>
        /// Indicates double-fillet or single-full weld between end plate to brace connection.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw ULBrace_DC_EndWeldType { get; set; }

        /// <summary>
        /// Welding leg dimension of end tee stem plate to flange or end plate.
        /// </summary>
        [Descriptor]
        public int ULBrace_DC_EndTeeStemFlangeWeldD { get; set; }

  
        /// <summary>
        /// Weld clearance end between end plate and brace work centerline, measured along the flange.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_DC_EndPlateBraceWeldClearance { get; set; }

        /// <summary>
        /// Slotted weld length of a directly bolted end plate.
        /// </summary>
        [Descriptor]
        public Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>
        /// If CentralRollerConnection has been selected, indicates if reinforcement area will be used.
        /// </summary>
        [Descriptor]
        public bool ULBrace_WithReinforcementArea { get; set; }

        /// <summary>
        /// The steel angle designation that will be used to form the connector between the Hollow Rectangular brace member and gusset angle.
        /// </summary>
        [Descriptor]
        public string ULBrace_Claw_Angle { get; set; }

        /// <summary>
        /// Material name for the claw angle.
        /// </summary>
        [Descriptor]
        public string ULBrace_Claw_Material { get; set; }

        /// <summary> 
        /// Boolean to indicate whether the first variable is the support or the gusset. False is LSO brace, True is LSO gus
        /// </summary> 
        [Descriptor]
        public bool ULBrace_Claw_LSOGus { get; set; }


        /// <summary>
        /// Design bolt grade and diameter, connection type, hole type and slot orientation of the gusset to the brace connection.
        /// </summary>
        [Descriptor]
        public String ULBrace_Claw_Bolts_bolt { get; set; }

        /// <summary>
        /// Connection bolt hole type.
        /// </summary>
        [Descriptor]
        public HoleTypes ULBrace_Claw_Bolts_bolt_HT { get; set; }

        /// <summary>
        /// Number of bolt rows in the gusset to brace connection.
        /// </summary> 
        [Descriptor]
        public int ULBrace_Claw_Bolts_nrow { get; set; }

        /// <summary>
        /// Gage of attaching angle.
        /// </summary> 
        [Descriptor]
        public Quantity ULBrace_Claw_Gage { get; set; }


        /// <summary>
        /// Vertical spacing of bolts in gusset to brace connection.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_Claw_Bolts_spaV { get; set; }

        /// <summary>
        /// Indicates if vert.-slotted bolt shall be used.
        /// </summary>
        [Descriptor]
        public SlotDirection ULBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Gusset-to-brace horizontal edge distance to bolt at setback to brace.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_Claw_Leh { get; set; }

        /// <summary>
        /// Gusset-to-brace vertical edge distance to bolt at setback to brace.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_Claw_Lev { get; set; }

        /// <summary>
        /// If the optional shear is zero or positive, the connection distance to the side of the brace work-line.  
        /// If negative, the connection is past the center-line on the opposite side of the joint within the brace, 
        /// with a negative optional shear having it in-line with the work-line (no connection due to shear)
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_Claw_Ecc { get; set; }
        #endregion



        #endregion 

        #region Upper Left - Splice Connection

        /// <summary>
        /// Upper left brace / beam splice material.
        /// </summary>
        [Descriptor]
        public String ULBrace_Splice_Material { get; set; }

        /// <summary>
        /// Bolt diameter, bolt grade and connection type of the bolt at splice connection of Upper Left brace / beam.
        /// </summary>
        [Descriptor]
        public String ULBrace_Splice_Bolts_bolt { get; set; }

        /// <summary>
        /// Connection bolt hole type in direct connection range between upper left brace / beam and gusset plate.
        /// </summary>
        [Descriptor]
        public HoleTypes ULBrace_Splice_Bolts_bolt_HT { get; set; }

        /// <summary>
        /// Number of columns of bolts for upper left brace / beam splice.
        /// </summary>
        [Descriptor]
        public int ULBrace_Splice_Bolts_ncol { get; set; }

        /// <summary>
        /// Number of rows of bolts for upper left brace / beam splice.
        /// </summary>
        [Descriptor]
        public int ULBrace_Splice_Bolts_nrow { get; set; }

        /// <summary>
        /// Horizontal spacing of bolts in upper left brace / beam splice.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_Splice_Bolts_spaH { get; set; }

        /// <summary>
        /// Vertical spacing of bolts in upper left brace / beam splice.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_Splice_Bolts_spaV { get; set; }

        /// <summary>
        /// Horizontal bolt end distance for bolts in upper left brace / beam splice.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_Splice_Leh { get; set; }

        /// <summary>
        /// Vertical bolt end distance for bolts in upper left brace / beam splice.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_Splice_Lev { get; set; }

        /// <summary>
        /// Thickness of the spliced member.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_Splice_t { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the holes are vertically slotted or standard in the upper left brace / beam.
        /// </summary>
        [Descriptor]
        public SlotDirection ULBrace_Splice_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Indicates if brace has a single or double splice.
        /// </summary>
        [Descriptor]
        public bool ULBrace_Splice_Double { get; set; }

        /// <summary>
        /// The eccentricity is the pressed-end hot-stub center-line eccentricity. Flattened end distance is figured from this. It can be 
        /// full, double, or anything in between.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_Splice_Ecc { get; set; }

        #endregion 

        #region Upper Left - Reinforcement Area

        /// <summary>
        /// Reinforcement plate thickness.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_ReinforcementThickness { get; set; }

        /// <summary>
        /// Reinforcement length as measured from the work line to any one point.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_ReinforcementHeight { get; set; }

        /// <summary>
        /// How far along the brace work line the plate assembly extends when rotated 0 degrees.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_ReinforcementLength { get; set; }

        /// <summary>
        /// Indicates type of weld.
        /// </summary>
        [Descriptor]
        public String ULBrace_ReinforcementWeld { get; set; }

        /// <summary>
        /// Welding leg dimension of reinforcement weld to brace or beam.
        /// </summary>
        [Descriptor]
        public int ULBrace_ReinforcementWeldD { get; set; }

        #endregion
        #endregion
        #region Upper Left Column Based
        /// <summary>
        /// Type of gusset clip.
        /// </summary>
        [Descriptor]
        public GussetConnectorType ULColCnx_ClipType { get; set; }

        /// <summary>
        /// Dimension in the middle of the gusset to gusset plate connection.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_GussetPlate_sC { get; set; }

        /// <summary>
        /// Thickness for setback plate.
        /// </summary>
        [Descriptor]
        public Quantity ULColCnx_SP_tp { get; set; }

        /// <summary>
        /// Setback plate material.
        /// </summary>
        [Descriptor]
        public String ULColCnx_SP_Material { get; set; }

        #region Setback plate bolts with beam / brace

        /// <summary>
        /// Bolt diameter, bolt grade and connection type of the bolt on the setback of the gusset with the beam / brace .
        /// </summary>
        [Descriptor]
        public string ULColCnx_SP_BP_bolts_bolt { get; set; }

        /// <summary>
        /// Connection bolt hole type.
        /// </summary>
        [Descriptor]
        public HoleTypes ULColCnx_SP_BP_bolts_bolt_HT { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the holes are vertically slotted or standard.
        /// </summary>
        [Descriptor]
        public SlotDirection ULColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Number of bolt rows in the setback plate to beam / brace connection.
        /// </summary>
        [Descriptor]
        public int ULColCnx_SP_BP_bolts_nrow { get; set; }

        /// <summary>
        /// Number of bolt columns in the setback plate to beam / brace connection.
        /// </summary>
        [Descriptor]
        public int ULColCnx_SP_BP_bolts_ncol { get; set; }

        /// <summary>
        /// Horizontal spacing of bolts in the setback plate to beam / brace connection.
        /// </summary>
        [Descriptor]
        public Quantity ULColCnx_SP_BP_bolts_spaH { get; set; }

        /// <summary>
        /// Vertical spacing of bolts in the setback plate to beam / brace connection.
        /// </summary>
        [Descriptor]
        public Quantity ULColCnx_SP_BP_bolts_spaV { get; set; }


        /// <summary>
        /// Setback plate-to-beam / brace vertical edge distance to bolt at setback to beam / brace.
        /// </summary>
        [Descriptor]
        public Quantity ULColCnx_SP_BP_Lev { get; set; }

        /// <summary>
        /// Setback plate-to-beam / brace horizontal edge distance to bolt at setback to beam / brace.
        /// </summary>
        [Descriptor]
        public Quantity ULColCnx_SP_BP_Leh { get; set; }


        #endregion


        /// <summary>
        /// Distance from column flange to end of gusset plate between rows of bolts.
        /// </summary>
        [Descriptor]
        public Quantity ULColCnx_SP_a { get; set; }



        #region Setback plate welds to gusset


        /// <summary>
        ///  material, electrode classification number, tensile strength of deposit, preheat, treatment.
        /// </summary>
        [Descriptor]
        public string ULColCnx_SP_SP_welds_Weld { get; set; }

        /// <summary>
        ///  Welding leg dimension of setback plate weld to gusset plate.
        /// </summary>
        [Descriptor]
        public int ULColCnx_SP_SP_welds_Weld_D { get; set; }


        #endregion


        /// <summary>
        /// Distance from column flange to beam / brace centerline/outside to gusset.
        /// </summary>
        [Descriptor]
        public Quantity ULColCnx_SP_Eccentricity { get; set; }
        #endregion
    }
}
