/*
 * Declares the inputs of a web side plate connection to a girder as one interface that extends
 * IConnection. It repeats the members of IWebSidePlateBCW and adds an alignment value and a
 * distance from the girder top. It has no ColumnEnd member. Every input can be read and written,
 * while Loads, a LoadsV2AxOpV2 table, is get-only and is filled in place.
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
    public interface IWebSidePlateBG : IConnection
    {
        ElementEdgeType EdgeType { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        bool OppositeConnection { get; set; }
        Quantity OppositeShearConnectionLength { get; set; }
        bool ConsiderSlipResistanceAtBeam { get; set; }
        /// <summary>
        /// The friction coefficient is a bare double that sits beside the slip flag.
        /// </summary>
        double FrictionCoefficient { get; set; }
        WeldingCategory WeldCategory { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        Quantity MemberLength1 { get; set; }
        double SkewAngle { get; set; }
        double slopeAngle { get; set; }
        Quantity ConnEcc { get; set; }
        Quantity Setback { get; set; }
        bool IsBeamEndInsideSupport { get; set; }
        bool StiffenPlate { get; set; }
        /// <summary>
        /// centered holds a GirderBeamAlignment value, not a bool. Like slopeAngle, it is spelled
        /// in lower case and implementers must match that exactly.
        /// </summary>
        GirderBeamAlignment centered { get; set; }
        /// <summary>
        /// The distance from the girder top is a Quantity that is kept apart from the alignment
        /// value.
        /// </summary>
        Quantity DistTopGirder { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        SectionRotationAngle Rotation { get; set; }
        Quantity dc1 { get; set; }
        Quantity ct { get; set; }
        Quantity dc2 { get; set; }
        Quantity cb { get; set; }
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        /// <summary>
        /// Unlike the other two web side plate interfaces, there is no ColumnEnd flag before the
        /// support flange position.
        /// </summary>
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        Quantity plateTp { get; set; }
        string PlateMaterial { get; set; }
        PlateComponentType PlateType { get; set; }
        ConnectionPosition PosC { get; set; }
        string Bolt { get; set; }
        Quantity DistBeamTopFirstBoltsRow { get; set; }
        Quantity A { get; set; }
        /// <summary>
        /// Nrow and Ncol are int counts, and SpaH, SpaV, Lev and Leh are Quantity values.
        /// </summary>
        int Nrow { get; set; }
        int Ncol { get; set; }
        Quantity SpaH { get; set; }
        Quantity SpaV { get; set; }
        Quantity Lev { get; set; }
        Quantity Leh { get; set; }
        HoleTypes PlateBoltsHT { get; set; }
        SlotDirection PlateBoltsVertSlot { get; set; }
        HoleTypes BeamPlateBoltsHT { get; set; }
        SlotDirection BeamPlateBoltsVertSlot { get; set; }
        string Weld { get; set; }
        Quantity WeldSize { get; set; }
        /// <summary>
        /// Get-only, so a copy writes into the existing LoadsV2AxOpV2 object.
        /// </summary>
        LoadsV2AxOpV2 Loads { get; }
    }
}
