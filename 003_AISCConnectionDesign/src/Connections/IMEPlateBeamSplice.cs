/*
 * Holds the inputs for an end-plate connection between two beam members, built on IConnection.
 * Loads is the only read-only member, so the implementing class decides how loads are produced.
 * Every other member has a getter and a setter, so a caller can fill in the design data before any
 * design step reads it. That data covers the design code, splice options, each beam with its
 * optional haunch, the end plate, welds, bolt rows and web gusset plates. Lengths are Quantity
 * values and carry their units, while SlopeAngle is a bare double.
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
    /// <summary>
    /// Implementers must also satisfy IConnection, so code that works with a general IConnection
    /// can hold one of these and cast to it to reach the splice inputs.
    /// </summary>
    public interface IMEPlateBeamSplice : IConnection
    {
        #region LOADS
        /// <summary>
        /// Loads already at twice the member flange forces
        /// </summary>
        LoadsV2M3Ax Loads
        {
            // With only a getter, callers can read the load set through this interface but cannot
            // replace it.
            get;
        }

        #endregion LOADS

        #region CONNECTION DATA
        AISCDesignCode DesignCode { get; set; }
        bool FrameStability { get; set; }

        #region SPLICE PROPERTIES
        bool HoleDef { get; set; }
        bool SnugTightBolts { get; set; }
        bool ShearedEdges { get; set; }
        bool IsApex { get; set; }
        /// <summary>
        /// SlopeAngle has no unit attached, unlike the Quantity lengths around it, so the number
        /// alone does not say how the angle is measured.
        /// </summary>
        double SlopeAngle { get; set; }
        /// <summary>
        /// IncludeStiffener and StiffenerThickness are set separately, and nothing here ties them
        /// together, so a thickness can be stored while the flag is off.
        /// </summary>
        bool IncludeStiffener { get; set; }
        Quantity StiffenerThickness { get; set; }
        #endregion SPLICE PROPERTIES

        #region BEAM PROPERTIES
        /// <summary>
        /// BeamType sits beside both a tapered-section name and a plain section name, and both can
        /// hold values at once; MemberSectionType is the only member here that could tell the two
        /// apart.
        /// </summary>
        MemberSectionType BeamType
        { get; set; }
        string BeamSectionTapered { get; set; }
        string BeamSection { get; set; }
        /// <summary>
        /// The initial depth, final depth and length give the depth at each end over the member
        /// length, which a plain section name alone does not.
        /// </summary>
        Quantity BeamInitialDepth { get; set; }
        Quantity BeamFinalDepth { get; set; }
        Quantity BeamLength { get; set; }
        string BeamPlateMaterial { get; set; }
        /// <summary>
        /// The Right prefix pairs with LeftBeamFlangePosition, so the unprefixed Beam and Haunch
        /// members form the right-hand counterpart of the Left group below.
        /// </summary>
        BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }
        string HaunchSection { get; set; }
        Quantity HaunchInitialDepth { get; set; }
        Quantity HaunchFinalDepth { get; set; }
        Quantity HaunchLength { get; set; }
        #endregion BEAM PROPERTIES
        #region LEFT BEAM PROPERTIES
        /// <summary>
        /// The Left group matches the unprefixed group member for member; its material property is
        /// LeftBeamMaterial, where the other group uses BeamPlateMaterial.
        /// </summary>
        MemberSectionType LeftBeamType { get; set; }
        string LeftBeamSectionTapered { get; set; }
        string LeftBeamSection { get; set; }
        Quantity LeftBeamInitialDepth { get; set; }
        Quantity LeftBeamFinalDepth { get; set; }
        Quantity LeftBeamLength { get; set; }
        string LeftBeamMaterial { get; set; }
        BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }
        string LeftHaunchSection { get; set; }
        Quantity LeftHaunchInitialDepth { get; set; }
        Quantity LeftHaunchFinalDepth { get; set; }
        Quantity LeftHaunchLength { get; set; }
        #endregion LEFT BEAM PROPERTIES

        #region END PLATE PROPERTIES
        ExtendedPlateConfiguration BEPlateType { get; set; }
        Quantity Tp { get; set; }
        string EndplateMaterial { get; set; }
        /// <summary>
        /// The hole type and the slot direction for the end-plate bolts are separate values, so a
        /// slot direction can be kept even when the hole type does not use it.
        /// </summary>
        HoleTypes EndPlateBoltsBoltHT { get; set; }
        SlotDirection EndPlateBoltsBoltVertSlot { get; set; }
        Quantity FlushExtensionDistance { get; set; }

        #endregion END PLATE PROPERTIES

        #region WELDING
        /// <summary>
        /// Each flange weld has three parts: a WeldTypeDraw, a weld name string and an int with the
        /// D suffix. The web shear weld and the haunch-to-beam weld have only the string and the
        /// int.
        /// </summary>
        WeldTypeDraw BeamTopFlangeWeldType { get; set; }
        String BeamTopFlangeWeld { get; set; }
        int BeamTopFlangeWeldD { get; set; }
        WeldTypeDraw BeamBottomFlangeWeldType { get; set; }
        String BeamBottomFlangeWeld { get; set; }
        int BeamBottomFlangeWeldD { get; set; }
        String WebShearWeld { get; set; }
        int WebShearWeldD { get; set; }
        WeldTypeDraw HaunchFlangeWeldType { get; set; }
        String HaunchFlangeWeld { get; set; }
        int HaunchFlangeWeldD { get; set; }
        String HaunchToBeamWeld { get; set; }
        int HaunchToBeamWeldD { get; set; }
        #endregion WELDING
        #region BOLTS
        String Bolt { get; set; }
        /// <summary>
        /// BoltColumns and the two horizontal spacings, SpaH and SpaH2, apply across every bolt row
        /// group below.
        /// </summary>
        int BoltColumns { get; set; }
        Quantity SpaH2 { get; set; }
        Quantity SpaH { get; set; }
        Quantity Lev { get; set; }
        Quantity Leh { get; set; }
        Quantity OuterTopBoltBeamFlangeDistance { get; set; }
        /// <summary>
        /// Each inner group (top, bottom and haunch) stores two separate row counts, one of them
        /// with the Flushed suffix, plus a flange distance and a vertical spacing. The outer groups
        /// store only a flange distance.
        /// </summary>
        int InnerTopBoltRow { get; set; }
        int InnerTopBoltRowFlushed { get; set; }
        Quantity InnerTopBoltBeamFlangeDistance { get; set; }
        Quantity InnerTopBoltSpaV { get; set; }
        int InnerBottomBoltRow { get; set; }
        int InnerBottomBoltRowFlushed { get; set; }
        Quantity InnerBottomBoltBeamFlangeDistance { get; set; }
        Quantity InnerBottomBoltSpaV { get; set; }
        Quantity OuterBottomBeamFlangeDistance { get; set; }
        int InnerHaunchBoltRow { get; set; }
        int InnerHaunchBoltRowFlushed { get; set; }
        Quantity InnerHaunchBoltBeamFlangeDistance { get; set; }
        Quantity InnerHaunchBoltSpaV { get; set; }
        Quantity OuterHaunchBoltBeamFlangeDistance { get; set; }
        #endregion BOLTS

        #region GUSSET PLATES
        /// <summary>
        /// Each web gusset, top and bottom, has an include flag, a thickness, a position and a
        /// distance. These can all be set independently of the flag.
        /// </summary>
        bool IncludeInnerTopWebGussetPlate { get; set; }
        Quantity InnerTopWebGussetPlateThickness { get; set; }
        MEPBeamWebGussetPosition InnerTopWebGussetPlatePosition { get; set; }
        Quantity InnerTopWebGussetPlateDistance { get; set; }
        bool IncludeInnerBottomWebGussetPlate { get; set; }
        Quantity InnerBottomWebGussetPlateThickness { get; set; }
        MEPBeamWebGussetPosition InnerBottomWebGussetPlatePosition { get; set; }
        Quantity InnerBottomWebGussetPlateDistance { get; set; }
        #endregion GUSSET PLATES

        #endregion CONNECTION DATA
    }

}
