/*
 * Declares the inputs of a through-plate connection as an IConnection: a read-only load set and
 * read-write design code, beam and support sections, plate, bolt layout, hole and weld settings.
 * Lengths are Quantity values with units, while Nrow, Ncol and WeldD are ints with no unit. The
 * member list matches IThroughPlateBCF except that Loads here is LoadsV2AxCAxCM2 rather than
 * LoadsV2AxCAxCM3.
 */
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
namespace AISCConnectionDesign.Connections
{
    public interface IThroughPlateBCW : IConnection
    {
        /// <summary>
        /// Get-only: the implementer decides which load object is returned, and callers cannot
        /// replace it through this interface.
        /// </summary>
        LoadsV2AxCAxCM2 Loads { get; }
        AISCDesignCode DesignCode { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool OppositeConnection { get; set; }
        SinglePlateEccentricityCalcMethod CalcBoltsEccW { get; set; }
        bool HoleDef { get; set; }
        bool ShearedEdges { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        Quantity Setback { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        SectionRotationAngle Rotation { get; set; }
        Quantity Dc1 { get; set; }
        Quantity Ct { get; set; }
        Quantity Dc2 { get; set; }
        Quantity Cb { get; set; }
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        Quantity plateTp { get; set; }
        string PlateMaterial { get; set; }
        ConnectionPosition PosC { get; set; }
        Quantity DistTopPlateEdge { get; set; }
        string Bolt { get; set; }
        int Nrow { get; set; }
        int Ncol { get; set; }
        Quantity SpaH { get; set; }
        Quantity SpaV { get; set; }
        Quantity Lev { get; set; }
        Quantity Leh { get; set; }
        Quantity A { get; set; }
        Quantity DistXCgP { get; set; }
        /// <summary>
        /// Hole type and slot direction come in two independent pairs, this one for the plate bolts
        /// and the next for the beam plate bolts.
        /// </summary>
        HoleTypes PlateBoltsHT { get; set; }
        SlotDirection PlateBoltsVertSlot { get; set; }
        HoleTypes BeamPlateBoltsHT { get; set; }
        SlotDirection BeamPlateBoltsVertSlot { get; set; }
        string Weld { get; set; }
        int WeldD { get; set; }
    }
}
