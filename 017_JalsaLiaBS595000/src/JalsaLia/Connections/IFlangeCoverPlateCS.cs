/*
 * Declares the inputs of a FlangeCoverPlateCS connection as a contract derived from IConnection: a
 * top column and a bottom column, each with its own section, material and flange plate bolting.
 * Loads is declared last and is get-only, so it can be read but not reassigned through this
 * interface.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace JalsaLia.Connections
{
    /// <summary>
    /// Data of a FlangeCoverPlateCS connection that CopyDataTo carries from one connection to another.
    /// </summary>
    public interface IFlangeCoverPlateCS : IConnection
    {
        Quantity B { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ConsiderStrutAction { get; set; }
        Quantity MemberLength1 { get; set; }
        Quantity MemberLength2 { get; set; }
        /// <summary>
        /// EffectiveLengthFactor is a plain double, beside the two Quantity member lengths and the
        /// ConsiderStrutAction flag.
        /// </summary>
        double EffectiveLengthFactor { get; set; }
        bool ConsiderStructuralIntegrity { get; set; }
        Quantity TieForce { get; set; }
        bool HoleDef { get; set; }
        bool ShearedEdges { get; set; }
        Quantity Setback { get; set; }
        string TopColumnSection { get; set; }
        string TopColumnPlateMaterial { get; set; }
        string BotColumnSection { get; set; }
        string BotColumnPlateMaterial { get; set; }
        /// <summary>
        /// HasDoublePlate, TopFPlateMaterial, Tp and TopFPlateBoltsBolt appear once with no Bot
        /// counterparts, while the plate lengths TopFPlateL and BotFPlateL are separate.
        /// </summary>
        bool HasDoublePlate { get; set; }
        string TopFPlateMaterial { get; set; }
        Quantity Tp { get; set; }
        string TopFPlateBoltsBolt { get; set; }
        HoleTypes TopColumnPlateBoltsBoltHT { get; set; }
        SlotDirection TopColumnPlateBoltsBoltVertSlot { get; set; }
        Quantity TopFPlateL { get; set; }
        Quantity BotFPlateL { get; set; }
        /// <summary>
        /// The top and bottom flange plate bolt groups mirror each other: a ConnectionTypes choice,
        /// an int row count, SpaH and SpaV, Lev and Leh, an ef Quantity, hole type and slot
        /// direction.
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
        LoadsCM3M2Ax Loads { get; }
    }
}
