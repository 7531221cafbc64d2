/*
 * Declares the settings contract for one kind of connection: a read-only load set, design-code
 * factors as plain numbers, and read-write geometry for the top and bottom column sections, the
 * angle cleats, two bolt groups and a bearing plate. It extends IConnection and declares only
 * properties, so it has no call order of its own. Every member except Loads can be set, and
 * nothing here checks ranges, so any validation must come from implementing classes or their
 * callers.
 */
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace ENConnectionDesign.Connections
{
	public interface ICS4Angles : IConnection
	{
        /// <summary>
        /// Only a getter is declared, so callers can read the LoadsCV2Ax set through this property
        /// but cannot assign a different instance through the interface.
        /// </summary>
        LoadsCV2Ax Loads { get; }

		bool ShearPlanePassesThroughBoltThreads { get; set; }

		bool IsCorrosionExposed { get; set; }

		string NationalAnnexDescription { get; set; }

		string AllowedBoltGrades { get; set; }

		TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }

		/// <summary>
		/// The factors from here down are bare doubles with no unit attached, unlike the
		/// Quantity-typed dimensions further below, and the interface puts no range on them.
		/// </summary>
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
		/// Each ModificationFactor property comes directly before a double, pairing a factor type
		/// with a number for tension, shear and the lateral-torsional buckling terms.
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
        /// Column section
        /// </summary>
        string TopColumnSection { get; set; }

        /// <summary>
        /// Column material
        /// </summary>
        string TopColumnPlateMaterial { get; set; }

        /// <summary>
        /// Column flange position
        /// </summary>
        BuiltUpIFlangePosition TopColumnFlangePosition { get; set; }

        /// <summary>
        /// Column section
        /// </summary>
        string BotColumnSection { get; set; }

        /// <summary>
        /// Column material
        /// </summary>
        string BotColumnPlateMaterial { get; set; }

        /// <summary>
        /// Column flange position
        /// </summary>
        BuiltUpIFlangePosition BottomColumnFlangePosition { get; set; }

        bool ShortSideOnBeam { get; set; }

        /// <summary>
        /// Section, material and bolt choices are held as strings, so any lookup or check of these
        /// names happens outside this interface.
        /// </summary>
        string AngleCleatSection { get; set; }
        string AngleCleatMaterial { get; set; }
        string AngleCleatColumnBolts { get; set; }
        /// <summary>
        /// Row and column counts are plain ints, and the contract does not rule out zero or
        /// negative values.
        /// </summary>
        int AngleConnectorColumnNrows { get; set; }
        int AngleConnectorColumnNcols { get; set; }
        Quantity AngleConnectorColumnSpaV { get; set; }
        Quantity AngleConnectorColumnSpaH { get; set; }
        Quantity AngleConnectorColumnLeh { get; set; }
        Quantity AngleConnectorColumnLev { get; set; }
        HoleTypes AngleCleatColumnHoleType { get; set; }
        SlotDirection AngleCleatColumnVertSlot { get; set; }

        /// <summary>
        /// The column gets its own hole type and slot direction, separate from the pair declared
        /// just above for the angle cleat's column-side bolts, so the two can differ.
        /// </summary>
        HoleTypes ColumnHoleType { get; set; }

        SlotDirection ColumnVertSlot { get; set; }

        /// <summary>
        /// This second bolt group repeats the column-side pattern: a bolt string, row and column
        /// counts, four Quantity dimensions, then hole type and slot direction.
        /// </summary>
        string ConnectionAngleCleatBolts { get; set; }

        int ConnectionAngleConnectorNrows { get; set; }

        int ConnectionAngleConnectorNcols { get; set; }

        Quantity ConnectionAngleConnectorSpaV { get; set; }

        Quantity ConnectionAngleConnectorSpaH { get; set; }

        Quantity ConnectionAngleConnectorLeh { get; set; }

        Quantity ConnectionAngleConnectorLev { get; set; }

        HoleTypes ConnectionAngleCleatHoleType { get; set; }

        SlotDirection ConnectionAngleCleatVertSlot { get; set; }

        /// <summary>
        /// The bearing plate declares a material and a thickness but no bolt layout of its own;
        /// only its hole type and slot direction appear.
        /// </summary>
        string BearingPlateMaterial { get; set; }

        Quantity BearingPlateThickness { get; set; }

        HoleTypes BearingPlateHoleType { get; set; }

        SlotDirection BearingPlateVertSlot { get; set; }
	}
}
