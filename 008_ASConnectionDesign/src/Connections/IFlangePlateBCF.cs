/*
 * Declares a flange plate connection's inputs as get/set members, with Loads read-only. They cover
 * the beam, a left beam and its connector, the support, the flange plate bolts, separate top and
 * bottom plate geometry and welds, and stiffener, doubler and web stiffener groups. Boolean and
 * String are the same types as bool and string in C#, so the mixed spelling changes nothing for
 * implementers.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System.Collections.Generic;
using System;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The members the connection's copy path reads from and writes to its target.
    /// </summary>
    public interface IFlangePlateBCF : IConnection
    {
        /// <summary>
        /// Loads has only a getter, so a copy through this interface can only act on the returned
        /// LoadsStiffenerE object.
        /// </summary>
        LoadsStiffenerE Loads { get; }
        ElementEdgeType EdgeType { get; set; }
        Boolean IsCorrosionExposed { get; set; }
        Boolean ThreadsIncludedInShearPlane { get; set; }
        WeldingCategory WeldCategory { get; set; }
        /// <summary>
        /// The Left-prefixed members are declared unconditionally, so they keep their values
        /// whatever HasOppositeConnection or CenteredBeamMembers hold.
        /// </summary>
        Boolean HasOppositeConnection { get; set; }
        Boolean CenteredBeamMembers { get; set; }
        String BeamSection { get; set; }
        String BeamPlateMaterial { get; set; }
        Quantity Setback { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        String LeftBeamSection { get; set; }
        String LeftBeamMaterial { get; set; }
        MomentConnectorTypes LeftBeamConnectorType { get; set; }
        Quantity LeftConnectorThickness { get; set; }
        Quantity LeftConnectorWeldSize { get; set; }
        String SupportSection { get; set; }
        String SupportPlateMaterial { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        Boolean ColumnEnd { get; set; }
        Quantity ColumnEndDistance { get; set; }
        ConnectionTypes BeamConnectionType { get; set; }
        String FlangePlateMaterial { get; set; }
        PlateComponentType PlateType { get; set; }
        String BoltsBeam { get; set; }
        Quantity FlangePlateDistToBeamEdge { get; set; }
        HoleTypes BeamHoleType { get; set; }
        SlotDirection BeamVertSlot { get; set; }
        /// <summary>
        /// The row count and the two beam spacings are declared once for both flange plates. Edge
        /// distances, hole type and slot direction are declared per plate.
        /// </summary>
        int FlangePlateBeamNrow { get; set; }
        Quantity FlangePlateBeamSpaH { get; set; }
        Quantity FlangePlateBeamSpaV { get; set; }
        Quantity TopFlangePlateLength { get; set; }
        Quantity TopFlangePlateWidth { get; set; }
        Quantity TopFlangePlateThickness { get; set; }
        Quantity TopFlangePlateBeamLeV { get; set; }
        Quantity TopFlangePlateBeamLeH { get; set; }
        HoleTypes TopFlangePlateBeamHoleType { get; set; }
        SlotDirection TopFlangePlateBeamVertSlot { get; set; }
        /// <summary>
        /// Each plate carries a weld name, a beam weld size, a weld type and a separate support
        /// weld size, so the welds to the beam and to the support can differ in size.
        /// </summary>
        String TopFlangePlateWeld { get; set; }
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
        String BottomFlangePlateWeld { get; set; }
        Quantity BottomFlangePlateBeamWeldSize { get; set; }
        WeldTypeDraw BottomFlangePlateWeldType { get; set; }
        Quantity BottomFlangePlateSupportWeldSize { get; set; }
        /// <summary>
        /// The transverse stiffener, doubler and web stiffener groups each carry their own location
        /// or type enum, geometry, material, plate type and welds, all set independently.
        /// </summary>
        TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
        Boolean IsFullDepth { get; set; }
        Boolean IsSloped { get; set; }
        Boolean IsCapPlate { get; set; }
        Quantity Ls { get; set; }
        Quantity Bs { get; set; }
        Quantity CcLength { get; set; }
        Quantity CcWidth { get; set; }
        Quantity Ts { get; set; }
        String StiffenersMaterial { get; set; }
        PlateComponentType StiffenersPlateType { get; set; }
        WeldTypeDraw StiffenerWeldType { get; set; }
        String StiffenersWeld { get; set; }
        Quantity StiffenersWeldSize { get; set; }
        WebStiffenerType WebPanelZoneStiffenersType { get; set; }
        WebDoublerLocation DoublerLocation { get; set; }
        Quantity WebStiffenerWidth { get; set; }
        Quantity WebStiffenerTp { get; set; }
        Quantity WebStiffenerCcLength { get; set; }
        Quantity WebStiffenerCcWidth { get; set; }
        Boolean DoublersFlush { get; set; }
        Quantity DoublersExtensionLength { get; set; }
        String WebStiffenerMaterial { get; set; }
        PlateComponentType WebStiffenerPlateType { get; set; }
        WeldTypeDraw WebStiffenerWeldType { get; set; }
        String WebStiffenerWeld { get; set; }
        Quantity WebStiffenerWeldSize { get; set; }
        WeldTypeDraw WebStiffenerWebWeldType { get; set; }
        String WebStiffenerWebWeld { get; set; }
        Quantity WebStiffenerWebWeldSize { get; set; }
        /// <summary>
        /// WebStiffenerWeldLength is a separate member, so it can hold a value whatever
        /// WebShearStiffenerWeldedFullLength holds.
        /// </summary>
        Boolean WebShearStiffenerWeldedFullLength { get; set; }
        Quantity WebStiffenerWeldLength { get; set; }
    }
}
