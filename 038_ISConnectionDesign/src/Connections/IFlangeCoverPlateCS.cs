/*
 * Declares the FlangeCoverPlateCS contract on top of IConnection. It holds top and bottom column
 * sections with their flange positions, and cover plates with one shared width B and thickness Tp
 * but separate lengths. The top and bottom plates have separate bolt groups. All members but the
 * LoadsCM3M2Ax table are read-write.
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
    /// Inputs of FlangeCoverPlateCS: the load table and the inputs it copies from one connection to another.
    /// </summary>
    public interface IFlangeCoverPlateCS : IConnection
    {
        bool ShearPlanePassesThroughBoltThreads { get; set; }
        bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }
        bool ShearedEdges { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ConsiderSlipResistanceAtBeam { get; set; }
        SlipResistanceLimitState SlipLimitState { get; set; }
        double FrictionCoefficient { get; set; }
        bool BeamFlangesCarryWholeMoment { get; set; }
        Quantity Setback { get; set; }
        /// <summary>
        /// String and string are the same .NET type, so mixing them across these members has no
        /// effect.
        /// </summary>
        String TopColumnSection { get; set; }
        String TopColumnPlateMaterial { get; set; }
        BuiltUpIFlangePosition TopColumnFlangePosition { get; set; }
        String BotColumnSection { get; set; }
        String BotColumnPlateMaterial { get; set; }
        BuiltUpIFlangePosition BottomColumnFlangePosition { get; set; }
        bool HasDoublePlate { get; set; }
        String TopFPlateMaterial { get; set; }
        /// <summary>
        /// Tp and B are declared once rather than per plate, while TopFPlateL and BotFPlateL give
        /// each plate its own length.
        /// </summary>
        Quantity Tp { get; set; }
        String TopFPlateBoltsBolt { get; set; }
        HoleTypes TopColumnPlateBoltsBoltHT { get; set; }
        SlotDirection TopColumnPlateBoltsBoltVertSlot { get; set; }
        Quantity TopFPlateL { get; set; }
        Quantity BotFPlateL { get; set; }
        Quantity B { get; set; }
        /// <summary>
        /// Each bolt group carries its own connection type, row count, spacings, edge distances and
        /// ef value.
        /// </summary>
        ConnectionTypes TopFPlateBoltsBolted { get; set; }
        int TopFPlateBoltsNrow { get; set; }
        Quantity TopFPlateBoltsSpaH { get; set; }
        Quantity TopFPlateBoltsSpaV { get; set; }
        Quantity TopFPlateLev { get; set; }
        Quantity TopFPlateLeh { get; set; }
        Quantity Topef { get; set; }
        HoleTypes TopFPlateBoltsBoltHT { get; set; }
        SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }
        ConnectionTypes BotFPlateBoltsBolted { get; set; }
        int BotFPlateBoltsNrow { get; set; }
        Quantity BotFPlateBoltsSpaH { get; set; }
        Quantity BotFPlateBoltsSpaV { get; set; }
        Quantity BotFPlateLev { get; set; }
        Quantity BotFPlateLeh { get; set; }
        Quantity Botef { get; set; }
        HoleTypes BotColumnPlateBoltsBoltHT { get; set; }
        SlotDirection BotColumnPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// Get-only and declared last; its position in the interface has no effect on callers.
        /// </summary>
        LoadsCM3M2Ax Loads { get; }
    }
}
