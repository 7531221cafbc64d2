/*
 * Declares the settings of one connection type on top of IConnection. It exposes a read-only Loads
 * object of type LoadsHSSMitredKnee, and design settings held as doubles, strings, a single bool
 * and enum-typed choices. Component members name the sections, materials and weld, and give plate
 * and weld sizes. Every member other than Loads has both a getter and a setter. Only the plate
 * dimensions and the weld size are Bentley Quantity values; every factor and the slope angle are
 * bare doubles with no unit attached.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using General.Core;

namespace ENConnectionDesign.Connections
{
    public interface ITubularMitredKneeBCF : IConnection
    {
        // Loads
        LoadsHSSMitredKnee Loads { get; }

        // Design Settings
        bool IncludeStiffeningPlate { get; set; }
        string NationalAnnexDescription { get; set; }
        /// <summary>
        /// Allowed bolt grades and, below, buckling curve limits are each held as a single string,
        /// and this interface sets no format for either.
        /// </summary>
        string AllowedBoltGrades { get; set; }
        TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }
        double BoltPreloadReductionFactor { get; set; }
        string BucklingCurveLimits { get; set; }
        double AlphaCCFactor { get; set; }
        /// <summary>
        /// The partial safety factors are separate named doubles rather than a table, so each one
        /// is read and set on its own.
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
        /// Each ModificationFactor member is directly followed by a double on the same subject, as
        /// with the tension and shear fastener pairs here.
        /// </summary>
        ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }
        double FastenersPartialSafetyFactorsGammaMsTension { get; set; }
        ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }
        double FastenersPartialSafetyFactorsGammaMsShear { get; set; }
        /// <summary>
        /// LambdaLT and AlphaLT each get an _x1 and an _x2 double, and the AlphaLT pair follows its
        /// own ModificationFactor selector.
        /// </summary>
        double LateralTorsionBucklingLambdaLT_x1 { get; set; }
        double LateralTorsionBucklingLambdaLT_x2 { get; set; }
        ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }
        double LateralTorsionBucklingAlphaLT_x1 { get; set; }
        double LateralTorsionBucklingAlphaLT_x2 { get; set; }
        ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }
        double LateralTorsionBucklingModificationFactor { get; set; }
        double LateralTorsionBucklingBetaFactor { get; set; }

        // Components
        string BeamSection { get; set; }
        string BeamMaterial { get; set; }
        double BeamSlopeAngle { get; set; }
        /// <summary>
        /// The beam rotation is a SectionRotationAngle value, while the slope above it is a plain
        /// double.
        /// </summary>
        SectionRotationAngle BeamRotation { get; set; }
        string SupportSection { get; set; }
        string SupportMaterial { get; set; }
        string PlateMaterial { get; set; }
        /// <summary>
        /// The plate sizes and, below, WeldSize use Quantity, so they carry a unit, unlike the
        /// double settings above.
        /// </summary>
        Bentley.Structural.Units.Quantity PlateLength { get; set; }
        Bentley.Structural.Units.Quantity PlateWidth { get; set; }
        Bentley.Structural.Units.Quantity PlateThickness { get; set; }
        string Weld { get; set; }
        Bentley.Structural.Units.Quantity WeldSize { get; set; }
    }
}
