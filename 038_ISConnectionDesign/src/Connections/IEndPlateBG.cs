/*
 * Declares the beam-to-girder end plate contract on top of IConnection. It shares most members
 * with the column-web variant, including OppositeConnection and the LoadsV2AxOpV2 table. It has no
 * SlopeAngle or ColumnEnd and adds centered and DistTopGirder. All members but Loads are
 * read-write.
 */
using System;
using System.Collections.Generic;
using General.Core;
using General.DataRepository;
using General.Data;
using ISConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using Bentley.Structural.Units;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using ConnectionDesignFramework;
using MathExtensions;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// Inputs of a simple end plate joining a beam to a girder: the load table and the inputs EndPlateBG copies from one connection to another.
    /// </summary>
    public interface IEndPlateBG : IConnection
    {
        /// <summary>
        /// Get-only; callers edit its rows, not the reference.
        /// </summary>
        LoadsV2AxOpV2 Loads { get; }
        bool FieldFabrication { get; set; }
        bool ShearPlanePassesThroughBoltThreads { get; set; }
        bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool OppositeConnection { get; set; }
        bool ConsiderSlipResistanceAtSupport { get; set; }
        SlipResistanceLimitState SlipLimitState { get; set; }
        double FrictionCoefficient { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        Quantity MemberLength1 { get; set; }
        /// <summary>
        /// SkewAngle is a double, not Quantity, so its unit is not carried with the value; no slope
        /// angle is declared for this variant.
        /// </summary>
        double SkewAngle { get; set; }
        Quantity ConnEccHrz { get; set; }
        /// <summary>
        /// The lower-case name is part of the contract; renaming it breaks every implementer and
        /// caller.
        /// </summary>
        GirderBeamAlignment centered { get; set; }
        Quantity DistTopGirder { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        SectionRotationAngle Rotation { get; set; }
        Quantity Dc1 { get; set; }
        Quantity Ct { get; set; }
        Quantity Dc2 { get; set; }
        Quantity Cb { get; set; }
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        bool FullDepthEndPlate { get; set; }
        Quantity tp { get; set; }
        string EndPlateMaterial { get; set; }
        Quantity FlushExtensionDistance { get; set; }
        ConnectionPosition PosC { get; set; }
        Quantity DistTopEdge { get; set; }
        string EndPlateWeldsWeld { get; set; }
        Quantity EndPlateWeldsWeldSize { get; set; }
        string Bolt { get; set; }
        /// <summary>
        /// Nrow is an int whose range this interface does not limit; the spacings and edge
        /// distances around it are Quantity values.
        /// </summary>
        int Nrow { get; set; }
        Quantity SpaH { get; set; }
        Quantity InnerTopBoltBeamFlangeDistance { get; set; }
        Quantity SpaV { get; set; }
        Quantity Lev { get; set; }
        Quantity Leh { get; set; }
        /// <summary>
        /// Support-side and end-plate holes each get their own hole type and slot direction.
        /// </summary>
        HoleTypes SupportPlateBoltHT { get; set; }
        SlotDirection SupportPlateBoltVertSlot { get; set; }
        HoleTypes EndPlateBoltHT { get; set; }
        SlotDirection EndPlateBoltVertSlot { get; set; }
    }
}
