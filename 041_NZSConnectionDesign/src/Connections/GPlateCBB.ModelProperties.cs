using Bentley.Structural.Units;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using System.Collections.Generic;

namespace NZSConnectionDesign.Connections
{
#if CONNECTION_API_D
    public partial class GPlateCBB: SteelConnectionElements.SteelConnection, IGPlateCBB
    {
        public bool GussetToColumnLowerLeftBracePlateConnectorAngleLength_Visible()
        {
            return
             (!HasFullEndPlateAtLeftSide && 
              HasLLBrace && 
              !HasFullEndPlateAtLeftSide && 
              LLColCnx_ClipType == GussetConnectorType.Individually &&
              (LLColCnx_CA_WeldedToSupport == ConnectionTypes.Welded || LLColCnx_CA_WeldedToBeam == ConnectionTypes.Welded) && 
              (!Continuous || !HasLeftBeam) && !LowerBraceInKJoint(BRACE_LL_CODE));

        }
        public bool LowerLeftConnectorColumnClipAnglesSupportLeH_Visible()
        {
            return
             (!HasFullEndPlateAtLeftSide &&
              HasLLBrace &&
              (!HasFullEndPlateAtLeftSide &&
              LLColCnx_ClipType == GussetConnectorType.Individually ||
              Continuous && HasLeftBeam) &&
              (LLColCnx_CA_WeldedToSupport != ConnectionTypes.Bolted ||
              Continuous && HasLeftBeam) && !LowerBraceInKJoint(BRACE_LL_CODE));
                 
        }
        public bool GussetToBeamLowerLeftBracePlateConnectorAngleLength_Visible()
        {
            return
            (HasLLBrace &&
             HasLeftBeam &&
             (LLBeamCnx_ClipType == GussetConnectorType.Individually &&
             (LLBeamCnx_CA_WeldedToSupport == ConnectionTypes.Welded || LLBeamCnx_CA_WeldedToBeam == ConnectionTypes.Welded)));
        }
        public bool LowerLeftConnectorBeamClipAnglesSupportLeH_Visible()
        {
            return
            (HasLLBrace &&
             HasLeftBeam && (LLBeamCnx_ClipType == GussetConnectorType.Individually && 
             LLBeamCnx_CA_WeldedToSupport == ConnectionTypes.Welded));
        }


        public bool LowerRightBraceGussetPlateVerLength_Visible()
        {
            return
            (HasLRBrace &&
             Manual == GussetDimensionCalculationMethod.Manual &&
             !LowerBraceInKJoint(BRACE_LR_CODE));
        }
        public bool LowerRightBraceGussetPlateHorLength_Visible()
        {
            return
            (HasLRBrace &&
             Manual == GussetDimensionCalculationMethod.Manual &&
             HasRightBeam &&
             !LowerBraceInKJoint(BRACE_LR_CODE));

        }
        public bool LowerRightBraceSplicePlatesDescription_Visible()
        {
            return
            (HasLRBrace &&
             IsBraceIOrTeeWithClawAnglesOrSplicePlates(LRBrace_Section, LRBrace_Rotation) &&
             LRBrace_WithPlates);
        }

