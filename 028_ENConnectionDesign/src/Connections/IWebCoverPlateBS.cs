/*
 * Declares the editable inputs of a bolted cover plate connection between a left and a right
 * member, as an extension of IConnection. A get-only load table comes first, together with
 * switches for threads in the shear plane, corrosion exposure, structural integrity and slip
 * resistance. The connection settings block matches IWebCoverPlateCS and IWeldGroup member for
 * member. Shared placement values follow, then a section, material, flange position and rotation
 * for each member. Last come the plate and bolt group values for each side. Every member except
 * Loads can be set, and the interface enforces no ranges or dependencies between them.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using General.Core;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.EN1993_05.Design.EndPlateCS;
using ENConnectionDesign.LanguageStrings;
using ENConnectionDesign.EN1993_05.Design.TrussGussetChordBranches;
using System.Windows.Controls;
using Bentley.Structural.Units;
using Bentley.GeometryNET;
using System.Windows;
using ENConnectionDesign.EN1993_05;
using ENConnectionDesign.EN1993_05.Design.BasePlate;

namespace ENConnectionDesign.Connections
{
    public interface IWebCoverPlateBS : IConnection
    {
        #region Loads
        /// <summary>
        /// Get-only; the four booleans after it are set independently, and SlipLimitState is a
        /// separate enum choice kept beside ConsiderSlipResistance.
        /// </summary>
        LoadsSerV2M3Ax Loads { get; }
        bool ShearPlanePassesThroughBoltThreads { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ConsiderStructuralIntegrity { get; set; }
        bool ConsiderSlipResistance { get; set; }
        SlipResistanceLimitState SlipLimitState { get; set; }
        #endregion

        #region Connection
        /// <summary>
        /// The same national annex, bolt grade, partial safety factor and lateral-torsional
        /// buckling block as the other connection interfaces here.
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
        /// Declared once, outside the left and right member regions.
        /// </summary>
        bool CenteredMembers { get; set; }
        Quantity Setback { get; set; }
        #endregion

        #region Left Member
        /// <summary>
        /// Each side has its own section, plate material, flange position and rotation, so the two
        /// members can differ.
        /// </summary>
        string LMemberSection { get; set; }
        string LMemberPlateMaterial { get; set; }
        BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }
        SectionRotationAngle LeftBeamRotation { get; set; }
        #endregion

        #region Right Member
        string RMemberSection { get; set; }
        string RMemberPlateMaterial { get; set; }
        BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }
        SectionRotationAngle RightBeamRotation { get; set; }
        #endregion

        #region Left Plates
        /// <summary>
        /// Only the left region has a plate thickness and a plate material; the right region
        /// declares neither.
        /// </summary>
        Quantity PlateTp { get; set; }
        string LPlateMaterial { get; set; }
        bool SymmetricalConnection { get; set; }
        bool PlateNp { get; set; }
        ConnectionPosition PosC { get; set; }
        Quantity DistTopEdge { get; set; }
        /// <summary>
        /// The bolt type is a string, column and row counts are ints, and spacings and edge
        /// distances are Quantity values.
        /// </summary>
        string LMemberPlateBoltsBolt { get; set; }
        int LMemberPlateBoltsNcol { get; set; }
        int LMemberPlateBoltsNrow { get; set; }
        Quantity LMemberPlateBoltsSpaH { get; set; }
        Quantity LMemberPlateBoltsSpaV { get; set; }
        Quantity LPlateLev { get; set; }
        Quantity LPlateLeh { get; set; }
        /// <summary>
        /// Two hole type and slot direction pairs: one named for the member plate bolts and one for
        /// the plate bolts.
        /// </summary>
        HoleTypes LMemberPlateBoltsBoltHT { get; set; }
        SlotDirection LMemberPlateBoltsBoltVertSlot { get; set; }
        HoleTypes LPlateBoltsBoltHT { get; set; }
        SlotDirection LPlateBoltsBoltVertSlot { get; set; }
        Quantity efL { get; set; }
        #endregion

        #region Right Plates
        /// <summary>
        /// Mirrors the left bolt group member for member, with both hole pairs and efR in place of
        /// efL.
        /// </summary>
        string RMemberPlateBoltsBolt { get; set; }
        int RMemberPlateBoltsNcol { get; set; }
        int RMemberPlateBoltsNrow { get; set; }
        Quantity RMemberPlateBoltsSpaH { get; set; }
        Quantity RMemberPlateBoltsSpaV { get; set; }
        Quantity RPlateLev { get; set; }
        Quantity RPlateLeh { get; set; }
        HoleTypes RMemberPlateBoltsBoltHT { get; set; }
        SlotDirection RMemberPlateBoltsBoltVertSlot { get; set; }
        HoleTypes RPlateBoltsBoltHT { get; set; }
        SlotDirection RPlateBoltsBoltVertSlot { get; set; }
        Quantity efR { get; set; }
        #endregion
    }
}
