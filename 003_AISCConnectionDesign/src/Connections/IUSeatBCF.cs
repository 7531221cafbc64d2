/*
 * Declares the inputs of a seat connection with a seat angle and a top angle, each having a
 * beam-side group and a plate-side group of settings. Each group repeats the same kinds of
 * members: a ConnectionTypes choice, a bolt name, a column count, a spacing, and a weld name with
 * an int size. Loads is read-only and all other members are read-write. IUSeatBCW has these same
 * members plus OppositeConnection.
 */
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace AISCConnectionDesign.Connections
{
    public interface IUSeatBCF : IConnection
    {
        /// <summary>
        /// Get-only, so callers cannot replace the load object through this interface.
        /// </summary>
        LoadsV2 Loads { get; }
        AISCDesignCode DesignCode { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool HoleDef { get; set; }
        bool ShearedEdges { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        Quantity ConnEccHrz { get; set; }
        Quantity Setback { get; set; }
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        string SeatAngle { get; set; }
        string SeatPlateMaterial { get; set; }
        /// <summary>
        /// A bool, unlike the Quantity and string members, so it is a yes/no choice for the seat
        /// angle, mirrored by TopShortSideOnBeam for the top angle.
        /// </summary>
        bool SeatShortSideOnBeam { get; set; }
        Quantity SeatC { get; set; }
        /// <summary>
        /// Both a bolt setting and a weld setting exist for this group, and the ConnectionTypes
        /// value is stored separately from them.
        /// </summary>
        ConnectionTypes SeatBoltsbeamBolted { get; set; }
        string SeatBoltsbeamBolt { get; set; }
        int SeatBoltsbeamNcol { get; set; }
        Quantity SeatBoltsbeamSpah { get; set; }
        string SeatWeldsbeamWeld { get; set; }
        int SeatWeldsbeamWeldD { get; set; }
        ConnectionTypes SeatPlateBoltsBolted { get; set; }
        string SeatPlateBoltsBolt { get; set; }
        int Nrow { get; set; }
        int SeatPlateBoltsNcol { get; set; }
        Quantity SeatPlateBoltsSpah { get; set; }
        Quantity Leh { get; set; }
        Quantity Spav { get; set; }
        Quantity Lev { get; set; }
        /// <summary>
        /// Hole type and slot direction are kept as separate pairs for the seat plate bolts and the
        /// support plate bolts.
        /// </summary>
        HoleTypes SeatPlateBoltHT { get; set; }
        SlotDirection SeatPlateBoltVertSlot { get; set; }
        HoleTypes SupportPlateBoltHT { get; set; }
        SlotDirection SupportPlateBoltVertSlot { get; set; }
        string SeatPlateWeldsWeld { get; set; }
        int SeatPlateWeldsWeldD { get; set; }
        /// <summary>
        /// Settings from here on mirror the Seat* groups for the top angle, whose placement is held
        /// as an AngleLocation value.
        /// </summary>
        AngleLocation TopAngleLocation { get; set; }
        string TopAngle { get; set; }
        string TopPlateMaterial { get; set; }
        Quantity TopC { get; set; }
        bool TopShortSideOnBeam { get; set; }
        ConnectionTypes TopBoltsbeamBolted { get; set; }
        string TopBoltsbeamBolt { get; set; }
        int TopBoltsbeamNcol { get; set; }
        Quantity TopBoltsbeamSpah { get; set; }
        Quantity TopBeamLeh { get; set; }
        Quantity TopLev { get; set; }
        /// <summary>
        /// Named without the Weld suffix that SeatWeldsbeamWeld carries, though it pairs with
        /// TopWeldsbeamWeldD the same way.
        /// </summary>
        string TopWeldsbeam { get; set; }
        int TopWeldsbeamWeldD { get; set; }
        ConnectionTypes TopPlateBoltsBolted { get; set; }
        string TopPlateBoltsBolt { get; set; }
        int TopPlateBoltsNcol { get; set; }
        Quantity TopPlateBoltsSpah { get; set; }
        Quantity TopPlateLeh { get; set; }
        Quantity TopPlateLeV { get; set; }
        string TopPlateWeldsWeld { get; set; }
        int TopPlateWeldsWeldD { get; set; }
    }
}
