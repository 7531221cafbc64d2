/*
 * Declares the inputs of an end plate connection as an extension of IConnection. It has a
 * read-only loads object, design option flags, and then the beam, support, end plate, weld and
 * bolt settings. Sizes are Quantity values, the two angles are doubles and the row count Nrow is
 * an int.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.Connections
{
    public interface IEndPlateBCF:IConnection
    {
        LoadsV2Ax Loads { get; }
        bool MinimumDesignActions { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        ElementEdgeType EdgeType { get; set; }
        bool IsCorrosionExposed { get; set; }
        WeldingCategory WeldCategory { get; set; }
        //EndPlateBCF.DataModel
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        Quantity MemberLength1 { get; set; }
        double SkewAngle { get; set; }
        double SlopeAngle { get; set; }
        Quantity ConnEccHrz { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        SectionRotationAngle Rotation { get; set; }
        /// <summary>
        /// Dc1, Ct, Dc2 and Cb are also declared in IEndPlateBCW and IEndPlateBG, but no shared
        /// interface carries them, so each contract must be read through its own type.
        /// </summary>
        Quantity Dc1 { get; set; }
        Quantity Ct { get; set; }
        Quantity Dc2 { get; set; }
        Quantity Cb { get; set; }
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        bool ColumnEnd { get; set; }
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
        /// <summary>
        /// Hole type and slot direction are kept apart for the support plate bolts and the end
        /// plate bolts, so the two sides can differ.
        /// </summary>
        HoleTypes SupportPlateBoltHT { get; set; }
        SlotDirection SupportPlateBoltVertSlot { get; set; }
        HoleTypes EndPlateBoltHT { get; set; }
        SlotDirection EndPlateBoltVertSlot { get; set; }

    }
}
