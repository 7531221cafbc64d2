/*
 * Declares the inputs of a tubular truss joint as one interface that extends IConnection, so a
 * copy to another target can go through these members. There are six branch positions, UR, U, UL,
 * LL, L and LR. Each position has a Has flag plus its own section, material and rotation members,
 * and the four corner positions also carry a slope angle. The top side and the bottom side each
 * hold a configuration, a gap, an overlap, an eccentricity and a placement order. Loads is
 * get-only and is filled in place.
 */
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework;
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
    public interface ITubularChordBranches : IConnection
    {
        WeldingCategory WeldCategory { get; set; }
        /// <summary>
        /// Boolean is System.Boolean, the same type as bool. The six flags match the six branch
        /// groups below by prefix.
        /// </summary>
        Boolean HasUR { get; set; }
        Boolean HasU { get; set; }
        Boolean HasUL { get; set; }
        Boolean HasLL { get; set; }
        Boolean HasL { get; set; }
        Boolean HasLR { get; set; }
        /// <summary>
        /// The gap and the overlap are both held whatever TopConfig says. The Bottom group repeats
        /// these five members.
        /// </summary>
        AdjacentBranchConfiguration TopConfig { get; set; }
        Quantity TopGap { get; set; }
        Quantity TopOverlap { get; set; }
        Quantity TopUserEcc { get; set; }
        TrussBranchPlacementOrder TopBranchPlacementOrder { get; set; }
        AdjacentBranchConfiguration BottomConfig { get; set; }
        Quantity BottomGap { get; set; }
        Quantity BottomOverlap { get; set; }
        Quantity BottomUserEcc { get; set; }
        TrussBranchPlacementOrder BottomBranchPlacementOrder { get; set; }
        string ChordSection { get; set; }
        string ChordMaterial { get; set; }
        Boolean ChordRotated { get; set; }
        string URBranch_Section { get; set; }
        string URBranch_Material { get; set; }
        double URBranch_SlopeAngle { get; set; }
        Boolean URBranch_Rotated { get; set; }
        /// <summary>
        /// UBranch and LBranch have no slope angle, unlike the four corner branches.
        /// </summary>
        string UBranch_Section { get; set; }
        string UBranch_Material { get; set; }
        Boolean UBranch_Rotated { get; set; }
        string ULBranch_Section { get; set; }
        string ULBranch_Material { get; set; }
        double ULBranch_SlopeAngle { get; set; }
        Boolean ULBranch_Rotated { get; set; }
        string LLBranch_Section { get; set; }
        string LLBranch_Material { get; set; }
        double LLBranch_SlopeAngle { get; set; }
        Boolean LLBranch_Rotated { get; set; }
        string LBranch_Section { get; set; }
        string LBranch_Material { get; set; }
        Boolean LBranch_Rotated { get; set; }
        string LRBranch_Section { get; set; }
        string LRBranch_Material { get; set; }
        double LRBranch_SlopeAngle { get; set; }
        Boolean LRBranch_Rotated { get; set; }
        string Weld { get; set; }
        /// <summary>
        /// The weld type is a TrussWeldType here, not the WeldTypeDraw used by the other connection
        /// interfaces.
        /// </summary>
        TrussWeldType WeldType { get; set; }
        Quantity WeldSize { get; set; }
        TrussReinforcingPlateType ReinforcingPlateType { get; set; }
        string ReinforcingPlateMaterial { get; set; }
        Quantity ReinforcingPlateLength { get; set; }
        Quantity ReinforcingPlateWidth { get; set; }
        Quantity ReinforcingPlateThickness { get; set; }
        /// <summary>
        /// There is no setter, so the LoadsChordBranches table can be changed only through the
        /// instance already held.
        /// </summary>
        LoadsChordBranches Loads { get; }
    }
}
