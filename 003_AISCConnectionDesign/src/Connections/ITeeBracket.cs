/*
 * Declares the settings a tee bracket connection exposes on top of IConnection: a read-only load
 * set plus read-write design code, materials, bolt, hole and weld choices. Lengths are Quantity
 * values that carry units, while Nrow and the weld size D are plain ints with no unit.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace AISCConnectionDesign.Connections
{
    public interface ITeeBracket : IConnection
    {
        /// <summary>
        /// Get-only, so callers cannot swap the load object through this interface; the implementer
        /// decides what is returned.
        /// </summary>
        LoadsV2 Loads { get; }
        AISCDesignCode DesignCode { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool HoleDef { get; set; }
        bool ShearedEdges { get; set; }
        string section { get; set; }
        string PlateMaterial { get; set; }
        string Btee { get; set; }
        string BplateMaterial { get; set; }
        Quantity Tl { get; set; }
        Quantity ECL { get; set; }
        ConnectionTypes Bolted { get; set; }
        string Bolt { get; set; }
        int Nrow { get; set; }
        Quantity Spah { get; set; }
        Quantity Spav { get; set; }
        Quantity Lev { get; set; }
        HoleTypes BPlateBoltHT { get; set; }
        SlotDirection BplateBoltVertSlot { get; set; }
        HoleTypes SupportPlateBoltHT { get; set; }
        SlotDirection SupportPlateBoltVertSlot { get; set; }
        bool IsBoltGroupNAatCG { get; set; }
        string Weld { get; set; }
        int D { get; set; }
        FilletArrangeType TWarrange { get; set; }
			
    }
}
