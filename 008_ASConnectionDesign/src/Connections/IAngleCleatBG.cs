/*
 * Declares, on top of IConnection, the settable properties of a connection whose beam meets a
 * girder-type support. It carries the same design options, beam and support data, angle, and
 * per-side bolt and weld groups as IAngleCleatBCW, with an alignment value and a top-distance
 * quantity in place of ColumnEnd. Values are exchanged member by member through the setters, while
 * Loads is read-only.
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
    public interface IAngleCleatBG : IConnection
    {
        /// <summary>
        /// Loads has only a getter, so assigning through this interface can never replace the
        /// target's loads object.
        /// </summary>
        LoadsV2AxOpV2 Loads { get; }
        bool OppositeConnection { get; set; }
        ElementEdgeType EdgeType { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        WeldingCategory WeldCategory { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        /// <summary>
        /// centered and DistTopGirder exist only here, while ColumnEnd appears only in
        /// IAngleCleatBCW; every other member matches that interface in name and type. The
        /// lower-case name is part of the contract and must be used as written.
        /// </summary>
        SteelFrameConnectionElements.GirderBeamAlignment centered { get; set; }
        Bentley.Structural.Units.Quantity DistTopGirder { get; set; }
        /// <summary>
        /// Both angles are doubles with no unit attached, unlike the Quantity members, so the unit
        /// convention lies outside this contract.
        /// </summary>
        double SkewAngle { get; set; }
        double SlopeAngle { get; set; }
        Bentley.Structural.Units.Quantity ConnEccHrz { get; set; }
        Bentley.Structural.Units.Quantity Setback { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        ConnectionDesignFramework.Database.SectionRotationAngle Rotation { get; set; }
        Bentley.Structural.Units.Quantity Dc1 { get; set; }
        Bentley.Structural.Units.Quantity Ct { get; set; }
        Bentley.Structural.Units.Quantity Dc2 { get; set; }
        Bentley.Structural.Units.Quantity Cb { get; set; }
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        string Angle { get; set; }
        string CangleMaterial { get; set; }
        bool ShortSideOnBeam { get; set; }
        bool Double { get; set; }
        Bentley.Structural.Units.Quantity Length { get; set; }
        SteelFrameConnectionElements.ConnectionPosition PosC { get; set; }
        Bentley.Structural.Units.Quantity BoltDistanceToTopBeamFlange { get; set; }
        SteelFrameConnectionElements.ConnectionTypes BeamPlateBoltsBolted { get; set; }
        string BeamPlateBoltsBolt { get; set; }
        /// <summary>
        /// The bolt counts are ints with no range enforced by the interface, so zero or negative
        /// values are not ruled out here.
        /// </summary>
        int BeamPlateBoltsNcol { get; set; }
        int BeamPlateBoltsNrow { get; set; }
        Bentley.Structural.Units.Quantity BeamPlateBoltsSpaH { get; set; }
        Bentley.Structural.Units.Quantity BeamPlateBoltsSpaV { get; set; }
        Bentley.Structural.Units.Quantity BeamSidePlateLev { get; set; }
        Bentley.Structural.Units.Quantity BeamSidePlateLeh { get; set; }
        /// <summary>
        /// The bolt-group hole settings and the side-plate hole settings are separate pairs, so
        /// copying one does not set the other.
        /// </summary>
        HoleTypes BeamPlateBoltsBoltHT { get; set; }
        SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }
        HoleTypes BeamSidePlateBoltHT { get; set; }
        SlotDirection BeamSidePlateBoltVertSlot { get; set; }
        string BeamPlateWeldsWeld { get; set; }
        Bentley.Structural.Units.Quantity BeamPlateWeldsWeldSize { get; set; }
        /// <summary>
        /// The support-side members repeat the beam-side set, with SupSidePlate naming the
        /// edge-distance and side-plate hole members.
        /// </summary>
        SteelFrameConnectionElements.ConnectionTypes SupportPlateBoltsBolted { get; set; }
        string SupportPlateBoltsBolt { get; set; }
        int SupportPlateBoltsNcol { get; set; }
        int SupportPlateBoltsNrow { get; set; }
        Bentley.Structural.Units.Quantity SupportPlateBoltsSpaH { get; set; }
        Bentley.Structural.Units.Quantity SupportPlateBoltsSpaV { get; set; }
        Bentley.Structural.Units.Quantity SupSidePlateLev { get; set; }
        Bentley.Structural.Units.Quantity SupSidePlateLeh { get; set; }
        HoleTypes SupportPlateBoltsBoltHT { get; set; }
        SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }
        HoleTypes SupSidePlateBoltHT { get; set; }
        SlotDirection SupSidePlateBoltVertSlot { get; set; }
        string SupportPlateWeldsWeld { get; set; }
        Bentley.Structural.Units.Quantity SupportPlateWeldsWeldSize { get; set; }
    }
}
