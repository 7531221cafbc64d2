/*
 * Declares the editable inputs of a bolted cover plate connection between an upper and a lower
 * column, as an extension of IConnection. Its shape follows IWebCoverPlateBS: a get-only load
 * table with the same four switches and slip limit state, then the same connection settings block.
 * After these come a setback, each column's section, material and flange position, and bolt groups
 * for left and right plates. It differs in having no rotation, no centring switch and no position
 * or top edge distance members. Every member except Loads can be set, and the interface enforces
 * no checks or order.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using General.Core;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.EN1993_05.Design.EndPlateCS;
using ENConnectionDesign.EN1993_05.Design.TrussGussetChordBranches;
using ENConnectionDesign.LanguageStrings;
using System.Windows.Controls;
using Bentley.Structural.Units;
using Bentley.GeometryNET;
using System.Windows;
using ENConnectionDesign.EN1993_05;
using ConnectionDesignFramework.Database;

namespace ENConnectionDesign.Connections
{
    public interface IWebCoverPlateCS : IConnection
    {
        #region Loads
        /// <summary>
        /// The load table type is LoadsSerCV2M3Ax, not the LoadsSerV2M3Ax of IWebCoverPlateBS; the
        /// flags beside it are the same.
        /// </summary>
        LoadsSerCV2M3Ax Loads { get; }
        bool ShearPlanePassesThroughBoltThreads { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ConsiderStructuralIntegrity { get; set; }
        bool ConsiderSlipResistance { get; set; }
        SlipResistanceLimitState SlipLimitState { get; set; }
        #endregion

        #region Connection

        /// <summary>
        /// Identical settings block to the other connection interfaces in this namespace.
        /// </summary>
        string NationalAnnexDescription { get; set; }
        string AllowedBoltGrades { get; set; }
        TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }
        double BoltPreloadReductionFactor { get; set; }
        string BucklingCurveLimits { get; set; }
        double AlphaCCFactor { get; set; }
        double PartialSafetyFactorsGammaM0 { get; set; }
        double PartialSafetyFactorsGammaM1 { get; set; }
        double PartialSafetyFactorsGammaM2 { get; set; }
        double PartialSafetyFactorsGammaM3 { get; set; }
        double PartialSafetyFactorsGammaM3Ser { get; set; }
        double PartialSafetyFactorsGammaM4 { get; set; }
        double PartialSafetyFactorsGammaM5 { get; set; }
        double PartialSafetyFactorsGammaM6Ser { get; set; }
        double PartialSafetyFactorsGammaM7 { get; set; }
        double PartialSafetyFactorsGammaM2Section { get; set; }
        double PartialSafetyFactorsGammaMc { get; set; }
        double PartialSafetyFactorsGammaMu { get; set; }
        double PartialSafetyFactorsGammaMsre { get; set; }
        double PartialSafetyFactorsGammaMp { get; set; }
        ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }
        double FastenersPartialSafetyFactorsGammaMsTension { get; set; }
        ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }
        double FastenersPartialSafetyFactorsGammaMsShear { get; set; }
        double LateralTorsionBucklingLambdaLT_x1 { get; set; }
        double LateralTorsionBucklingLambdaLT_x2 { get; set; }
        ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }
        double LateralTorsionBucklingAlphaLT_x1 { get; set; }
        double LateralTorsionBucklingAlphaLT_x2 { get; set; }
        ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }
        double LateralTorsionBucklingModificationFactor { get; set; }
        double LateralTorsionBucklingBetaFactor { get; set; }
        #endregion

        #region Main
        /// <summary>
        /// Setback is the only member of this region; there is no CenteredMembers switch as in
        /// IWebCoverPlateBS.
        /// </summary>
        Quantity Setback { get; set; }
        #endregion

        #region Upper Column
        /// <summary>
        /// Columns have section, plate material and flange position but no rotation member.
        /// </summary>
        string TopColumnSection { get; set; }
        string TopColumnPlateMaterial { get; set; }
        BuiltUpIFlangePosition TopColumnFlangePosition { get; set; }
        #endregion

        #region Lower Column
        string BotColumnSection { get; set; }
        string BotColumnPlateMaterial { get; set; }
        BuiltUpIFlangePosition BottomColumnFlangePosition { get; set; }
        #endregion

        #region Left Plates
        /// <summary>
        /// The plate thickness is named LPlateTp here; this region has no position or top edge
        /// distance member.
        /// </summary>
        Quantity LPlateTp { get; set; }
        string LPlateMaterial { get; set; }
        bool SymmetricalConnection { get; set; }
        bool PlateNp { get; set; }
        string LMemberPlateBoltsBolt { get; set; }
        int LMemberPlateBoltsNcol { get; set; }
        int LMemberPlateBoltsNrow { get; set; }
        Quantity LMemberPlateBoltsSpaH { get; set; }
        Quantity LMemberPlateBoltsSpaV { get; set; }
        Quantity LPlateLev { get; set; }
        Quantity LPlateLeh { get; set; }
        Quantity efL { get; set; }
        HoleTypes LPlateBoltsBoltHT { get; set; }
        SlotDirection LPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// Spelled Lmember with a lowercase m, unlike LMemberPlateBoltsBolt above; C# names are
        /// case-sensitive, so implementers and callers must use this exact casing.
        /// </summary>
        HoleTypes LmemberPlateBoltsBoltHT { get; set; }
        SlotDirection LmemberPlateBoltsBoltVertSlot { get; set; }
        #endregion

        #region Right Plates
        /// <summary>
        /// Mirrors the left bolt group, with efR in place of efL.
        /// </summary>
        string RMemberPlateBoltsBolt { get; set; }
        int RMemberPlateBoltsNcol { get; set; }
        int RMemberPlateBoltsNrow { get; set; }
        Quantity RMemberPlateBoltsSpaH { get; set; }
        Quantity RMemberPlateBoltsSpaV { get; set; }
        Quantity RPlateLev { get; set; }
        Quantity RPlateLeh { get; set; }
        Quantity efR { get; set; }
        HoleTypes RPlateBoltsBoltHT { get; set; }
        SlotDirection RPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// The same lowercase Rmember spelling as its left counterpart.
        /// </summary>
        HoleTypes RmemberPlateBoltsBoltHT { get; set; }
        SlotDirection RmemberPlateBoltsBoltVertSlot { get; set; }
        #endregion
    }
}
