/*
 * Exposes an end plate connection's beam, rotation, end plate, weld and bolt layout settings as
 * get/set members, while its LoadsV2M3Ax loads can only be read. Any two implementers can exchange
 * these settings member by member without knowing each other's classes. The interface puts no
 * order on those calls.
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
using SteelFrameConnectionElements;
using System.Collections.Generic;
using System;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The members the connection's copy path reads from and writes to its target.
    /// </summary>
    public interface IEndPlateBS : IConnection
    {
        ElementEdgeType EdgeType { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ThreadsIncludedInShearPlane { get; set; }
        WeldingCategory WeldCategory { get; set; }
        bool CheckRecommendedLimits { get; set; }
        bool ConsiderAsMomentEndPlate { get; set; }
        string BeamSection { get; set; }
        string BeamMaterial { get; set; }
        SectionRotationAngle BeamRotation { get; set; }
        Quantity tp { get; set; }
        string EndPlateMaterial { get; set; }
        PlateComponentType PlateComponentType { get; set; }
        string EndPlateWeldsWeld { get; set; }
        Quantity EndPlateWeldsWeldSize { get; set; }
        /// <summary>
        /// BoltsOnFourSides and BoltsConfiguration sit beside Ncol, Nrow and Nbolts, which are all
        /// plain ints. The interface neither derives Nbolts from the other two nor checks any of
        /// them.
        /// </summary>
        bool BoltsOnFourSides { get; set; }
        HSSSpliceMomentBoltConfiguration BoltsConfiguration { get; set; }
        string Bolt { get; set; }
        int Ncol { get; set; }
        int Nrow { get; set; }
        int Nbolts { get; set; }
        Quantity SpaH { get; set; }
        Quantity SpaV { get; set; }
        Quantity Lev { get; set; }
        Quantity Leh { get; set; }
        Quantity DistanceToColumn { get; set; }
        HoleTypes EndPlateBoltHT { get; set; }
        SlotDirection EndPlateBoltVertSlot { get; set; }
        LoadsV2M3Ax Loads { get; }
    }
}
