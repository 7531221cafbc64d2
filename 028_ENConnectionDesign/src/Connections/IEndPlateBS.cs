/*
 * Declares the values an end-plate connection exposes beyond IConnection when only a beam and its
 * end plate are described: a read-only LoadsV2M3Ax loads object, design options and safety
 * factors, the beam's section, material and rotation, and end-plate, weld and bolt-grid settings.
 * Unlike the beam-to-support interfaces, it declares no support members. It adds
 * ConsiderAsMomentEndPlate, BoltsOnFourSides, BoltsConfiguration, Ncol, Nbolts and
 * DistanceToColumn.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;

namespace ENConnectionDesign.Connections
{
    public interface IEndPlateBS : IConnection
    {


        /// <summary>
        /// Like every Loads member in these interfaces, this one is get-only.
        /// </summary>
        LoadsV2M3Ax Loads { get; }

        bool IsCorrosionExposed { get; set; }

        bool ConsiderStructuralIntegrity { get; set; }

        bool ConsiderAsMomentEndPlate { get; set; }

        string NationalAnnexDescription { get; set; }

        string AllowedBoltGrades { get; set; }

        TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }

        double BoltPreloadReductionFactor { get; set; }

        string BucklingCurveLimits { get; set; }

        double AlphaCCFactor { get; set; }

        /// <summary>
        /// Each gamma factor is a separate double with no link to the others.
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
        /// Fastener tension and shear each pair a ModificationFactor type with a GammaMs double.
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

        string BeamSection { get; set; }

        string BeamMaterial { get; set; }

        SectionRotationAngle BeamRotation { get; set; }


        Quantity tp { get; set; }

        string EndPlateMaterial { get; set; }




        string EndPlateWeldsWeld { get; set; }

        Quantity EndPlateWeldsWeldSize { get; set; }

        /// <summary>
        /// BoltsOnFourSides and BoltsConfiguration are separate members, so the flag and the
        /// HSSSpliceMomentBoltConfiguration value are set independently.
        /// </summary>
        bool BoltsOnFourSides { get; set; }

        HSSSpliceMomentBoltConfiguration BoltsConfiguration { get; set; }

        string Bolt { get; set; }

        /// <summary>
        /// Ncol, Nrow and Nbolts are independent ints, and the interface adds no rule tying Nbolts
        /// to Ncol and Nrow.
        /// </summary>
        int Ncol { get; set; }

        int Nrow { get; set; }

        int Nbolts { get; set; }

        Quantity SpaH { get; set; }

        Quantity SpaV { get; set; }

        Quantity Lev { get; set; }

        Quantity Leh { get; set; }

        Quantity DistanceToColumn { get; set; }


        /// <summary>
        /// Here, only the end-plate bolts get a hole type and a slot direction.
        /// </summary>
        HoleTypes EndPlateBoltHT { get; set; }


        SlotDirection EndPlateBoltVertSlot { get; set; }
    }
}
