/*
 * Defines, on top of IConnection, all inputs of one connection type as properties: loads, design
 * code and surface flags, beam and support sections and materials, offsets and plate dimensions.
 * These are followed by a beam-side and a support-side group of bolt, hole, slot and weld settings
 * that mirror each other. Loads is the only read-only member; every other property can be both
 * read and written. Lengths and spacings are Quantity values that carry units, counts are
 * integers, and sections, materials, bolts and welds are named by strings.
 */
using ConnectionDesignFramework.Framework;
using System;
using System.Linq;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    public interface IBPlateBCF : IConnection
    {
        /// <summary>
        /// Converts Loads into LoadsV2
        /// </summary>
        /// <returns></returns>
        LoadsV2 Loads { get; }

        /// <summary>
        /// Gets or sets the design code.
        /// </summary>
        /// <value>The design code.</value>
        AISCDesignCode DesignCode { get; set; }

        /// <summary>
        /// Gets or sets whether plates/bolts are to be considered as corrosion exposed
        /// </summary>
        bool IsCorrosionExposed { get; set; }
        bool HoleDef { get; set; } //holes All from Top Bolt Gauge Plate
        bool ShearedEdges { get; set; }

        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }

        /// <summary>
        /// SkewAngle is a bare double without a unit, unlike the Quantity lengths around it.
        /// </summary>
        double SkewAngle { get; set; }
        Quantity ConnEccHrz { get; set; }
        Quantity Setback { get; set; }

        Quantity Dc1 { get; set; }
        Quantity Ct { get; set; }


        Quantity Dc2 { get; set; }
        Quantity Cb { get; set; }

        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        string CangleMaterial { get; set; }
        bool SumEcc { get; set; }
        bool Double { get; set; }
        Quantity Length { get; set; }
        Quantity BPlatetp { get; set; }
        Quantity RadioCur { get; set; }
        ConnectionPosition PosC { get; set; }
        Quantity DistTopEdge { get; set; }
        /// <summary>
        /// Beam-side bolt group: connection type, bolt name, column and row counts, and horizontal
        /// and vertical spacing; the support side repeats this set from SupportPlateBoltsBolted on.
        /// </summary>
        ConnectionTypes BeamPlateBoltsBolted { get; set; }
        string BeamPlateBoltsBolt { get; set; }
        Int32 BeamPlateBoltsNcol { get; set; }
        Int32 BeamPlateBoltsNrow { get; set; }
        Quantity BeamPlateBoltsSpaH { get; set; }
        Quantity BeamPlateBoltsSpaV { get; set; }
        Quantity BeamSidePlateLev { get; set; }
        Quantity BeamSidePlateLehRight { get; set; }
        Quantity BeamSidePlateaBeam { get; set; }
        Quantity BPlatebBright { get; set; }
        /// <summary>
        /// Hole type and slot direction are set separately for the beam plate bolts and the beam
        /// side plate, so the two may differ.
        /// </summary>
        HoleTypes BeamPlateBoltsBoltHT { get; set; }
        SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }
        HoleTypes BeamSidePlateBoltHT { get; set; }
        SlotDirection BeamSidePlateBoltVertSlot { get; set; }
        Quantity BeamHrzFilletLength { get; set; }
        string BeamPlateWeldsWeld { get; set; }
        Int32 BeamPlateWeldsWeldD { get; set; }
        ConnectionTypes SupportPlateBoltsBolted { get; set; }
        string SupportPlateBoltsBolt { get; set; }

        /// <summary>
        /// int and Int32 name the same type, so these counts match the beam-side ones.
        /// </summary>
        int SupportPlateBoltsNcol { get; set; }
        int SupportPlateBoltsNrow { get; set; }
        Quantity SupportPlateBoltsSpaH { get; set; }
        Quantity SupportPlateBoltsSpaV { get; set; }
        /// <summary>
        /// Support-side names use both Sup and Supp prefixes; interface members bind by exact name,
        /// so implementers must copy each spelling as written.
        /// </summary>
        Quantity SupSidePlateLev { get; set; }
        Quantity SuppSidePlateLehRight { get; set; }
        Quantity SupSidePlateAright { get; set; }
        Quantity BentPlateWeldedDistanceToBeam { get; set; }
        HoleTypes SupportPlateBoltsBoltHT { get; set; }
        SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }
        HoleTypes SupSidePlateBoltHT { get; set; }
        SlotDirection SupSidePlateBoltVertSlot { get; set; }
        string SupportPlateWeldsWeld { get; set; }
        int SupportPlateWeldsWeldD { get; set; }
        Quantity SuppHrzFilletLength { get; set; }
    }
}
