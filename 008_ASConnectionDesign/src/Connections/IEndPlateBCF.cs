using ConnectionDesignFramework.Registry;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using System.Collections.Generic;
using System;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The members the connection's copy path reads from its target.
    /// </summary>
    public interface IEndPlateBCF : IConnection
    {
        LoadsV2Ax Loads { get; }
        ElementEdgeType EdgeType { get; set; }
        Boolean IsCorrosionExposed { get; set; }
        Boolean ThreadsIncludedInShearPlane { get; set; }
        WeldingCategory WeldCategory { get; set; }
        String BeamSection { get; set; }
        String BeamPlateMaterial { get; set; }
        Quantity MemberLength1 { get; set; }
        Double SkewAngle { get; set; }
        Double SlopeAngle { get; set; }
        Quantity ConnEccHrz { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        SectionRotationAngle Rotation { get; set; }
        Quantity Dc1 { get; set; }
        Quantity Ct { get; set; }
        Quantity Dc2 { get; set; }
        Quantity Cb { get; set; }
        String SupportSection { get; set; }
        String SupportPlateMaterial { get; set; }
        Boolean ColumnEnd { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        PlateComponentType PlateType { get; set; }
        Boolean FullDepthEndPlate { get; set; }
        Quantity tp { get; set; }
        String EndPlateMaterial { get; set; }
        Quantity FlushExtensionDistance { get; set; }
        ConnectionPosition PosC { get; set; }
        Quantity BoltDistanceToTopBeamFlange { get; set; }
        String EndPlateWeldsWeld { get; set; }
        Quantity EndPlateWeldsWeldSize { get; set; }
        String Bolt { get; set; }
        Int32 Nrow { get; set; }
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
