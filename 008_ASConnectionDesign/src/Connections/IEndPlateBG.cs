/*
 * Exposes an end plate connection's opposite-connection options, beam alignment and position,
 * support, plate, weld and bolt settings as get/set members. Its LoadsV2AxOpV2 loads can only be
 * read. Code written against it can copy a configuration between implementers member by member in
 * any order.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The members the connection's copy path reads from its target.
    /// </summary>
    public interface IEndPlateBG : IConnection
    {
        ElementEdgeType EdgeType { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        bool OppositeConnection { get; set; }
        Quantity OppositeShearConnectionLength { get; set; }
        WeldingCategory WeldCategory { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        Quantity MemberLength1 { get; set; }
        /// <summary>
        /// SkewAngle is a plain double, so no unit travels with it, and this interface declares no
        /// slope angle.
        /// </summary>
        double SkewAngle { get; set; }
        Quantity ConnEccHrz { get; set; }
        /// <summary>
        /// The lower-case centered member takes a GirderBeamAlignment value and sits beside
        /// DistTopGirder. The two are set independently of each other.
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
        PlateComponentType PlateType { get; set; }
        bool FullDepthEndPlate { get; set; }
        Quantity tp { get; set; }
        string EndPlateMaterial { get; set; }
        Quantity FlushExtensionDistance { get; set; }
        ConnectionPosition PosC { get; set; }
        Quantity BoltDistanceToTopBeamFlange { get; set; }
        string EndPlateWeldsWeld { get; set; }
        Quantity EndPlateWeldsWeldSize { get; set; }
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
        /// <summary>
        /// Loads is get-only, so moving loads through this interface means acting on the returned
        /// object rather than replacing it.
        /// </summary>
        LoadsV2AxOpV2 Loads { get; }
    }
}
