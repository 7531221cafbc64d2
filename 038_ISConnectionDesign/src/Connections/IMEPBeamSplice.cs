/*
 * Declares the settings of a beam splice as read-write properties plus a read-only load table, so
 * code holding only this interface can read and assign them without knowing the concrete
 * connection type. Lengths and sizes are Quantity values, which carry their unit. Counts are int,
 * while the slope angle and the friction coefficient are plain double. Section, material, weld and
 * bolt choices are strings. Unlike the other connection interfaces beside it, it declares no
 * ShearedEdges flag.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using General.Core;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// Inputs of MEPBeamSplice: the load table and the inputs it copies from one connection to another.
    /// </summary>
    public interface IMEPBeamSplice : IConnection
    {
        /// <summary>
        /// The opening block of bool flags and enum choices holds design options rather than
        /// geometry, and the interface itself ties no flag to any other.
        /// </summary>
        bool ShearPlanePassesThroughBoltThreads { get; set; }
        bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool AssumePryingForces { get; set; }
        PryingMethod PryingActionMethod { get; set; }
        bool ConsiderSlipResistanceAtBeam { get; set; }
        SlipResistanceLimitState SlipLimitState { get; set; }
        double FrictionCoefficient { get; set; }
        /// <summary>
        /// SlopeAngle is a double rather than a Quantity, so its type carries no unit and both
        /// sides of an assignment must agree on one.
        /// </summary>
        double SlopeAngle { get; set; }
        MemberSectionType BeamType { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        bool IncludeMiniHaunch { get; set; }
        string MiniHaunchSection { get; set; }
        Quantity MiniHaunchInitialDepth { get; set; }
        Quantity MiniHaunchLength { get; set; }
        string HaunchSection { get; set; }
        Quantity HaunchInitialDepth { get; set; }
        Quantity HaunchFinalDepth { get; set; }
        Quantity HaunchLength { get; set; }
        ExtendedPlateConfiguration BEPlateType { get; set; }
        Quantity Tp { get; set; }
        string EndplateMaterial { get; set; }
        Quantity FlushExtensionDistance { get; set; }
        Quantity BottomFlushExtensionDistance { get; set; }
        WeldTypeDraw BeamTopFlangeWeldType { get; set; }
        string BeamTopFlangeWeld { get; set; }
        Quantity BeamTopFlangeWeldSize { get; set; }
        WeldTypeDraw BeamBottomFlangeWeldType { get; set; }
        string BeamBottomFlangeWeld { get; set; }
        Quantity BeamBottomFlangeWeldSize { get; set; }
        string WebShearWeld { get; set; }
        Quantity WebShearWeldSize { get; set; }
        WeldTypeDraw HaunchFlangeWeldType { get; set; }
        string HaunchFlangeWeld { get; set; }
        Quantity HaunchFlangeWeldSize { get; set; }
        string HaunchToBeamWeld { get; set; }
        Quantity HaunchToBeamWeldSize { get; set; }
        string Bolt { get; set; }
        /// <summary>
        /// BoltColumns and the three bolt row counts below are int, while every distance declared
        /// around them is a Quantity.
        /// </summary>
        int BoltColumns { get; set; }
        Quantity SpaH2 { get; set; }
        Quantity SpaH { get; set; }
        Quantity Lev { get; set; }
        Quantity Leh { get; set; }
        HoleTypes EndPlateBoltsBoltHT { get; set; }
        SlotDirection EndPlateBoltsBoltVertSlot { get; set; }
        Quantity OuterTopBoltBeamFlangeDistance { get; set; }
        int InnerTopBoltRow { get; set; }
        Quantity InnerTopBoltBeamFlangeDistance { get; set; }
        Quantity InnerTopBoltSpaV { get; set; }
        int InnerBottomBoltRow { get; set; }
        Quantity InnerBottomBoltBeamFlangeDistance { get; set; }
        Quantity InnerBottomBoltSpaV { get; set; }
        Quantity OuterBottomBeamFlangeDistance { get; set; }
        int InnerHaunchBoltRow { get; set; }
        Quantity InnerHaunchBoltBeamFlangeDistance { get; set; }
        Quantity InnerHaunchBoltSpaV { get; set; }
        Quantity OuterHaunchBoltBeamFlangeDistance { get; set; }
        /// <summary>
        /// Loads has only a getter, so through this interface the table object can be read but
        /// never replaced.
        /// </summary>
        LoadsV2M3Ax Loads { get; }
    }
}
