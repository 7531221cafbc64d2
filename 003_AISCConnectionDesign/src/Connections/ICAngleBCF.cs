/*
 * Declares the inputs of a connection between a beam and a support through the section named by
 * Angle, as an IConnection with a get-only LoadsV2Ax object and settable general and geometry
 * members. Geometry covers the beam, the support, the angle, and two parallel bolt-and-weld member
 * groups, one prefixed BeamPlate/BeamSide and one SupportPlate/SupSide. Unlike ICAngleBCW and
 * ICAngleBG, it has no OppositeConnection or PlateStrengthDueToTransvLoad member. It keeps
 * ColumnEnd, which ICAngleBG lacks.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    public interface ICAngleBCF :IConnection
    {
        #region Loads

        LoadsV2Ax Loads { get; }
        #endregion
        #region General
        AISCDesignCode DesignCode { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool HoleDef { get; set; }
        bool ShearedEdges { get; set; }

        #endregion

        #region Geometry
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }

        /// <summary>
        /// SkewAngle and SlopeAngle are plain doubles, so, unlike the Quantity members, no unit
        /// travels with them.
        /// </summary>
        double SkewAngle { get; set; }

        double SlopeAngle { get; set; }
        Quantity ConnEccHrz { get; set; }
        Quantity Setback { get; set; }
        /// <summary>
        /// BuiltUpIFlangePosition appears twice: here for the beam and again as
        /// SupportFlangePosition. The two positions are set independently.
        /// </summary>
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
        string Angle { get; set; }
        string CangleMaterial { get; set; }
        bool ShortSideOnBeam { get; set; }
        bool Double { get; set; }
        Quantity Length { get; set; }
        ConnectionPosition PosC { get; set; }
        Quantity DistTopEdge { get; set; }
        /// <summary>
        /// Each side pairs a ConnectionTypes member with a full set of bolt members and weld
        /// members. The bolt members are a bolt name, column and row counts, spacings, edge
        /// distances, and two hole type and slot pairs. The weld members are a weld name and an int
        /// D. All of them stay settable whatever the ConnectionTypes value is.
        /// </summary>
        ConnectionTypes BeamPlateBoltsBolted { get; set; }
        string BeamPlateBoltsBolt { get; set; }
        int BeamPlateBoltsNcol { get; set; }
        int BeamPlateBoltsNrow { get; set; }
        Quantity BeamPlateBoltsSpaH { get; set; }
        Quantity BeamPlateBoltsSpaV { get; set; }
        Quantity BeamSidePlateLev { get; set; }
        Quantity BeamSidePlateLeh { get; set; }
        HoleTypes BeamPlateBoltsBoltHT { get; set; }
        SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }
        HoleTypes BeamSidePlateBoltHT { get; set; }
        SlotDirection BeamSidePlateBoltVertSlot { get; set; }
        string BeamPlateWeldsWeld { get; set; }
        int BeamPlateWeldsWeldD { get; set; }

        /// <summary>
        /// Mirrors the beam-side group member for member, with SupportPlate and SupSide prefixes in
        /// place of BeamPlate and BeamSide.
        /// </summary>
        ConnectionTypes SupportPlateBoltsBolted { get; set; }
        string SupportPlateBoltsBolt { get; set; }
        int SupportPlateBoltsNcol { get; set; }
        int SupportPlateBoltsNrow { get; set; }
        Quantity SupportPlateBoltsSpaH { get; set; }
        Quantity SupportPlateBoltsSpaV { get; set; }
        Quantity SupSidePlateLev { get; set; }
        Quantity SupSidePlateLeh { get; set; }
        HoleTypes SupportPlateBoltsBoltHT { get; set; }
        SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }
        HoleTypes SupSidePlateBoltHT { get; set; }
        SlotDirection SupSidePlateBoltVertSlot { get; set; }
        string SupportPlateWeldsWeld { get; set; }
        int SupportPlateWeldsWeldD { get; set; }
        #endregion
    }
}
