/*
 * Declares the editable inputs of a connection built from a beam, a support, a plate and a weld,
 * as an extension of IConnection. A get-only load table comes first, then a stiffening plate
 * switch and a block of design code settings: national annex, allowed bolt grades, partial safety
 * factors, fastener factor types and lateral-torsional buckling values. The member, plate and weld
 * choices follow. Every member except Loads has both a getter and a setter. The interface itself
 * enforces no ranges and no order of setting.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using General.Core;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.EN1993_05.Design.TrussGussetChordBranches;
using ENConnectionDesign.LanguageStrings;
using System.Windows.Controls;
using Bentley.Structural.Units;
using Bentley.GeometryNET;
using System.Windows;
using ENConnectionDesign.EN1993_05;

namespace ENConnectionDesign.Connections
{
    public interface ITubularMitredKneeBCW : IConnection
    {
        #region Loads
        /// <summary>
        /// Get-only, so callers fill in load cases through the returned object; the interface gives
        /// no way to swap it for another.
        /// </summary>
        LoadsHSSMitredKnee Loads { get; }
        #endregion

        /// <summary>
        /// A plain on or off switch; the interface does not tie it to the Plate region below, which
        /// keeps its material and sizes whatever this flag holds.
        /// </summary>
        bool IncludeStiffeningPlate { get; set; }

        #region Connection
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
        /// <summary>
        /// Each ModificationFactor member sits beside a double, so a factor type and a numeric
        /// value are both stored for fastener tension, fastener shear and the lateral-torsional
        /// buckling factors.
        /// </summary>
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

        #region Beam
        /// <summary>
        /// Section and material are plain strings here, not typed section or material objects.
        /// </summary>
        string BeamSection { get; set; }
        string BeamMaterial { get; set; }
        /// <summary>
        /// A bare double with no unit attached, unlike the Quantity plate and weld sizes below.
        /// </summary>
        double BeamSlopeAngle { get; set; }
        SectionRotationAngle BeamRotation { get; set; }
        #endregion

        #region Support
        string SupportSection { get; set; }
        string SupportMaterial { get; set; }
        #endregion

        #region Plate
        string PlateMaterial { get; set; }
        /// <summary>
        /// Plate dimensions are Quantity values rather than bare doubles.
        /// </summary>
        Quantity PlateLength { get; set; }
        Quantity PlateWidth { get; set; }
        Quantity PlateThickness { get; set; }
        #endregion

        #region Weld
        string Weld { get; set; }
        Quantity WeldSize { get; set; }
        #endregion
    }
}
