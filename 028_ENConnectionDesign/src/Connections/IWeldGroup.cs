/*
 * Declares the editable inputs of a fillet weld group connection, as an extension of IConnection.
 * The inputs are a get-only load table, the connection settings block shared with the other
 * connection interfaces, and the weld choices. The weld region holds a weld string, a single weld
 * size, a group type, a shear switch and three further sizes. Every member except Loads can be
 * set, and the interface links none of the values.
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
    public interface IWeldGroup : IConnection
    {
        #region Loads
        /// <summary>
        /// Get-only; load rows are edited through the returned object, not by replacing it.
        /// </summary>
        WeldGroupLoad Loads { get; }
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

        #region Weld
        string Weld { get; set; }
        Quantity WeldSize { get; set; }
        /// <summary>
        /// Chooses the fillet group type; the three FilletGroupWeldSize values below are sizes kept
        /// beside the single WeldSize.
        /// </summary>
        FilletWeldGroupType WeldGroupType { get; set; }
        /// <summary>
        /// A plain boolean, set independently of WeldGroupType.
        /// </summary>
        bool ShearResistedForAlignedElementsOnly { get; set; } 
        Quantity FilletGroupWeldSizeD { get; set; }
        Quantity FilletGroupWeldSizeB { get; set; }
        Quantity FilletGroupWeldSizeA { get; set; }
        #endregion
    }
}
