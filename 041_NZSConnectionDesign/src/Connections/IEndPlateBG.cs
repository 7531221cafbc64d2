/*
 * Declares the inputs of an end plate connection as an extension of IConnection, close to
 * IEndPlateBCW and sharing its LoadsV2AxOpV2 loads type and opposite-connection members. It has no
 * SlopeAngle and no ColumnEnd, and it adds the centered alignment value and DistTopGirder. Sizes
 * are Quantity values, the skew angle is a double and choices are enums.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.Connections
{
    public interface IEndPlateBG:IConnection
    {
        LoadsV2AxOpV2 Loads { get; }
        bool MinimumDesignActions { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        ElementEdgeType EdgeType { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool OppositeConnection { get; set; }
        Quantity OppositeShearConnectionLength { get; set; }
        WeldingCategory WeldCategory { get; set; }
        //For EndPlateBG.DataModel
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        Quantity MemberLength1 { get; set; }
        double SkewAngle { get; set; }
        Quantity ConnEccHrz { get; set; }
        /// <summary>
        /// The member name is lower case, centered, so implementations and callers must use that
        /// exact spelling; its type is the GirderBeamAlignment enum rather than a bool.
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
        Quantity tp { get; set; }
        string EndPlateMaterial { get; set; }
        ConnectionPosition PosC { get; set; }
        Quantity BoltDistanceToTopBeamFlange { get; set; }
        string EndPlateWeldsWeld { get; set; }
        Quantity EndPlateWeldsWeldSize { get; set; }
        string Bolt { get; set; }
        int Nrow { get; set; }
        Quantity SpaH { get; set; }
        Quantity SpaV { get; set; }
        Quantity Lev { get; set; }
        Quantity Leh { get; set; }
        HoleTypes SupportPlateBoltHT { get; set; }
        SlotDirection SupportPlateBoltVertSlot { get; set; }
        HoleTypes EndPlateBoltHT { get; set; }
        SlotDirection EndPlateBoltVertSlot { get; set; }

    }
}
