/*
 * Declares every setting of a flange plate connection as one interface that extends IConnection,
 * so code that copies one connection into another can work through these members alone. Every
 * design input has both a getter and a setter. The top and bottom plates each get their own
 * parallel group of size, edge distance, hole, slot and weld members. Only Loads has no setter, so
 * the load table is reached through the object the connection already holds.
 */
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using SteelFrameConnectionElements;
using System.Collections.Generic;
using System.Linq;
using System;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The members the connection's copy path reads from and writes to its target.
    /// </summary>
    public interface IFlangePlateBCW : IConnection
    {
        ElementEdgeType EdgeType { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        WeldingCategory WeldCategory { get; set; }
        bool HasOppositeConnection { get; set; }
        /// <summary>
        /// Sections, materials, bolts and welds are held as plain strings, while lengths, distances
        /// and sizes are Quantity values rather than bare doubles.
        /// </summary>
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        Quantity Setback { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        bool ColumnEnd { get; set; }
        ConnectionTypes BeamConnectionType { get; set; }
        string FlangePlateMaterial { get; set; }
        PlateComponentType PlateType { get; set; }
        string BoltsBeam { get; set; }
        Quantity FlangePlateDistToBeamEdge { get; set; }
        HoleTypes BeamHoleType { get; set; }
        SlotDirection BeamVertSlot { get; set; }
        /// <summary>
        /// The row count is a plain int, while the two spacings that follow are Quantity values.
        /// </summary>
        int FlangePlateBeamNrow { get; set; }
        Quantity FlangePlateBeamSpaH { get; set; }
        Quantity FlangePlateBeamSpaV { get; set; }
        /// <summary>
        /// The Top members from here match the Bottom members below in name and type, except
        /// WeldsBeamArrangeF, which has no Bottom member.
        /// </summary>
        Quantity TopFlangePlateLength { get; set; }
        Quantity TopFlangePlateWidth { get; set; }
        Quantity TopFlangePlateThickness { get; set; }
        Quantity TopFlangePlateBeamLeV { get; set; }
        Quantity TopFlangePlateBeamLeH { get; set; }
        HoleTypes TopFlangePlateBeamHoleType { get; set; }
        SlotDirection TopFlangePlateBeamVertSlot { get; set; }
        string TopFlangePlateWeld { get; set; }
        FilletArrangeType WeldsBeamArrangeF { get; set; }
        Quantity TopFlangePlateBeamWeldSize { get; set; }
        WeldTypeDraw TopFlangePlateWeldType { get; set; }
        Quantity TopFlangePlateSupportWeldSize { get; set; }
        Quantity BottomFlangePlateLength { get; set; }
        Quantity BottomFlangePlateWidth { get; set; }
        Quantity BottomFlangePlateThickness { get; set; }
        Quantity BottomFlangePlateBeamLeV { get; set; }
        Quantity BottomFlangePlateBeamLeH { get; set; }
        HoleTypes BottomFlangePlateBeamHoleType { get; set; }
        SlotDirection BottomFlangePlateBeamVertSlot { get; set; }
        string BottomFlangePlateWeld { get; set; }
        Quantity BottomFlangePlateBeamWeldSize { get; set; }
        WeldTypeDraw BottomFlangePlateWeldType { get; set; }
        Quantity BottomFlangePlateSupportWeldSize { get; set; }
        /// <summary>
        /// Get-only, so through this interface the table can be filled but not swapped for another
        /// instance.
        /// </summary>
        LoadsM3Ax Loads { get; }
    }
}
