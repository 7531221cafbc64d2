/*
 * Gathers a bolted end plate connection's inputs into one settable contract. These cover the beam
 * and its haunch, a left beam with its own haunch, the support, the end plate and its bolts, and
 * separate top and bottom extension forms and flange welds. They also cover stiffener, doubler and
 * web panel-zone groups. Only Loads is read-only. Every other member is a get/set pair, so copying
 * between implementers is a read-and-assign per member, and the interface does not constrain the
 * order.
 */
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelFrameConnectionElements;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.Dynamic;
using System.Linq;
using System;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The members the connection's copy path reads from and writes to its target.
    /// </summary>
    public interface IBoltedEndPlateBCF : IConnection
    {
        /// <summary>
        /// Loads has only a getter, so moving loads through this interface means acting on the
        /// returned LoadsStiffenerE object rather than assigning a new one.
        /// </summary>
        LoadsStiffenerE Loads { get; }
        ElementEdgeType EdgeType { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        WeldingCategory WeldCategory { get; set; }
        bool CheckRecommendedLimits { get; set; }
        /// <summary>
        /// The Left-prefixed members below are declared unconditionally, so they keep whatever
        /// values they hold even while HasOppositeConnection is false.
        /// </summary>
        bool HasOppositeConnection { get; set; }
        bool CenteredBeamMembers { get; set; }
        MemberSectionType BeamType { get; set; }
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        /// <summary>
        /// SkewAngle and SlopeAngle are plain doubles, while lengths are Quantity values. The angle
        /// unit is therefore not carried by the type, and implementers and callers have to agree on
        /// it.
        /// </summary>
        double SkewAngle { get; set; }
        double SlopeAngle { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        /// <summary>
        /// The haunch is a section name plus initial depth, final depth and length as Quantity
        /// values, each set independently of the others.
        /// </summary>
        string HaunchSection { get; set; }
        Quantity HaunchInitialDepth { get; set; }
        Quantity HaunchFinalDepth { get; set; }
        Quantity HaunchLength { get; set; }
        MemberSectionType LeftBeamType { get; set; }
        string LeftBeamSection { get; set; }
        string LeftBeamMaterial { get; set; }
        double LeftBeamSkewAngle { get; set; }
        double LeftBeamSlopeAngle { get; set; }
        MomentConnectorTypes LeftBeamConnectorType { get; set; }
        string LeftHaunchSection { get; set; }
        Quantity LeftHaunchInitialDepth { get; set; }
        Quantity LeftHaunchFinalDepth { get; set; }
        Quantity LeftHaunchLength { get; set; }
        string SupportSection { get; set; }
        string SupportMaterial { get; set; }
        bool ColumnEnd { get; set; }
        Quantity ColumnEndDistance { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        string EndplateMaterial { get; set; }
        PlateComponentType PlateComponentType { get; set; }
        Quantity Tp { get; set; }
        string Bolt { get; set; }
        bool IncludeStitchBolts { get; set; }
        /// <summary>
        /// SpaH and SpaH2 are separate spacings beside BoltColumns, and the interface does not tie
        /// the second spacing to the column count.
        /// </summary>
        Quantity SpaH { get; set; }
        int BoltColumns { get; set; }
        Quantity SpaH2 { get; set; }
        Quantity LeV { get; set; }
        Quantity LeH { get; set; }
        HoleTypes EndPlateBoltsBoltHT { get; set; }
        SlotDirection EndPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// The top and bottom sides each have their own ExtendedEndPlateForms choice, outer and
        /// inner bolt spacings, beam-flange distances, and flange weld type, name and size. The two
        /// sides can therefore differ, and a copy has to move both sets.
        /// </summary>
        ExtendedEndPlateForms ExtendedEndPlateFormTop { get; set; }
        Quantity OuterTopBoltSpaV { get; set; }
        Quantity OuterTopBoltBeamFlangeDistance { get; set; }
        Quantity InnerTopBoltBeamFlangeDistance { get; set; }
        Quantity InnerTopBoltSpaV { get; set; }
        WeldTypeDraw BeamTopFlangeWeldType { get; set; }
        string BeamTopFlangeWeld { get; set; }
        Quantity BeamTopFlangeWeldSize { get; set; }
        ExtendedEndPlateForms ExtendedEndPlateFormBottom { get; set; }
        Quantity OuterBottomBoltSpaV { get; set; }
        Quantity OuterBottomBoltBeamFlangeDistance { get; set; }
        Quantity InnerBottomBoltBeamFlangeDistance { get; set; }
        Quantity InnerBottomBoltSpaV { get; set; }
        WeldTypeDraw BeamBottomFlangeWeldType { get; set; }
        string BeamBottomFlangeWeld { get; set; }
        Quantity BeamBottomFlangeWeldSize { get; set; }
        WeldTypeDraw HaunchFlangeWeldType { get; set; }
        string HaunchFlangeWeld { get; set; }
        Quantity HaunchFlangeWeldSize { get; set; }
        string WebShearWeld { get; set; }
        Quantity WebShearWeldSize { get; set; }
        HoleTypes ColumnPlateBoltsBoltHT { get; set; }
        SlotDirection ColumnPlateBoltsBoltVertSlot { get; set; }
        Quantity ThicknessOfStiffener { get; set; }
        WeldTypeDraw BeamStiffenerWeldType { get; set; }
        string BeamStiffenerWeld { get; set; }
        Quantity BeamStiffenerWeldSize { get; set; }
        string BeamStiffenerMaterial { get; set; }
        PlateComponentType BeamStiffenerPlateType { get; set; }
        /// <summary>
        /// The column flange doubler, transverse stiffener and web panel-zone groups each carry
        /// their own location or type enum, geometry, material, plate type and welds. None of these
        /// members depends on another in the interface.
        /// </summary>
        ColumnFlangeDoublerLocation ColumnFlangeDoublerLocation { get; set; }
        Quantity ColumnFlangeDoublerThickness { get; set; }
        string ColumnFlangeDoublerMaterial { get; set; }
        PlateComponentType ColumnFlangeDoublerPlateType { get; set; }
        TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
        bool IsFullDepth { get; set; }
        bool IsSloped { get; set; }
        bool IsCapPlate { get; set; }
        Quantity Ls { get; set; }
        Quantity Bs { get; set; }
        Quantity CcLength { get; set; }
        Quantity CcWidth { get; set; }
        Quantity Ts { get; set; }
        string StiffenersMaterial { get; set; }
        PlateComponentType StiffenersPlateType { get; set; }
        WeldTypeDraw StiffenerWeldType { get; set; }
        string StiffenersWeld { get; set; }
        Quantity StiffenersWeldSize { get; set; }
        WebStiffenerType WebPanelZoneStiffenersType { get; set; }
        WebDoublerLocation DoublerLocation { get; set; }
        Quantity WebStiffenerWidth { get; set; }
        Quantity WebStiffenerTp { get; set; }
        Quantity WebStiffenerCcLength { get; set; }
        Quantity WebStiffenerCcWidth { get; set; }
        bool DoublersFlush { get; set; }
        Quantity DoublersExtensionLength { get; set; }
        string WebStiffenerMaterial { get; set; }
        PlateComponentType WebStiffenerPlateType { get; set; }
        WeldTypeDraw WebStiffenerWeldType { get; set; }
        string WebStiffenerWeld { get; set; }
        Quantity WebStiffenerWeldSize { get; set; }
        WeldTypeDraw WebStiffenerWebWeldType { get; set; }
        string WebStiffenerWebWeld { get; set; }
        Quantity WebStiffenerWebWeldSize { get; set; }
        /// <summary>
        /// WebStiffenerWeldLength is a separate member, so it can hold a value whatever
        /// WebShearStiffenerWeldedFullLength holds.
        /// </summary>
        bool WebShearStiffenerWeldedFullLength { get; set; }
        Quantity WebStiffenerWeldLength { get; set; }
    }
}
