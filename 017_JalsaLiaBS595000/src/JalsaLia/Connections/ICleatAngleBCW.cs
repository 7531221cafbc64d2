/*
 * Declares the inputs of a CleatAngleBCW connection as a contract derived from IConnection. Its
 * members match ICleatAngleBCF one for one, except that it adds the OppositeConnection flag and
 * its Loads is of type LoadsV2AxOpV2MmaxMLT rather than LoadsV2AxMmaxMLT. Lengths are Quantity
 * values, angles are doubles, bolt counts are ints and named parts are strings.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace JalsaLia.Connections
{
    /// <summary>
    /// Data of a CleatAngleBCW connection that CopyDataTo carries from one connection to another.
    /// </summary>
    public interface ICleatAngleBCW : IConnection
    {
        /// <summary>
        /// Loads has only a getter, so code using this interface can read the load set but cannot
        /// assign a new one.
        /// </summary>
        LoadsV2AxOpV2MmaxMLT Loads { get; }
        bool IsCorrosionExposed { get; set; }
        bool ConsiderStructuralIntegrity { get; set; }
        bool HasCLTRestraint { get; set; }
        /// <summary>
        /// OppositeConnection is the one flag this interface has beyond ICleatAngleBCF.
        /// </summary>
        bool OppositeConnection { get; set; }
        bool HoleDef { get; set; }
        bool ShearedEdges { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        Quantity MemberLength1 { get; set; }
        double SkewAngle { get; set; }
        double SlopeAngle { get; set; }
        Quantity ConnEccHrz { get; set; }
        Quantity Setback { get; set; }
        Quantity Dc1 { get; set; }
        Quantity Ct { get; set; }
        Quantity Dc2 { get; set; }
        Quantity Cb { get; set; }
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        bool ColumnEnd { get; set; }
        bool Double { get; set; }
        string Angle { get; set; }
        string CangleMaterial { get; set; }
        ConnectionPosition PosC { get; set; }
        Quantity DistTopEdge { get; set; }
        ConnectionTypes BeamPlateBoltsBolted { get; set; }
        string BeamPlateBoltsBolt { get; set; }
        /// <summary>
        /// Only the beam side bolts carry a column count; the support side group below gives rows
        /// and vertical spacing alone.
        /// </summary>
        int BeamPlateBoltsNcol { get; set; }
        int BeamPlateBoltsNrow { get; set; }
        Quantity BeamPlateBoltsSpaH { get; set; }
        Quantity BeamPlateBoltsSpaV { get; set; }
        Quantity BeamSidePlateLev { get; set; }
        Quantity BeamSidePlateLeh { get; set; }
        /// <summary>
        /// Hole type and slot direction appear once for the beam plate bolts and again for the beam
        /// side plate.
        /// </summary>
        HoleTypes BeamPlateBoltsBoltHT { get; set; }
        SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }
        HoleTypes BeamSidePlateBoltHT { get; set; }
        SlotDirection BeamSidePlateBoltVertSlot { get; set; }
        ConnectionTypes SupportPlateBoltsBolted { get; set; }
        string SupportPlateBoltsBolt { get; set; }
        int SupportPlateBoltsNrow { get; set; }
        Quantity SupportPlateBoltsSpaV { get; set; }
        Quantity SupSidePlateLev { get; set; }
        Quantity SupSidePlateLeh { get; set; }
        HoleTypes SupportPlateBoltsBoltHT { get; set; }
        SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }
        HoleTypes SupSidePlateBoltHT { get; set; }
        SlotDirection SupSidePlateBoltVertSlot { get; set; }
    }
}
