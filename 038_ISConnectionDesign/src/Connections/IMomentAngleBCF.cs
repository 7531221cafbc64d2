/*
 * Declares, as properties, the inputs of a moment connection that joins a beam, and optionally a
 * left beam with haunches, to a support through a seat angle. It also covers two bolt groups and
 * the stiffeners and doublers, with the load table read-only. The types are spelled Boolean,
 * Double, String and Int32. These are the same types as bool, double, string and int in the
 * sibling interfaces, so members with matching names also match in type.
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
    /// Inputs of MomentAngleBCF: the load table and the inputs it copies from one connection to another.
    /// </summary>
    public interface IMomentAngleBCF : IConnection
    {
        Boolean ShearPlanePassesThroughBoltThreads { get; set; }
        Boolean BoltsBearingStrengthReductionForNonStandardHoles { get; set; }
        Boolean ShearedEdges { get; set; }
        Boolean IsCorrosionExposed { get; set; }
        Boolean ConsiderSlipResistanceAtBeam { get; set; }
        SlipResistanceLimitState SlipLimitState { get; set; }
        Double FrictionCoefficient { get; set; }
        /// <summary>
        /// HasOppositeConnection and CenteredBeamMembers are independent flags, and the interface
        /// does not link either of them to the Left beam members below.
        /// </summary>
        Boolean HasOppositeConnection { get; set; }
        Boolean CenteredBeamMembers { get; set; }
        String BeamSection { get; set; }
        String BeamMaterial { get; set; }
        Quantity HorizontalEccentricity { get; set; }
        Quantity Setback { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        MemberSectionType LeftBeamType { get; set; }
        String LeftBeamSection { get; set; }
        String LeftBeamMaterial { get; set; }
        /// <summary>
        /// The left beam's skew and slope angles are doubles with no unit in their type, unlike its
        /// haunch depths and lengths, which are Quantity.
        /// </summary>
        Double LeftBeamSkewAngle { get; set; }
        Double LeftBeamSlopeAngle { get; set; }
        Boolean IncludeLeftMiniHaunch { get; set; }
        MomentConnectorTypes LeftBeamConnectorType { get; set; }
        String LeftMiniHaunchSection { get; set; }
        Quantity LeftMiniHaunchInitialDepth { get; set; }
        Quantity LeftMiniHaunchLength { get; set; }
        String LeftHaunchSection { get; set; }
        Quantity LeftHaunchInitialDepth { get; set; }
        Quantity LeftHaunchFinalDepth { get; set; }
        Quantity LeftHaunchLength { get; set; }
        String SupportSection { get; set; }
        String SupportMaterial { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        Boolean ColumnEnd { get; set; }
        String SeatAngleSection { get; set; }
        String SeatAngleMaterial { get; set; }
        Boolean AngleShortSideOnBeam { get; set; }
        /// <summary>
        /// Only the beam bolt group declares Nrow and Ncol counts; the support bolts have SpaH and
        /// Le values but no counts of their own here.
        /// </summary>
        String BeamBolts { get; set; }
        Int32 BeamBoltsNrow { get; set; }
        Int32 BeamBoltsNcol { get; set; }
        Quantity BeamBoltsSpaH { get; set; }
        Quantity BeamBoltsSpaV { get; set; }
        Quantity AngleBeamBoltsLeH { get; set; }
        Quantity AngleBeamBoltsLeV { get; set; }
        /// <summary>
        /// Hole type and slot direction are declared twice per bolt group, once under the Angle
        /// prefix and once without it, as two independent values.
        /// </summary>
        HoleTypes AngleBeamBoltsHoleType { get; set; }
        SlotDirection AngleBeamBoltsVertSlot { get; set; }
        HoleTypes BeamBoltsHoleType { get; set; }
        SlotDirection BeamBoltsVertSlot { get; set; }
        String SupportBolts { get; set; }
        Quantity SupportBoltsSpaH { get; set; }
        Quantity AngleSupportBoltsLeH { get; set; }
        Quantity AngleSupportBoltsLeV { get; set; }
        HoleTypes AngleSupportBoltsHoleType { get; set; }
        SlotDirection AngleSupportBoltsVertSlot { get; set; }
        HoleTypes SupportBoltsHoleType { get; set; }
        SlotDirection SupportBoltsVertSlot { get; set; }
        /// <summary>
        /// Choices such as TransverseStiffenersLocation and WebPanelZoneStiffenersType are enums,
        /// so only values those enum types define can be assigned.
        /// </summary>
        TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
        Boolean IsFullDepth { get; set; }
        Boolean IsSloped { get; set; }
        Boolean IsCapPlate { get; set; }
        Quantity Ls { get; set; }
        Quantity Bs { get; set; }
        Quantity CcLength { get; set; }
        Quantity CcWidth { get; set; }
        Quantity Ts { get; set; }
        String StiffenersMaterial { get; set; }
        WeldTypeDraw StiffenerWeldType { get; set; }
        String StiffenersWeld { get; set; }
        Quantity StiffenersWeldSize { get; set; }
        WebStiffenerType WebPanelZoneStiffenersType { get; set; }
        WebDoublerLocation DoublerLocation { get; set; }
        Quantity WebStiffenerTp { get; set; }
        Boolean DoublersFlush { get; set; }
        Quantity DoublersExtensionLength { get; set; }
        String WebStiffenerMaterial { get; set; }
        String WebStiffenerWeld { get; set; }
        Quantity WebStiffenerWeldSize { get; set; }
        /// <summary>
        /// Loads is getter-only, so the LoadsStiffenerE table can be read through this interface
        /// but not swapped for another instance.
        /// </summary>
        LoadsStiffenerE Loads { get; }
    }
}
