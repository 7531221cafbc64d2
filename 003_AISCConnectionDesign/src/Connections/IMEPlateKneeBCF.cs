/*
 * Holds the IConnection inputs for an end-plate connection of a single tapered, sloped beam to a
 * support member, with transverse stiffeners. Loads, a LoadsStiffenerEKnee, is the only read-only
 * member; all the rest can be set by callers. Compared with IMEPlateBeamSplice, it replaces the
 * left beam and haunch groups with a Support group. It also adds a second plate thickness with its
 * own hole settings for the column-side plate, plus PlateAlignment and a block of transverse
 * stiffener properties. It drops the haunch welds, the haunch bolt rows and BoltColumns.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using Bentley.GeometryNET;

namespace AISCConnectionDesign.Connections
{
    public interface IMEPlateKneeBCF : IConnection
    {

        #region LOADS
        /// <summary>
        /// Loads already at twice the member flange forces for the region under compression
        /// And bending moment to left side of column
        /// </summary>
        LoadsStiffenerEKnee Loads
        {
            // With only a getter, callers can read the loads through this interface but cannot
            // assign a different load object.
            get;
        }

        #endregion LOADS

        #region CONNECTION DATA
        AISCDesignCode DesignCode { get; set; }
        bool FrameStability { get; set; }

        #region KNEE BRACE PROPERTIES
        bool HoleDef { get; set; }
        bool SnugTightBolts { get; set; }
        bool ShearedEdges { get; set; }
        /// <summary>
        /// HasOppositeConnection is a plain flag; nothing here links it to other members.
        /// </summary>
        bool HasOppositeConnection { get; set; }
        /// <summary>
        /// The beam and the support are each described only by a tapered-section name, with initial
        /// and final depths over a length. Unlike IMEPlateBeamSplice, there is no MemberSectionType
        /// to choose between a tapered and a plain section.
        /// </summary>
        string BeamSectionTapered { get; set; }
        string BeamPlateMaterial { get; set; }
        Quantity BeamInitialDepth { get; set; }
        Quantity BeamFinalDepth { get; set; }
        Quantity BeamLength { get; set; }
        /// <summary>
        /// SlopeAngle is a bare double, while every length here is a Quantity.
        /// </summary>
        double SlopeAngle { get; set; }
        bool IncludeBeamStiffener { get; set; }
        Quantity BeamStiffenerThickness { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        #endregion KNEE BRACE PROPERTIES
        #region SUPPORT PROPERTIES
        string SupportSectionTapered { get; set; }
        string SupportMaterial { get; set; }
        Quantity SupportInitialDepth { get; set; }
        Quantity SupportFinalDepth { get; set; }
        Quantity SupportLength { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        #endregion SUPPORT PROPERTIES

        #region END PLATE PROPERTIES
        /// <summary>
        /// IsColumEnd and PlateAlignment sit with the end-plate data, which otherwise follows the
        /// same layout as IMEPlateBeamSplice.
        /// </summary>
        bool IsColumEnd { get; set; }
        ExtendedPlateConfiguration BEPlateType { get; set; }
        Quantity Tp { get; set; }
        string EndplateMaterial { get; set; }
        HoleTypes EndPlateBoltsBoltHT { get; set; }
        SlotDirection EndPlateBoltsBoltVertSlot { get; set; }
        Quantity FlushExtensionDistance { get; set; }
        PlateDirection PlateAlignment { get; set; }
        #endregion END PLATE PROPERTIES

        #region WELDING
        WeldTypeDraw BeamTopFlangeWeldType { get; set; }
        String BeamTopFlangeWeld { get; set; }
        int BeamTopFlangeWeldD { get; set; }
        WeldTypeDraw BeamBottomFlangeWeldType { get; set; }
        String BeamBottomFlangeWeld { get; set; }
        int BeamBottomFlangeWeldD { get; set; }
        String WebShearWeld { get; set; }
        int WebShearWeldD { get; set; }
        #endregion WELDING
        #region BOLTS
        /// <summary>
        /// ColEndPlateTp is a second plate thickness next to Tp. The ColumnPlateBolts hole type and
        /// slot direction are stored apart from the EndPlateBolts pair, so the two plates can
        /// differ.
        /// </summary>
        Quantity ColEndPlateTp { get; set; }
        String Bolt { get; set; }
        Quantity SpaH { get; set; }
        HoleTypes ColumnPlateBoltsBoltHT { get; set; }
        SlotDirection ColumnPlateBoltsBoltVertSlot { get; set; }
        #region Lev 
        /// <summary>
        /// Only top and bottom row groups exist. Each inner group holds a plain row count, a
        /// Flushed row count, a flange distance and a vertical spacing, and each outer group holds
        /// just a distance.
        /// </summary>
        Quantity Lev { get; set; }
        Quantity Leh { get; set; }
        Quantity OuterTopBoltBeamFlangeDistance { get; set; }
        int InnerTopBoltRow { get; set; }
        int InnerTopBoltRowFlushed { get; set; }
        Quantity InnerTopBoltBeamFlangeDistance { get; set; }
        Quantity InnerTopBoltSpaV { get; set; }
        int InnerBottomBoltRow { get; set; }
        int InnerBottomBoltRowFlushed { get; set; }
        Quantity InnerBottomBoltBeamFlangeDistance { get; set; }
        Quantity InnerBottomBoltSpaV { get; set; }
        Quantity OuterBottomBeamFlangeDistance { get; set; }
        #endregion

        #endregion BOLTS

        #region GUSSET PLATES
        bool IncludeInnerTopWebGussetPlate { get; set; }
        Quantity InnerTopWebGussetPlateThickness { get; set; }
        MEPBeamWebGussetPosition InnerTopWebGussetPlatePosition { get; set; }
        Quantity InnerTopWebGussetPlateDistance { get; set; }
        bool IncludeInnerBottomWebGussetPlate { get; set; }
        Quantity InnerBottomWebGussetPlateThickness { get; set; }
        MEPBeamWebGussetPosition InnerBottomWebGussetPlatePosition { get; set; }
        Quantity InnerBottomWebGussetPlateDistance { get; set; }
        #endregion GUSSET PLATES

        #region TRANSVERSE STIFFENERS
        /// <summary>
        /// TransverseStiffenerFullDepth is stored next to an explicit TransverseStiffenersLength,
        /// and no rule here keeps the two in agreement.
        /// </summary>
        bool TransverseStiffenerFullDepth { get; set; }
        Quantity TransverseStiffenersLength { get; set; }
        Quantity TransverseStiffenersWidth { get; set; }
        Quantity TransverseStiffenersCornerClips { get; set; }
        Quantity TransverseStiffenersTp { get; set; }
        string TransverseStiffenersMaterial { get; set; }
        /// <summary>
        /// The stiffener weld follows the same three-part pattern as the flange welds: a
        /// WeldTypeDraw, a weld name string and an int with the D suffix.
        /// </summary>
        WeldTypeDraw TransverseStiffenerWeldType { get; set; }
        string TransverseStiffenersWeld { get; set; }
        int TransverseStiffenersWeldD { get; set; }
        #endregion TRANSVERSE STIFFENERS

        #endregion CONNECTION DATA
    }

}