        public bool GussetToColumnLowerRightBracePlateConnectorAngleLength_Visible()
        {
            return
             (!HasFullEndPlateAtRightSide &&
              HasLRBrace &&
              !HasFullEndPlateAtRightSide &&
              LRColCnx_ClipType == GussetConnectorType.Individually &&
              (LRColCnx_CA_WeldedToSupport == ConnectionTypes.Welded || LRColCnx_CA_WeldedToBeam == ConnectionTypes.Welded) &&
              (!Continuous || !HasRightBeam) && !LowerBraceInKJoint(BRACE_LR_CODE));

        }
        public bool LowerRightConnectorColumnClipAnglesSupportLeH_Visible()
        {
            return
             (!HasFullEndPlateAtRightSide &&
              HasLRBrace &&
              (!HasFullEndPlateAtRightSide &&
              LRColCnx_ClipType == GussetConnectorType.Individually ||
              Continuous && HasRightBeam) &&
              (LRColCnx_CA_WeldedToSupport != ConnectionTypes.Bolted ||
              Continuous && HasRightBeam) && !LowerBraceInKJoint(BRACE_LR_CODE));

        }
        public bool GussetToBeamLowerRightBracePlateConnectorAngleLength_Visible()
        {
            return
            (HasLRBrace &&
             HasRightBeam &&
             (LRBeamCnx_ClipType == GussetConnectorType.Individually &&
             (LRBeamCnx_CA_WeldedToSupport == ConnectionTypes.Welded || LRBeamCnx_CA_WeldedToBeam == ConnectionTypes.Welded)));
        }
        public bool LowerRightConnectorBeamClipAnglesSupportLeH_Visible()
        {
            return
            (HasLRBrace &&
             HasRightBeam && (LRBeamCnx_ClipType == GussetConnectorType.Individually && 
             LRBeamCnx_CA_WeldedToSupport == ConnectionTypes.Welded));
        }


#region Column Beam Braces related Model Properties

        /// <summary>
        /// Loads applied to the connection
        /// </summary>
        [DescriptorAttribute()]
        public LoadsCBB Loads { get; private set; }

        // Gusset --------------------------------------------------------------

        /// <summary>
        /// Indicates whether the peak stress is determined manually or using the default recommendations.
        /// </summary>
        [DescriptorAttribute()]
        public GussetDimensionCalculationMethod Manual { get; set; }

        /// <summary>
        /// Indicates whether the moment is provided by the web plate (PSB) or by the beam (HSB-beam) or by both component.
        /// </summary>
        [DescriptorAttribute()]
        public UFMMomentAppliedToInterface MomentProvidedBy { get; set; }
        /// <summary>
        /// Indicates whether or not the shear plane s passes through the bolt threads.
        /// </summary>
        [DescriptorAttribute()]
        public bool ShearPlanePassesThroughBoltThreads { get; set; }

        [DescriptorAttribute()]
        public ElementEdgeType EdgeType { get; set; }

        /// <summary>
        /// Indicates if the Corrosion Environment is C3 or C4.
        /// </summary>
        [DescriptorAttribute()]
        public bool IsCorrosionExposed { get; set; }

        //Left Beam -------------------------------------------------------------

        [DescriptorAttribute()]
        public bool Continuous {get;set;}

        [DescriptorAttribute()]
        public bool HasFullEndPlateAtRightSide { get; set; }

        [DescriptorAttribute()]
        public bool HasFullEndPlateAtLeftSide { get; set; }

        /// <summary>
        /// Indicates whether right beam material, section and slope are defined or not
        /// </summary>
        [DescriptorAttribute()]
        public bool HasRightBeam { get; set; }

        /// <summary>
        /// Indicates whether left beam material, section and slope are defined or not
        /// </summary>
        [DescriptorAttribute()]
        public bool HasLeftBeam { get; set; }

        /// <summary>
        /// Indicates whether upper right brace material, section and slope are defined or not
        /// </summary>
        [DescriptorAttribute()]
        public bool HasURBrace { get; set; }

        /// <summary>
        /// Indicates whether upper left brace material, section and slope are defined or not
        /// </summary>
        [DescriptorAttribute()]
        public bool HasULBrace { get; set; }

        /// <summary>
        /// Indicates whether lower left brace material, section and slope are defined or not.
        /// </summary>
        [DescriptorAttribute()]
        public bool HasLLBrace { get; set; }

        /// <summary>
        /// Indicates whether lower right brace material, section and slope are defined or not.
        /// </summary>
        [DescriptorAttribute()]
        public bool HasLRBrace { get; set; }

        /// <summary>
        /// Indicates whether or not braces are aligned. They are aligned if properties of braces are duplicated during partitioning.
        /// </summary>
        [DescriptorAttribute()]
        public bool AlignBeams { get; set; }

