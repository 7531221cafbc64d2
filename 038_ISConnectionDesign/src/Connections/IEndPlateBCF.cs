/*
 * Declares what a beam-to-column-flange end plate connection exposes on top of IConnection: a load
 * table, design switches, beam and support geometry, plate, weld, and a bolt pattern with hole
 * types for each side. Every member but Loads is read-write, so code holding only this interface
 * can set any input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Bentley.Structural.Units;
using General.Core;
using General.DataRepository;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using MathExtensions;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// Inputs of a simple end plate joining a beam to a column flange: the load table and the inputs EndPlateBCF copies from one connection to another.
    /// </summary>
    public interface IEndPlateBCF : IConnection
    {
        /// <summary>
        /// Get-only, so callers edit load cases through the table itself and cannot replace it;
        /// this variant uses LoadsV2Ax, while the column-web and girder variants use LoadsV2AxOpV2.
        /// </summary>
        LoadsV2Ax Loads { get; }
        bool FieldFabrication { get; set; }
        bool ShearPlanePassesThroughBoltThreads { get; set; }
        bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ConsiderSlipResistanceAtSupport { get; set; }
        SlipResistanceLimitState SlipLimitState { get; set; }
        double FrictionCoefficient { get; set; }
        /// <summary>
        /// Section, material, bolt and weld choices are plain strings; nothing in this interface
        /// checks them against a catalogue.
        /// </summary>
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        Quantity MemberLength1 { get; set; }
        /// <summary>
        /// Both angles are doubles, not Quantity, so no unit travels with them.
        /// </summary>
        double SkewAngle { get; set; }
        double SlopeAngle { get; set; }
        Quantity ConnEccHrz { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        SectionRotationAngle Rotation { get; set; }
        Quantity Dc1 { get; set; }
        Quantity Ct { get; set; }
        Quantity Dc2 { get; set; }
        Quantity Cb { get; set; }
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        bool ColumnEnd { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        bool FullDepthEndPlate { get; set; }
        Quantity tp { get; set; }
        string EndPlateMaterial { get; set; }
        Quantity FlushExtensionDistance { get; set; }
        ConnectionPosition PosC { get; set; }
        Quantity DistTopEdge { get; set; }
        string EndPlateWeldsWeld { get; set; }
        Quantity EndPlateWeldsWeldSize { get; set; }
        /// <summary>
        /// Nrow is an int with no range enforced here; the spacings and edge distances beside it
        /// are Quantity values.
        /// </summary>
        string Bolt { get; set; }
        int Nrow { get; set; }
        Quantity SpaH { get; set; }
        Quantity InnerTopBoltBeamFlangeDistance { get; set; }
        Quantity SpaV { get; set; }
        Quantity Lev { get; set; }
        Quantity Leh { get; set; }
        HoleTypes SupportPlateBoltHT { get; set; }
        SlotDirection SupportPlateBoltVertSlot { get; set; }
        HoleTypes EndPlateBoltHT { get; set; }
        SlotDirection EndPlateBoltVertSlot { get; set; }
    }
}
