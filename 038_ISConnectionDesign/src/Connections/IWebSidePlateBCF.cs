/*
 * Declares the inputs as read-write properties and exposes the LoadsV2Ax table read-only. These
 * cover design flags, the beam with its length, skew, slope and eccentricity, the support, the
 * plate, one bolt group and a single weld. Some members have lower-case names such as slopeAngle
 * and plateTp. Interface members are case-sensitive, so implementers must spell them exactly.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// Inputs of a web side plate joining a beam to a column flange: the load table and the inputs WebSidePlateBCF copies from one connection to another.
    /// </summary>
    public interface IWebSidePlateBCF : IConnection
    {
        LoadsV2Ax Loads { get; }
        bool ShearPlanePassesThroughBoltThreads { get; set; }
        bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }
        bool ShearedEdges { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ConsiderSlipResistanceAtBeam { get; set; }
        SlipResistanceLimitState SlipLimitState { get; set; }
        double FrictionCoefficient { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        Quantity MemberLength1 { get; set; }
        /// <summary>
        /// SkewAngle and slopeAngle are doubles whose type carries no unit, unlike the Quantity
        /// lengths around them.
        /// </summary>
        double SkewAngle { get; set; }
        double slopeAngle { get; set; }
        Quantity ConnEcc { get; set; }
        Quantity Setback { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        SectionRotationAngle Rotation { get; set; }
        Quantity dc1 { get; set; }
        Quantity ct { get; set; }
        Quantity dc2 { get; set; }
        Quantity cb { get; set; }
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        bool ColumnEnd { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        Quantity plateTp { get; set; }
        string PlateMaterial { get; set; }
        ConnectionPosition PosC { get; set; }
        Quantity DistTopPlateEdge { get; set; }
        /// <summary>
        /// One bolt group with Nrow and Ncol is declared. Its hole type and slot direction appear
        /// twice, once under PlateBolts and once under BeamPlateBolts.
        /// </summary>
        string Bolt { get; set; }
        int Nrow { get; set; }
        int Ncol { get; set; }
        Quantity SpaV { get; set; }
        Quantity SpaH { get; set; }
        Quantity Lev { get; set; }
        Quantity Leh { get; set; }
        Quantity A { get; set; }
        HoleTypes PlateBoltsHT { get; set; }
        SlotDirection PlateBoltsVertSlot { get; set; }
        HoleTypes BeamPlateBoltsHT { get; set; }
        SlotDirection BeamPlateBoltsVertSlot { get; set; }
        /// <summary>
        /// Weld and WeldSize are the only weld inputs here: one string choice and one Quantity.
        /// </summary>
        string Weld { get; set; }
        Quantity WeldSize { get; set; }
    }
}
