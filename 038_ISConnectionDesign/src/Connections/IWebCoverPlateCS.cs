/*
 * Declares the settings of a column splice made with web cover plates. It covers design flags, a
 * top and a bottom column (each with section, plate material and flange position), one plate, and
 * an L and an R bolt group. It exposes the LoadsCV2M3Ax table read-only. Quantity is written fully
 * qualified throughout because this file has no using for Bentley.Structural.Units.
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
    /// Inputs of the web cover plates of a column splice: the load table and the inputs WebCoverPlateCS copies from one connection to another.
    /// </summary>
    public interface IWebCoverPlateCS : IConnection
    {
        /// <summary>
        /// Loads is getter-only, so the table object cannot be swapped through this interface.
        /// </summary>
        LoadsCV2M3Ax Loads { get; }
        bool ShearPlanePassesThroughBoltThreads { get; set; }
        bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }
        bool ShearedEdges { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ConsiderSlipResistanceAtBeam { get; set; }
        SlipResistanceLimitState SlipLimitState { get; set; }
        double FrictionCoefficient { get; set; }
        /// <summary>
        /// The flag keeps the name BeamFlangesCarryWholeMoment used in IWebCoverPlateBS, although
        /// the members here are TopColumn and BotColumn.
        /// </summary>
        bool BeamFlangesCarryWholeMoment { get; set; }
        Bentley.Structural.Units.Quantity Setback { get; set; }
        string TopColumnSection { get; set; }
        string TopColumnPlateMaterial { get; set; }
        BuiltUpIFlangePosition TopColumnFlangePosition { get; set; }
        string BotColumnSection { get; set; }
        string BotColumnPlateMaterial { get; set; }
        BuiltUpIFlangePosition BottomColumnFlangePosition { get; set; }
        /// <summary>
        /// Only one plate thickness and material are declared, under the L prefix, with no R
        /// counterpart.
        /// </summary>
        Bentley.Structural.Units.Quantity LPlateTp { get; set; }
        string LPlateMaterial { get; set; }
        bool SymmetricalConnection { get; set; }
        bool PlateNp { get; set; }
        string LMemberPlateBoltsBolt { get; set; }
        int LMemberPlateBoltsNcol { get; set; }
        int LMemberPlateBoltsNrow { get; set; }
        Bentley.Structural.Units.Quantity LMemberPlateBoltsSpaH { get; set; }
        Bentley.Structural.Units.Quantity LMemberPlateBoltsSpaV { get; set; }
        Bentley.Structural.Units.Quantity LPlateLev { get; set; }
        Bentley.Structural.Units.Quantity LPlateLeh { get; set; }
        Bentley.Structural.Units.Quantity efL { get; set; }
        HoleTypes LPlateBoltsBoltHT { get; set; }
        SlotDirection LPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// C# names are case-sensitive, so LmemberPlateBoltsBoltHT, with a lower-case m, is a
        /// different spelling from LMemberPlateBoltsBolt, and implementers must declare it exactly
        /// as written.
        /// </summary>
        HoleTypes LmemberPlateBoltsBoltHT { get; set; }
        SlotDirection LmemberPlateBoltsBoltVertSlot { get; set; }
        string RMemberPlateBoltsBolt { get; set; }
        int RMemberPlateBoltsNcol { get; set; }
        int RMemberPlateBoltsNrow { get; set; }
        Bentley.Structural.Units.Quantity RMemberPlateBoltsSpaH { get; set; }
        Bentley.Structural.Units.Quantity RMemberPlateBoltsSpaV { get; set; }
        Bentley.Structural.Units.Quantity RPlateLev { get; set; }
        Bentley.Structural.Units.Quantity RPlateLeh { get; set; }
        Bentley.Structural.Units.Quantity efR { get; set; }
        HoleTypes RPlateBoltsBoltHT { get; set; }
        SlotDirection RPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// The R side uses the same lower-case Rmember spelling for its member hole type and slot
        /// direction.
        /// </summary>
        HoleTypes RmemberPlateBoltsBoltHT { get; set; }
        SlotDirection RmemberPlateBoltsBoltVertSlot { get; set; }
    }
}
