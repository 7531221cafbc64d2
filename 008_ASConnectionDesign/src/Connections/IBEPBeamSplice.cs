/*
 * Declares the settable properties of an end-plate beam joint on top of IConnection: design
 * options, beam type, section and material, haunch geometry, end plate, bolt layout, flange, web
 * and stiffener welds, and stiffener plate data. Top and bottom extended forms each carry their
 * own spacing and flange-distance values. Every member except the get-only Loads can be both read
 * and written.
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
using System.Linq;
using System;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The members the connection's copy path reads from and writes to its target.
    /// </summary>
    public interface IBEPBeamSplice : IConnection
    {
        ElementEdgeType EdgeType { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        WeldingCategory WeldCategory { get; set; }
        bool CheckRecommendedLimits { get; set; }
        double SlopeAngle { get; set; }
        MemberSectionType BeamType { get; set; }
        string BeamSection { get; set; }
        string BeamMaterial { get; set; }
        /// <summary>
        /// The haunch is given as a section name plus separate initial depth, final depth and
        /// length values, and nothing here keeps them consistent with one another.
        /// </summary>
        string HaunchSection { get; set; }
        Quantity HaunchInitialDepth { get; set; }
        Quantity HaunchFinalDepth { get; set; }
        Quantity HaunchLength { get; set; }
        string EndPlateMaterial { get; set; }
        /// <summary>
        /// This property shares its type's name, which C# permits; BeamStiffenerPlateType below
        /// still refers to the type, not to this member.
        /// </summary>
        PlateComponentType PlateComponentType { get; set; }
        Quantity EndPlateThickness { get; set; }
        string Bolt { get; set; }
        /// <summary>
        /// A single bolt name and column count serve the whole plate, with no row count; vertical
        /// placement is spread over the top and bottom distance and spacing members.
        /// </summary>
        int BoltColumns { get; set; }
        Quantity SpaH2 { get; set; }
        Quantity EndPlateSpaH { get; set; }
        Quantity EndPlateLeV { get; set; }
        Quantity EndPlateLeH { get; set; }
        HoleTypes EndPlateHoleType { get; set; }
        SlotDirection EndPlateVertSlot { get; set; }
        WeldTypeDraw FlangeWeldType { get; set; }
        string FlangeWeld { get; set; }
        Quantity FlangeWeldSize { get; set; }
        WeldTypeDraw WebWeldType { get; set; }
        string WebWeld { get; set; }
        Quantity WebWeldSize { get; set; }
        /// <summary>
        /// Top and bottom each pair a form value with outer and inner spacing and flange-distance
        /// quantities, kept separate so the two ends can differ.
        /// </summary>
        ExtendedEndPlateForms ExtendedEndPlateFormTop { get; set; }
        Quantity OuterTopBoltSpaV { get; set; }
        Quantity OuterTopBoltBeamFlangeDistance { get; set; }
        Quantity InnerTopBoltBeamFlangeDistance { get; set; }
        Quantity InnerTopBoltSpaV { get; set; }
        ExtendedEndPlateForms ExtendedEndPlateFormBottom { get; set; }
        Quantity OuterBottomBoltSpaV { get; set; }
        Quantity OuterBottomBoltBeamFlangeDistance { get; set; }
        Quantity InnerBottomBoltBeamFlangeDistance { get; set; }
        Quantity InnerBottomBoltSpaV { get; set; }
        Quantity ThicknessOfStiffener { get; set; }
        WeldTypeDraw StiffenerWeldType { get; set; }
        string StiffenerWeld { get; set; }
        Quantity StiffenerWeldSize { get; set; }
        string BeamStiffenerMaterial { get; set; }
        PlateComponentType BeamStiffenerPlateType { get; set; }
        /// <summary>
        /// Loads is get-only, so writers can only reach the existing LoadsMitredKnee instance and
        /// never replace it.
        /// </summary>
        LoadsMitredKnee Loads { get; }
    }
}
