/*
 * Declares the FlangeCoverPlateBS contract on top of IConnection. It holds a LoadsM3M2Ax load
 * table, design switches and one beam section, plus separate top and bottom flange plate sizes.
 * One bolt specification is shared, with edge distances and hole types set for each plate, and a
 * weld name closes the list. All members but Loads are read-write.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// Inputs of FlangeCoverPlateBS: the load table and the inputs it copies from one connection to another.
    /// </summary>
    public interface IFlangeCoverPlateBS : IConnection
    {
        LoadsM3M2Ax Loads { get; }
        bool ShearPlanePassesThroughBoltThreads { get; set; }
        bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }
        bool ShearedEdges { get; set; }
        bool IsCorrosionExposed { get; set; }
        /// <summary>
        /// Named for slip at the beam, where the end plate interfaces name the support.
        /// </summary>
        bool ConsiderSlipResistanceAtBeam { get; set; }
        SlipResistanceLimitState SlipLimitState { get; set; }
        double FrictionCoefficient { get; set; }
        bool BeamFlangesCarryWholeMoment { get; set; }
        string Section { get; set; }
        string BeamPlateMaterial { get; set; }
        Quantity Setback { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        SectionRotationAngle Rotation { get; set; }
        bool HasDoublePlate { get; set; }
        string TopFPlateMaterial { get; set; }
        /// <summary>
        /// Top and bottom plates each get their own length, width and thickness, so they can differ
        /// in size.
        /// </summary>
        Quantity TopFPlateL { get; set; }
        Quantity TopFPlateB { get; set; }
        Quantity TopFPlateTp { get; set; }
        Quantity BottomFPlateL { get; set; }
        Quantity BottomFPlateB { get; set; }
        Quantity BottomFPlateTp { get; set; }
        /// <summary>
        /// One bolt type, row count and spacing pair serve both plates, while the edge distances
        /// and ef values below are set per plate.
        /// </summary>
        ConnectionTypes FPlatedBeamPlateBoltsBolted { get; set; }
        string FPlatedBeamPlateBoltsBolt { get; set; }
        int FPlatedBeamPlateBoltsNrow { get; set; }
        Quantity FPlatedBeamPlateBoltsSpah { get; set; }
        Quantity FPlatedBeamPlateBoltsSpav { get; set; }
        Quantity FPlatedTopFPlateLev { get; set; }
        Quantity FPlatedTopFPlateLeh { get; set; }
        Quantity FPlatedTopef { get; set; }
        Quantity FPlatedBottomFPlateLev { get; set; }
        Quantity FPlatedBottomFPlateLeh { get; set; }
        Quantity FPlatedBotef { get; set; }
        /// <summary>
        /// Hole type and slot direction are set for the beam plate and for each flange plate
        /// separately.
        /// </summary>
        HoleTypes FPBeamPlateBoltsBoltHT { get; set; }
        SlotDirection FPBeamPlateBoltsBoltVertSlot { get; set; }
        HoleTypes TopFPlateBoltsBoltHT { get; set; }
        SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }
        HoleTypes BottomFPlateBoltsBoltHT { get; set; }
        SlotDirection BottomFPlateBoltsBoltVertSlot { get; set; }
        string PlateWeldsWeld { get; set; }
    }
}
