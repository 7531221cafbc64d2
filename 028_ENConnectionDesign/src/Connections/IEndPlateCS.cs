/*
 * Declares the values an end-plate connection on a column exposes beyond IConnection: read-only
 * LoadsCAx loads, design options, partial safety factors and buckling values, the column's section
 * and material, and end-plate, weld and bolt settings. Its bolt layout is given by Ncol, Nbolts,
 * SpaH and the edge distances, and it has no Nrow or SpaV members. All members except Loads can be
 * set in any order.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;

namespace ENConnectionDesign.Connections
{
    public interface IEndPlateCS : IConnection
    {


        /// <summary>
        /// It is get-only, so the LoadsCAx object cannot be replaced through this interface.
        /// </summary>
        LoadsCAx Loads { get; }

        bool IsCorrosionExposed { get; set; }

        bool ConsiderStructuralIntegrity { get; set; }

        string NationalAnnexDescription { get; set; }

        string AllowedBoltGrades { get; set; }

        TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }

        double BoltPreloadReductionFactor { get; set; }

        string BucklingCurveLimits { get; set; }

        double AlphaCCFactor { get; set; }

        /// <summary>
        /// The partial safety factors are plain doubles, each set on its own.
        /// </summary>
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
        /// The fastener tension and shear factors each combine a ModificationFactor type with a
        /// separate GammaMs double.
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

        /// <summary>
        /// The column is picked by section and material name strings.
        /// </summary>
        string ColumnSection { get; set; }

        string ColumnMaterial { get; set; }


        Quantity tp { get; set; }

        string EndPlateMaterial { get; set; }




        string EndPlateWeldsWeld { get; set; }

        Quantity EndPlateWeldsWeldSize { get; set; }

        string Bolt { get; set; }

        /// <summary>
        /// Ncol and Nbolts are independent ints, and nothing here links one to the other.
        /// </summary>
        int Ncol { get; set; }

        int Nbolts { get; set; }

        Quantity SpaH { get; set; }

        Quantity Lev { get; set; }

        Quantity Leh { get; set; }

        Quantity DistanceToColumn { get; set; }


        /// <summary>
        /// Hole type and slot direction are set only for the end-plate bolts.
        /// </summary>
        HoleTypes EndPlateBoltHT { get; set; }


        SlotDirection EndPlateBoltVertSlot { get; set; }
    }
}