        [DescriptorAttribute()]
        public bool GussetCleatAssembly { get; set; }

        //Column -------------------------------------------------------------

        [DescriptorAttribute()]
        public string Column_Section { get; set; }

        [DescriptorAttribute()]
        public string Column_Material { get; set; }

        [DescriptorAttribute()]
        public SupportOrientation ColumnOrientation { get; set; }

        /// <summary>
        /// Indicates whether at least one of the braces (LL or LR) is attached
        /// at the column end.
        /// </summary>
        [DescriptorAttribute()]
        public bool IsColumnEnd { get; set; }

        [DescriptorAttribute()]
        public BuiltUpIFlangePosition SupportingMemberFlangePosition { get; set; }

        // Right Beam ----------------------------------------------------------

        [DescriptorAttribute()]
        public string RightBeam_Section { get; set; }

        [DescriptorAttribute()]
        public string RightBeam_Material { get; set; }

        [DescriptorAttribute()]
        public BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }

        // Left Beam ------------------------------------------------------

        [DescriptorAttribute()]
        public string LeftBeam_Section { get; set; }

        [DescriptorAttribute()]
        public string LeftBeam_Material { get; set; }

        [DescriptorAttribute()]
        public BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }

        // Upper Right brace ----------------------------------------------------

        /// <summary>
        /// Upper Right brace section
        /// Section data is populated by UDCP based on section and material
        /// </summary>
        [DescriptorAttribute()]
        public string URBrace_Section { get; set; }

        /// <summary>
        /// Upper Right brace material name
        /// </summary>
        [DescriptorAttribute()]
        public string URBrace_Material { get; set; }

        /// <summary>
        /// Upper Right brace slope angle
        /// </summary>
        [DescriptorAttribute()]
        public double URBrace_SlopeAngle { get; set; }

        /// <summary>
        /// Upper Right brace rotation angle
        /// </summary>
        [DescriptorAttribute()]
        public BraceRotationAngle URBrace_Rotation { get; set; }

        /// <summary>
        /// Indicates whether the on-site line of Upper Right brace is located at short side on girder or not
        /// Not included in the current release
        /// </summary>
        [DescriptorAttribute()]
        public bool URBrace_OSL { get; set; }

        /// <summary>
        /// Indicates whether the shop line of Upper Right brace is located at short side on girder or not
        /// Not included in the current release
        /// </summary>
        [DescriptorAttribute()]
        public bool URBrace_LSOG { get; set; }

        /// <summary>
        /// Indicates whether the brace flanges are inverted or not
        /// </summary>
        [DescriptorAttribute()]
        public bool URBrace_Invert { get; set; }

        /// <summary>
        /// Upper Right brace end offset
        /// </summary>
        [DescriptorAttribute()]
        public Quantity URBrace_dV { get; set; }

        /// <summary>
        /// x coordinate of work point
        /// </summary>
        [DescriptorAttribute()]
        public Quantity URBrace_WP_x { get; set; }

        /// <summary>
        /// y coordinate of work point
        /// </summary>
        [DescriptorAttribute()]
        public Quantity URBrace_WP_y { get; set; }

        /// <summary>
        /// Upper Right brace end-plate top edge horizontal distance to beam flange
        /// Not included in the current release
        /// </summary>
        [DescriptorAttribute()]
        public Quantity URBrace_GussetPlate_Le { get; set; }

        /// <summary>
        /// Upper Right brace end-plate side edge horizontal distance to column flange
        /// Not included in the current release
        /// </summary>
        [DescriptorAttribute()]
        public Quantity URBrace_GussetPlate_LeS { get; set; }

        /// <summary>
        /// Upper Right brace end-plate inside edge horizontal distance to column flange
        /// Not included in the current release
        /// </summary>
        [DescriptorAttribute()]
        public Quantity URBrace_GussetPlate_LeI { get; set; }

        // Upper Left brace ----------------------------------------------------

        /// <summary>
        /// Upper Left brace section
        /// Section data is populated by UDCP based on section and material
        /// </summary>
        [DescriptorAttribute()]
        public string ULBrace_Section { get; set; }

        /// <summary>
        /// Upper Left brace material name
        /// </summary>
        [DescriptorAttribute()]
        public string ULBrace_Material { get; set; }

        /// <summary>
        /// Upper Left brace slope angle
        /// </summary>
        [DescriptorAttribute()]
        public double ULBrace_SlopeAngle { get; set; }

        [DescriptorAttribute()]
        public BraceRotationAngle ULBrace_Rotation { get; set; }

        /// <summary>
        /// Indicates whether the on-site line of Upper Left brace is located at short side on girder or not
        /// Not included in the current release
        /// </summary>
        [DescriptorAttribute()]
        public bool ULBrace_OSL { get; set; }

        /// <summary>
        /// Indicates whether the shop line of Upper Left brace is located at short side on girder or not
        /// Not included in the current release
        /// </summary>
        [DescriptorAttribute()]
        public bool ULBrace_LSOG { get; set; }

        /// <summary>
        /// Indicates whether the brace flanges are inverted or not
        /// </summary>
        [DescriptorAttribute()]
        public bool ULBrace_Invert { get; set; }

        /// <summary>
        /// Upper Left brace end offset
        /// </summary>
        [DescriptorAttribute()]
        public Quantity ULBrace_dV { get; set; }

        /// <summary>
        /// x coordinate of work point
        /// </summary>
        [DescriptorAttribute()]
        public Quantity ULBrace_WP_x { get; set; }

        /// <summary>
        /// y coordinate of work point
        /// </summary>
        [DescriptorAttribute()]
        public Quantity ULBrace_WP_y { get; set; }

        /// <summary>
        /// Upper Left brace end-plate top edge horizontal distance to beam flange
        /// Not included in the current release
        /// </summary>
        [DescriptorAttribute()]
        public Quantity ULBrace_GussetPlate_Le { get; set; }

        /// <summary>
        /// Upper Left brace end-plate side edge horizontal distance to column flange
        /// Not included in the current release
        /// </summary>
        [DescriptorAttribute()]
        public Quantity ULBrace_GussetPlate_LeS { get; set; }

        /// <summary>
        /// Upper Left brace end-plate inside edge horizontal distance to column flange
        /// Not included in the current release
        /// </summary>
        [DescriptorAttribute()]
        public Quantity ULBrace_GussetPlate_LeI { get; set; }

        // Lower Left brace ----------------------------------------------------

        /// <summary>
        /// Lower Left brace section
        /// Section data is populated by UDCP based on section and material
        /// </summary>
        [DescriptorAttribute()]
        public string LLBrace_Section { get; set; }

        /// <summary>
        /// Lower Left brace material name
        /// </summary>
        [DescriptorAttribute()]
        public string LLBrace_Material { get; set; }

        /// <summary>
        /// Lower Left brace slope angle
        /// </summary>
        [DescriptorAttribute()]
        public double LLBrace_SlopeAngle { get; set; }

        /// <summary>
        /// Lower Left brace rotation angle
        /// </summary>
        [DescriptorAttribute()]
        public BraceRotationAngle LLBrace_Rotation { get; set; }

        /// <summary>
        /// Indicates whether the on-site line of Lower Left brace is located at short side on girder or not
        /// Not included in the current release
        /// </summary>
        [DescriptorAttribute()]
        public bool LLBrace_OSL { get; set; }

        /// <summary>
        /// Indicates whether the shop line of Lower Left brace is located at short side on girder or not
        /// Not included in the current release
        /// </summary>
        [DescriptorAttribute()]
        public bool LLBrace_LSOG { get; set; }

        /// <summary>
        /// Indicates whether the brace flanges are inverted or not
        /// </summary>
        [DescriptorAttribute()]
        public bool LLBrace_Invert { get; set; }

        /// <summary>
        /// Lower Left brace end offset
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LLBrace_dV { get; set; }

        /// <summary>
        /// x coordinate of work point
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LLBrace_WP_x { get; set; }

        /// <summary>
        /// y coordinate of work point
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LLBrace_WP_y { get; set; }

        /// <summary>
        /// Lower Left brace end-plate top edge horizontal distance to beam flange
        /// Not included in the current release
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LLBrace_GussetPlate_Le { get; set; }

        /// <summary>
        /// Lower Left brace end-plate side edge horizontal distance to column flange
        /// Not included in the current release
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LLBrace_GussetPlate_LeS { get; set; }

        /// <summary>
        /// Lower Left brace end-plate inside edge horizontal distance to column flange
        /// Not included in the current release
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LLBrace_GussetPlate_LeI { get; set; }

        // Lower Right brace ----------------------------------------------------

        /// <summary>
        /// Lower Right brace section
        /// Section data is populated by UDCP based on section and material
        /// </summary>
        [DescriptorAttribute()]
        public string LRBrace_Section { get; set; }

        /// <summary>
        /// Lower Right brace material name
        /// </summary>
        [DescriptorAttribute()]
        public string LRBrace_Material { get; set; }

        /// <summary>
        /// Lower Right brace slope angle
        /// </summary>
        [DescriptorAttribute()]
        public double LRBrace_SlopeAngle { get; set; }

        /// <summary>
        /// Lower Right brace rotation angle
        /// </summary>
        [DescriptorAttribute()]
        public BraceRotationAngle LRBrace_Rotation { get; set; }

        /// <summary>
        /// Indicates whether the on-site line of Lower Right brace is located at short side on girder or not
        /// Not included in the current release
        /// </summary>
        [DescriptorAttribute()]
        public bool LRBrace_OSL { get; set; }

        /// <summary>
        /// Indicates whether the on-site line of Lower Right brace is located at short side on girder or not
        /// Not included in the current release
        /// </summary>
        [DescriptorAttribute()]
        public bool LRBrace_LSOG { get; set; }

        /// <summary>
        /// Indicates whether the brace flanges are inverted or not
        /// </summary>
        [DescriptorAttribute()]
        public bool LRBrace_Invert { get; set; }

        /// <summary>
        /// Lower Right brace end offset
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LRBrace_dV { get; set; }

        /// <summary>
        /// x coordinate of work point
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LRBrace_WP_x { get; set; }

        /// <summary>
        /// y coordinate of work point
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LRBrace_WP_y { get; set; }

        /// <summary>
        /// Lower Right brace end-plate top edge horizontal distance to beam flange
        /// Not included in the current release
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LRBrace_GussetPlate_Le { get; set; }

        /// <summary>
        /// Lower Right brace end-plate side edge horizontal distance to column flange
        /// Not included in the current release
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LRBrace_GussetPlate_LeS { get; set; }

        /// <summary>
        /// Lower Right brace end-plate inside edge horizontal distance to column flange
        /// Not included in the current release
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LRBrace_GussetPlate_LeI { get; set; }

        // Connectors ---------------------------------------------
        [DescriptorAttribute()]
        public GussetConnectorType RColCnx_ClipType { get; set; }

        [DescriptorAttribute()]
        public Quantity RBeam_s { get; set; }

        /// <summary>
        /// Gusset connector material
        /// </summary>
        [DescriptorAttribute()]
        public PlateComponentType RColCnx_SP_PlateType { get; set; }

        /// <summary>
        /// Beam end plate size
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RColCnx_SP_tp { get; set; }

        /// <summary>
        /// Gusset connector material
        /// </summary>
        [DescriptorAttribute()]
        public string RColCnx_SP_Material { get; set; }

        /// <summary>
        /// Gusset connector bolts
        /// </summary>
        [DescriptorAttribute()]
        public string RColCnx_SP_BP_bolts_bolt { get; set; }

        [DescriptorAttribute()]
        public HoleTypes RColCnx_SP_BP_bolts_bolt_HT { get; set; }

        /// <summary>
        /// Gusset connector bolts orientation
        /// True:vertical False:horizontal
        /// </summary>
        [DescriptorAttribute()]
        public SlotDirection RColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Gusset connector bolts number of row
        /// </summary>
        [DescriptorAttribute()]
        public int RColCnx_SP_BP_bolts_nrow { get; set; }

        /// <summary>
        /// Gusset connector bolts number of column
        /// </summary>
        [DescriptorAttribute()]
        public int RColCnx_SP_BP_bolts_ncol { get; set; }

        /// <summary>
        /// Gusset connector bolts horizontal spacing
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RColCnx_SP_BP_bolts_spaH { get; set; }

        /// <summary>
        /// Gusset connector bolts vertical spacing
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RColCnx_SP_BP_bolts_spaV { get; set; }

        /// <summary>
        /// Gusset connector end-plate top edge vertical distance to bolts
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RColCnx_SP_BP_Lev { get; set; }

        /// <summary>
        /// Gusset connector end-plate side edge horizontal distance to bolts
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RColCnx_SP_BP_Leh { get; set; }

        /// <summary>
        /// Gusset connector offset dimensions a1 and a2 for corners' rounding
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RColCnx_SP_a { get; set; }

        [DescriptorAttribute()]
        public string RColCnx_SP_SP_welds_Weld { get; set; }

        [DescriptorAttribute()]
        public Quantity RColCnx_SP_SP_welds_Weld_Size { get; set; }

        [DescriptorAttribute()]
        public Quantity RColCnx_SP_Eccentricity { get; set; }
        [DescriptorAttribute()]
        public string RColCnx_CA_Angle { get; set; }

        /// <summary>
        /// Connector material
        /// </summary>
        [DescriptorAttribute()]
        public string RColCnx_CA_Material { get; set; }

        /// <summary>
        /// Long angle leg orientation
        /// True: on support side
        /// False: on column side
        /// </summary>
        [DescriptorAttribute()]
        public bool RColCnx_CA_LongSideOnSupport { get; set; }

        /// <summary>
        /// Connector eccentricity
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RColCnx_CA_Eccentricity { get; set; }

        [DescriptorAttribute()]
        public ConnectionTypes RColCnx_CA_WeldedToSupport { get; set; }

        /// <summary>
        /// Connector gage
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RColCnx_CA_Gage { get; set; }

        /// <summary>
        /// Connector bolts
        /// </summary>
        [DescriptorAttribute()]
        public string RColCnx_CA_SP_bolts_bolt { get; set; }

        [DescriptorAttribute()]
        public HoleTypes RColCnx_CA_SP_bolts_bolt_HT { get; set; }

        /// <summary>
        /// Connector bolts orientation
        /// True:vertical False:horizontal
        /// </summary>
        [DescriptorAttribute()]
        public SlotDirection RColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Connector bolts number of row
        /// </summary>
        [DescriptorAttribute()]
        public int RColCnx_CA_SP_bolts_nrow { get; set; }

        /// <summary>
        /// Connector bolts number of column
        /// </summary>
        [DescriptorAttribute()]
        public int RColCnx_CA_SP_bolts_ncol { get; set; }

        /// <summary>
        /// Connector bolts horizontal spacing
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RColCnx_CA_SP_bolts_spaH { get; set; }

        /// <summary>
        /// Connector bolts vertical spacing
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RColCnx_CA_SP_bolts_spaV { get; set; }

        /// <summary>
        /// Connector end-plate side edge horizontal distance to bolts
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RColCnx_CA_SP_Leh { get; set; }

        /// <summary>
        /// Connector end-plate top edge vertical distance to bolts
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RColCnx_CA_SP_Lev { get; set; }

        [DescriptorAttribute()]
        public string RColCnx_CA_SP_welds_Weld { get; set; }

        [DescriptorAttribute()]
        public Quantity RColCnx_CA_SP_welds_Weld_Size { get; set; }

        /// <summary>
        /// Connected to web (un-stiffened) or connected to end-plate (stiffened)
        /// </summary>
        [DescriptorAttribute()]
        public ConnectionTypes RColCnx_CA_WeldedToBeam { get; set; }

        /// <summary>
        /// Gusset connector bolts
        /// </summary>
        [DescriptorAttribute()]
        public string RColCnx_CA_BP_bolts_bolt { get; set; }


        [DescriptorAttribute()]
        public HoleTypes RColCnx_CA_BP_bolts_bolt_HT { get; set; }

        /// <summary>
        /// Gusset connector bolts orientation
        /// True:vertical False:horizontal
        /// </summary>
        [DescriptorAttribute()]
        public SlotDirection RColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Gusset connector bolts number of row
        /// </summary>
        [DescriptorAttribute()]
        public int RColCnx_CA_BP_bolts_nrow { get; set; }

        /// <summary>
        /// Gusset connector bolts number of column
        /// </summary>
        [DescriptorAttribute()]
        public int RColCnx_CA_BP_bolts_ncol { get; set; }

        /// <summary>
        /// Gusset connector bolts horizontal spacing
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RColCnx_CA_BP_bolts_spaH { get; set; }

        /// <summary>
        /// Gusset connector bolts vertical spacing
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RColCnx_CA_BP_bolts_spaV { get; set; }

        /// <summary>
        /// Gusset connector end-plate side edge horizontal distance to bolts
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RColCnx_CA_BP_Leh { get; set; }

        /// <summary>
        /// Gusset connector end-plate top edge vertical distance to bolts
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RColCnx_CA_BP_Lev { get; set; }

        [DescriptorAttribute()]
        public string RColCnx_CA_BP_welds_Weld { get; set; }

        [DescriptorAttribute()]
        public Quantity RColCnx_CA_BP_welds_Weld_Size { get; set; }

        [DescriptorAttribute()]
        public Quantity RColCnx_CA_SP_L { get; set; }

        #endregion

        #region Column Beam End Plate Properties
        /// <summary>
        /// Right Column BE Plate Type
        /// </summary>
        [DescriptorAttribute()]
        public ExtendedPlateConfiguration RightColumnBEPlateType { get; set; }

        /// <summary>
        /// Right Column End-plate Material
        /// </summary>
        [DescriptorAttribute()]
        public string RightColumnEndplateMaterial { get; set; }

        /// <summary>
        /// Right Column tp
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RightColumnTp { get; set; }

        /// <summary>
        /// Right Column End-plate Component Type
        /// </summary>
        [DescriptorAttribute()]
        public PlateComponentType RightColumnEndPlateComponentType { get; set; }

        /// <summary>
        /// Right Column Flush Extension Distance
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RightColumnFlushExtensionDistance { get; set; }

        /// <summary>
        /// Right Column Bottom Flush Extension Distance
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RightColumnBottomFlushExtensionDistance { get; set; }

        /// <summary>
        ///  Right Column Beam Top Flange Weld Type
        /// </summary>
        [DescriptorAttribute()]
        public WeldTypeDraw RightColumnBeamTopFlangeWeldType { get; set; }

        /// <summary>
        /// Right Column Beam Top Flange Weld
        /// </summary>
        [DescriptorAttribute()]
        public string RightColumnBeamTopFlangeWeld { get; set; }

        /// <summary>
        /// Right Column Beam Top Flange Weld size
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RightColumnBeamTopFlangeWeldSize { get; set; }

        /// <summary>
        /// Right Column Beam Bottom Flange Weld type
        /// </summary>
        [DescriptorAttribute()]
        public WeldTypeDraw RightColumnBeamBottomFlangeWeldType { get; set; }

        /// <summary>
        /// Right Column Beam Bottom Flange Weld
        /// </summary>
        [DescriptorAttribute()]
        public string RightColumnBeamBottomFlangeWeld { get; set; }

        /// <summary>
        /// Right Column Beam Bottom Flange Weld size
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RightColumnBeamBottomFlangeWeldSize { get; set; }

        /// <summary>
        /// Right Column Beam Web Shear Weld type
        /// </summary>
        [DescriptorAttribute()]
        public string RightColumnWebShearWeld { get; set; }//is fill weld or profile weld

        /// <summary>
        /// Right Column Beam Web Shear Weld size
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RightColumnWebShearWeldSize { get; set; }
        /// <summary>
        /// Right Column Bolt
        /// </summary>
        [DescriptorAttribute()]
        public string RightColumnBolt { get; set; }
        /// <summary>
        ///  Right Column Column Plate Bolts Bolt HT
        /// </summary>
        [DescriptorAttribute()]
        public HoleTypes RightColumnColumnPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Right Column Column Plate Bolts Bolt VertSlot
        /// </summary>
        [DescriptorAttribute()]

        public SlotDirection RightColumnColumnPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// Right Column End Plate Bolts Bolt HT
        /// </summary>
        [DescriptorAttribute()]
        public HoleTypes RightColumnEndPlateBoltsBoltHT { get; set; }
        /// <summary>
        /// Right Column End Plate Bolts Bolt VertSlot
        /// </summary>
        [DescriptorAttribute()]
        public SlotDirection RightColumnEndPlateBoltsBoltVertSlot { get; set; }
        /**
		   Horizontal Spacing listed below:
			3
			2
			1

			Vertical Spacing listed below:
				1
			  
				<- HorSUAng-GaugeA
				56
				v
				40
			  
				<- HorSLAng-GaugeB
				<- Eccentricity
				32
			   * 
				<- Gap
				24
				<- GaugeR
				20
				<- GaugeS
			  v^| 32
			  | CL
			  v_|
				20
				<- GaugeT
			  ^24
			  | Gap
			  <- Eccentricity
				24
				<- HorInAng-GaugeC
				16
				<- HorSEAng-GaugeD
		 */
        /// <summary>
        /// Right Column Horizontal Spacing Lines
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RightColumnSpaH { get; set; }
        /// <summary>
        /// Right Column  Vertical Spacing 1
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RightColumnLev { get; set; }
        /// <summary>
        /// Right Column Vertical Spacing 2
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RightColumnLeh { get; set; }
        /// <summary>
        /// Right Column Outer Top Bolt Row
        /// </summary>
        [DescriptorAttribute()]
        public int RightColumnOuterTopBoltRow { get; set; }
        /// <summary>
        /// Right Column Outer Top Bolt Vertical Spacing 3
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RightColumnOuterTopBoltSpaV { get; set; }
        /// <summary>
        /// Right Column Outer Top Bolt Beam Flange Distance
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RightColumnOuterTopBoltBeamFlangeDistance { get; set; }
        /// <summary>
        /// Right Column Inner Top Bolt Row
        /// </summary>
        [DescriptorAttribute()]
        public int RightColumnInnerTopBoltRow { get; set; }
        /// <summary>
        ///  Right Column Inner Top Bolt Beam Flange Distance
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RightColumnInnerTopBoltBeamFlangeDistance { get; set; }
        /// <summary>
        /// Right Column Inner Top Bolt Vertical Spacing 4
        /// </summary>
        [DescriptorAttribute()]
        public Quantity RightColumnInnerTopBoltSpaV { get; set; }

        #endregion

        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointColumnBeamBrace modelJoint = ModelJoint as IModelJointColumnBeamBrace;
            var desProp = ModelJoint.DesignParameters;
            List<int> errors = new List<int>();

            if (!modelJoint.ValidBracesRotation) errors.Add((int)ModelConnectivityValidityChecks.BracesRotation);
            Errors = errors.ToArray();
            return errors.Count == 0;
        }
    }
#endif
}
