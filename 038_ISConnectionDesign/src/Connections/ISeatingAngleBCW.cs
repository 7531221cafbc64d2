/*
 * Declares the inputs of a connection that combines a seat angle with an optional top angle,
 * joining a beam to a support by bolts or welds, and exposes the LoadsV2 table read-only. Its
 * member list is identical to ISeatingAngleBCF, so any edit meant for both connections must be
 * made in both interfaces. Each side keeps a ConnectionTypes value alongside a full bolt group and
 * a weld.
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
    /// Inputs of SeatingAngleBCW: the load table and the inputs it copies from one connection to another.
    /// </summary>
    public interface ISeatingAngleBCW : IConnection
    {
        /// <summary>
        /// FieldFabrication is shared only with ISeatingAngleBCF among the interfaces shown.
        /// </summary>
        bool FieldFabrication { get; set; }
        bool ShearPlanePassesThroughBoltThreads { get; set; }
        bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }
        bool ShearedEdges { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ConsiderSlipResistanceAtBeam { get; set; }
        SlipResistanceLimitState SlipLimitState { get; set; }
        double FrictionCoefficient { get; set; }
        string BeamSection { get; set; }
        string BeamMaterial { get; set; }
        Quantity HorizontalEccentricity { get; set; }
        Quantity Setback { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        string SupportSection { get; set; }
        string SupportMaterial { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        bool ColumnEnd { get; set; }
        string SeatAngleSection { get; set; }
        string SeatAngleMaterial { get; set; }
        bool AngleShortSideOnBeam { get; set; }
        Quantity AngleLengthWhenWelded { get; set; }
        /// <summary>
        /// The beam side holds BeamBolts and BeamWeld at once; the interface does not clear one set
        /// of values when BeamConnectionType changes.
        /// </summary>
        ConnectionTypes BeamConnectionType { get; set; }
        string BeamBolts { get; set; }
        int BeamBoltsNcol { get; set; }
        Quantity BeamBoltsSpaH { get; set; }
        string BeamWeld { get; set; }
        Quantity BeamWeldSize { get; set; }
        ConnectionTypes SupportConnectionType { get; set; }
        string SupportBolts { get; set; }
        /// <summary>
        /// Here the support bolt group is the only one with both Nrow and Ncol; every other group
        /// in this interface declares only Ncol.
        /// </summary>
        int SupportBoltsNrow { get; set; }
        int SupportBoltsNcol { get; set; }
        Quantity SupportBoltsSpaH { get; set; }
        Quantity SupportBoltsSpaV { get; set; }
        Quantity AngleSupportBoltsLeH { get; set; }
        Quantity AngleSupportBoltsLeV { get; set; }
        HoleTypes AngleSupportBoltsHoleType { get; set; }
        SlotDirection AngleSupportBoltsVertSlot { get; set; }
        HoleTypes SupportBoltsHoleType { get; set; }
        SlotDirection SupportBoltsVertSlot { get; set; }
        string SupportWeld { get; set; }
        Quantity SupportWeldSize { get; set; }
        /// <summary>
        /// From TopAngleLocation on, the members mirror the seat angle block for the top angle,
        /// each value independent of its seat angle counterpart.
        /// </summary>
        AngleLocation TopAngleLocation { get; set; }
        string TopAngleSection { get; set; }
        string TopAngleMaterial { get; set; }
        Quantity TopAngleLengthWhenWelded { get; set; }
        bool TopAngleShortSideOnBeam { get; set; }
        ConnectionTypes TopAngleBeamConnectionType { get; set; }
        string TopAngleBeamBolts { get; set; }
        int TopAngleBeamBoltsNcol { get; set; }
        Quantity TopAngleBeamBoltsSpaH { get; set; }
        Quantity TopAngleBeamBoltsLeH { get; set; }
        Quantity TopAngleBeamBoltsLeV { get; set; }
        string TopAngleBeamWeld { get; set; }
        Quantity TopAngleBeamWeldSize { get; set; }
        ConnectionTypes TopAngleSupportConnectionType { get; set; }
        string TopAngleSupportBolts { get; set; }
        int TopAngleSupportBoltsNcol { get; set; }
        Quantity TopAngleSupportBoltsSpaH { get; set; }
        Quantity TopAngleSupportBoltsLeH { get; set; }
        Quantity TopAngleSupportBoltsLeV { get; set; }
        string TopAngleSupportWeld { get; set; }
        Quantity TopAngleSupportWeldSize { get; set; }
        /// <summary>
        /// Loads is read-only here, so the table can be read but not replaced through this
        /// interface.
        /// </summary>
        LoadsV2 Loads { get; }
    }
}
