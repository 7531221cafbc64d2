/*
 * Declares the settings contract for a cap plate connection between a beam and a column. It
 * exposes a read-only LoadsCM3CV2CAx load set, the same design-code factors as plain doubles, and
 * read-write values for the beam, column, cap plate, bolts, column weld and stiffeners. It extends
 * IConnection and declares no methods, so all behaviour lives in implementing classes.
 */
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace ENConnectionDesign.Connections
{
	public interface ICapPlateCC : IConnection
	{
        /// <summary>
        /// Get-only, so the load set cannot be replaced through this interface.
        /// </summary>
        LoadsCM3CV2CAx Loads { get; }

		bool ShearPlanePassesThroughBoltThreads { get; set; }

		bool IsCorrosionExposed { get; set; }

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

        string BeamSection { get; set; }

        string BeamPlateMaterial { get; set; }

        /// <summary>
        /// BuiltUp is a plain flag, and the interface does not tie it to any other member; what it
        /// changes is left to implementations.
        /// </summary>
        bool BuiltUp { get; set; }

        string ColumnSection { get; set; }

        string ColumnPlateMaterial { get; set; }

        SupportOrientation SupportOrientation { get; set; }

        /// <summary>
        /// Tp and BeamPlateTp are separate Quantity values, so the two plates can be given
        /// different figures.
        /// </summary>
        Quantity Tp { get; set; }

        Quantity BeamPlateTp { get; set; }

        string CapPlateMaterial { get; set; }

        string Bolt { get; set; }

        Quantity Lev { get; set; }

        Quantity Leh { get; set; }

        Quantity Pf { get; set; }

        Quantity SpaV { get; set; }

        /// <summary>
        /// Cap plate bolts and beam plate bolts each get their own hole type and slot direction,
        /// while only one Bolt string and one set of Lev, Leh, Pf and SpaV values are declared.
        /// </summary>
        HoleTypes CapPlateBoltsBoltHT { get; set; }

        SlotDirection CapPlateBoltsBoltVertSlot { get; set; }

        HoleTypes BeamPlateBoltsBoltHT { get; set; }

        SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }

        string ColumnWeld { get; set; }

        Quantity ColumnWeldSize { get; set; }

        /// <summary>
        /// Ns uses the CapPlateStiffeners type rather than a plain count; Cc, Ts, bs and Fy that
        /// follow are Quantity values.
        /// </summary>
        CapPlateStiffeners Ns { get; set; }

        Quantity Cc { get; set; }

        Quantity Ts { get; set; }

        Quantity bs { get; set; }

        Quantity Fy { get; set; }
	}
}
