/*
 * Declares the settings contract for a cleat angle connection of a beam to a support. It exposes a
 * read-only LoadsV2AxMmaxMLT load set, switches and factors for the design checks, beam geometry
 * and placement, the support section, the angle cleat, and two bolt groups: one on the beam side
 * and one on the support side. It extends IConnection and declares only properties, every one
 * except Loads settable, with no range checks of its own.
 */
using System;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;

namespace ENConnectionDesign.Connections
{
	public interface ICleatAngleBCF : IConnection
	{
        /// <summary>
        /// Loads has no setter, so the load set is read through this property and cannot be
        /// replaced through the interface.
        /// </summary>
        LoadsV2AxMmaxMLT Loads { get; }

		double BendingCorrectionFactorKc { get; set; }

		bool ShearPlanePassesThroughBoltThreads { get; set; }

		bool IsCorrosionExposed { get; set; }

		/// <summary>
		/// These boolean switches and the McrCalculationMethod enum are independent members; the
		/// interface does not link them, so any interplay is up to implementing code.
		/// </summary>
		bool ConsiderStructuralIntegrity { get; set; }

		bool HasCLTRestraint { get; set; }

		ElasticBucklingMomentMethod McrCalculationMethod { get; set; }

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

        Quantity MemberLength1 { get; set; }

        /// <summary>
        /// SkewAngle and SlopeAngle are bare doubles with no unit attached, unlike the Quantity
        /// lengths around them.
        /// </summary>
        double SkewAngle { get; set; }

        double SlopeAngle { get; set; }

        Quantity ConnEccHrz { get; set; }

        Quantity Setback { get; set; }

        BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        SectionRotationAngle Rotation { get; set; }

        Quantity Dc1 { get; set; }

        Quantity Ct { get; set; }

        Quantity Dc2 { get; set; }

        Quantity Cb { get; set; }

        string SupportSection { get; set; }

        string SupportPlateMaterial { get; set; }

        bool ColumnEnd { get; set; }

        BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        bool Double { get; set; }

        string Angle { get; set; }

        string CangleMaterial { get; set; }

        ConnectionPosition PosC { get; set; }

        Quantity DistTopEdge { get; set; }

        /// <summary>
        /// The beam-side group declares its connection type, bolt string, column and row counts,
        /// horizontal and vertical spacing, then a hole type and slot direction for both the bolt
        /// group and the side plate.
        /// </summary>
        ConnectionTypes BeamPlateBoltsBolted { get; set; }

        string BeamPlateBoltsBolt { get; set; }

        int BeamPlateBoltsNcol { get; set; }

        int BeamPlateBoltsNrow { get; set; }

        Quantity BeamPlateBoltsSpaH { get; set; }

        Quantity BeamPlateBoltsSpaV { get; set; }

        Quantity BeamSidePlateLev { get; set; }

        Quantity BeamSidePlateLeh { get; set; }

        HoleTypes BeamPlateBoltsBoltHT { get; set; }

        SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }

        HoleTypes BeamSidePlateBoltHT { get; set; }

        SlotDirection BeamSidePlateBoltVertSlot { get; set; }

        /// <summary>
        /// The support-side group declares only a row count and vertical spacing for its layout; no
        /// column count or horizontal spacing exists for it here.
        /// </summary>
        ConnectionTypes SupportPlateBoltsBolted { get; set; }

        string SupportPlateBoltsBolt { get; set; }

        int SupportPlateBoltsNrow { get; set; }

        Quantity SupportPlateBoltsSpaV { get; set; }

        Quantity SupSidePlateLev { get; set; }

        Quantity SupSidePlateLeh { get; set; }

        /// <summary>
        /// As on the beam side, hole type and slot direction are held twice, once for the bolt
        /// group and once for the side plate, and the two can be set to different values.
        /// </summary>
        HoleTypes SupportPlateBoltsBoltHT { get; set; }

        SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }

        HoleTypes SupSidePlateBoltHT { get; set; }

        SlotDirection SupSidePlateBoltVertSlot { get; set; }
	}
}
