/*
 * Declares the settings of a beam splice made with web cover plates. It covers design flags, a
 * left and a right member (each with section, plate material, flange position and rotation), the
 * plate, and one bolt group per side, with the load table exposed read-only. Left and right
 * members mirror each other property for property under L and R prefixes. Every Quantity is
 * written fully qualified because this file has no using for Bentley.Structural.Units.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using General.Core;
using ISConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Joint;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// Inputs of the web cover plates of a beam splice: the load table and the inputs WebCoverPlateBS copies from one connection to another.
    /// </summary>
    public interface IWebCoverPlateBS : IConnection
    {
        /// <summary>
        /// Loads has only a getter, so the LoadsV2M3Ax table cannot be replaced through this
        /// interface.
        /// </summary>
        LoadsV2M3Ax Loads { get; }
        bool ShearPlanePassesThroughBoltThreads { get; set; }
        bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }
        bool ShearedEdges { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ConsiderSlipResistanceAtBeam { get; set; }
        SlipResistanceLimitState SlipLimitState { get; set; }
        double FrictionCoefficient { get; set; }
        bool BeamFlangesCarryWholeMoment { get; set; }
        bool CenteredMembers { get; set; }
        Bentley.Structural.Units.Quantity Setback { get; set; }
        string LMemberSection { get; set; }
        string LMemberPlateMaterial { get; set; }
        BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }
        /// <summary>
        /// Rotation is a SectionRotationAngle enum rather than a number, so only angles that enum
        /// defines can be set.
        /// </summary>
        SectionRotationAngle LeftBeamRotation { get; set; }
        string RMemberSection { get; set; }
        string RMemberPlateMaterial { get; set; }
        BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }
        SectionRotationAngle RightBeamRotation { get; set; }
        Bentley.Structural.Units.Quantity PlateTp { get; set; }
        string LPlateMaterial { get; set; }
        /// <summary>
        /// SymmetricalConnection is only a flag; the interface does not itself make any R member
        /// follow its L counterpart.
        /// </summary>
        bool SymmetricalConnection { get; set; }
        bool PlateNp { get; set; }
        ConnectionPosition PosC { get; set; }
        Bentley.Structural.Units.Quantity DistTopEdge { get; set; }
        string LMemberPlateBoltsBolt { get; set; }
        int LMemberPlateBoltsNcol { get; set; }
        int LMemberPlateBoltsNrow { get; set; }
        Bentley.Structural.Units.Quantity LMemberPlateBoltsSpaH { get; set; }
        Bentley.Structural.Units.Quantity LMemberPlateBoltsSpaV { get; set; }
        Bentley.Structural.Units.Quantity LPlateLev { get; set; }
        Bentley.Structural.Units.Quantity LPlateLeh { get; set; }
        /// <summary>
        /// Each side carries two hole type and slot direction pairs, one under MemberPlateBolts and
        /// one under PlateBolts, held as independent values.
        /// </summary>
        HoleTypes LMemberPlateBoltsBoltHT { get; set; }
        SlotDirection LMemberPlateBoltsBoltVertSlot { get; set; }
        HoleTypes LPlateBoltsBoltHT { get; set; }
        SlotDirection LPlateBoltsBoltVertSlot { get; set; }
        Bentley.Structural.Units.Quantity efL { get; set; }
        string RMemberPlateBoltsBolt { get; set; }
        int RMemberPlateBoltsNcol { get; set; }
        int RMemberPlateBoltsNrow { get; set; }
        Bentley.Structural.Units.Quantity RMemberPlateBoltsSpaH { get; set; }
        Bentley.Structural.Units.Quantity RMemberPlateBoltsSpaV { get; set; }
        Bentley.Structural.Units.Quantity RPlateLev { get; set; }
        Bentley.Structural.Units.Quantity RPlateLeh { get; set; }
        HoleTypes RMemberPlateBoltsBoltHT { get; set; }
        SlotDirection RMemberPlateBoltsBoltVertSlot { get; set; }
        HoleTypes RPlateBoltsBoltHT { get; set; }
        SlotDirection RPlateBoltsBoltVertSlot { get; set; }
        Bentley.Structural.Units.Quantity efR { get; set; }
    }
}
