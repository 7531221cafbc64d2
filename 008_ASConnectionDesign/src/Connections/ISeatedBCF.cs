/*
 * Declares the inputs of a seated connection as one interface that extends IConnection, so a copy
 * to another target can assign each member in turn. The inputs cover the beam, the support, a seat
 * built from either angle members or tee plate members, the bolts or weld that fix it to the
 * support, the bolts along the beam, and a top angle. Every input has a setter. Loads is get-only,
 * so its table is filled in place. ISeatedBCW declares the same members, apart from its load type
 * and an OppositeConnection flag.
 */
using ASConnectionDesign.LanguageStrings;
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using DxfDrawing;
using General.Core;
using General.DataRepository;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System.Collections.Generic;
using System.Linq;
using System;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The members the connection's copy path reads from and writes to its target.
    /// </summary>
    public interface ISeatedBCF : IConnection
    {
        /// <summary>
        /// Get-only: the LoadsV2 table can be edited through this interface but never replaced.
        /// </summary>
        LoadsV2 Loads { get; }
        ElementEdgeType EdgeType { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        WeldingCategory WeldCategory { get; set; }
        string BeamSection { get; set; }
        string BeamMaterial { get; set; }
        Quantity HorizontalEccentricity { get; set; }
        Quantity Setback { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        string SupportSection { get; set; }
        string SupportMaterial { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        bool ColumnEnd { get; set; }
        /// <summary>
        /// The seat angle members and the tee plate members are both always present, and nothing in
        /// the interface ties either group to the connector type.
        /// </summary>
        SeatConnectorType ConnectorType { get; set; }
        string SeatAngleSection { get; set; }
        string SeatAngleMaterial { get; set; }
        bool AngleShortSideOnBeam { get; set; }
        Quantity AngleLengthWhenWelded { get; set; }
        bool HasAngleStiffener { get; set; }
        Quantity StiffenerThickness { get; set; }
        string SeatStiffenerMaterial { get; set; }
        string SeatStiffenerWeldToPlate { get; set; }
        Quantity SeatStiffenerWeldSize { get; set; }
        Quantity TeeSeatPlateWidth { get; set; }
        Quantity TeeSeatPlateLength { get; set; }
        Quantity TeeSeatPlateThickness { get; set; }
        Quantity TeePlateVerticalDepth { get; set; }
        Quantity TeePlateVerticalThickness { get; set; }
        /// <summary>
        /// The support connection type sits beside a full bolt group and a weld, each with its own
        /// members.
        /// </summary>
        ConnectionTypes SupportConnectionType { get; set; }
        string SupportBolts { get; set; }
        /// <summary>
        /// The bolt row and column counts are ints, and the spacings are Quantity values.
        /// </summary>
        int SupportBoltsNrow { get; set; }
        int SupportBoltsNcol { get; set; }
        Quantity SupportBoltsSpaH { get; set; }
        Quantity SupportBoltsSpaV { get; set; }
        /// <summary>
        /// The angle's support bolts have their own edge distances and hole and slot settings,
        /// which are separate from the general support bolt hole settings two members below.
        /// </summary>
        Quantity AngleSupportBoltsLeH { get; set; }
        Quantity AngleSupportBoltsLeV { get; set; }
        HoleTypes AngleSupportBoltsHoleType { get; set; }
        SlotDirection AngleSupportBoltsVertSlot { get; set; }
        HoleTypes SupportBoltsHoleType { get; set; }
        SlotDirection SupportBoltsVertSlot { get; set; }
        string SupportWeld { get; set; }
        Quantity SupportWeldSize { get; set; }
        string BeamBolts { get; set; }
        Quantity BeamBoltsSpaH { get; set; }
        /// <summary>
        /// From here the top angle has its own section, material and length. Each of its legs, one
        /// on the beam and one on the support, then has a connection type followed by bolt and weld
        /// members in the same order.
        /// </summary>
        AngleLocation TopAngleLocation { get; set; }
        string TopAngleSection { get; set; }
        string TopAngleMaterial { get; set; }
        Quantity TopAngleLengthWhenWelded { get; set; }
        bool TopAngleShortSideOnBeam { get; set; }
        ConnectionTypes TopAngleBeamConnectionType { get; set; }
        string TopAngleBeamBolts { get; set; }
        int TopAngleBeamBoltsNcol { get; set; }
        Quantity TopAngleBeamBoltsSpaH { get; set; }
        Quantity TopAngleBeamBoltsLeH { get; set; }
        Quantity TopAngleBeamBoltsLeV { get; set; }
        string TopAngleBeamWeld { get; set; }
        Quantity TopAngleBeamWeldSize { get; set; }
        ConnectionTypes TopAngleSupportConnectionType { get; set; }
        string TopAngleSupportBolts { get; set; }
        int TopAngleSupportBoltsNcol { get; set; }
        Quantity TopAngleSupportBoltsSpaH { get; set; }
        Quantity TopAngleSupportBoltsLeH { get; set; }
        Quantity TopAngleSupportBoltsLeV { get; set; }
        string TopAngleSupportWeld { get; set; }
        Quantity TopAngleSupportWeldSize { get; set; }
    }
}
