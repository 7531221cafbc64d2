/*
 * Declares what an end-plate connection must expose beyond IConnection: a read-only loads object
 * plus read-write design options, partial safety factors, lateral-torsional buckling parameters,
 * beam and support geometry, and end-plate, weld and bolt-layout values. Every member except Loads
 * has a getter and a setter, so implementers hold these values as state that callers may change in
 * any order. It declares the same members as IEndPlateBCW except OppositeConnection, and its loads
 * type is LoadsV2AxMmaxMLT.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;

namespace ENConnectionDesign.Connections
{
    public interface IEndPlateBCF : IConnection
    {

        /// <summary>
        /// Get-only: callers can read the loads object but cannot assign another one through this
        /// interface.
        /// </summary>
        LoadsV2AxMmaxMLT Loads { get; }

        double BendingCorrectionFactorKc { get; set; }

        bool ShearPlanePassesThroughBoltThreads { get; set; }

        bool IsCorrosionExposed { get; set; }

        bool ConsiderStructuralIntegrity { get; set; }

        bool HasCLTRestraint { get; set; }

        ElasticBucklingMomentMethod McrCalculationMethod { get; set; }

        /// <summary>
        /// This and AllowedBoltGrades are free strings, and the interface gives them no format.
        /// </summary>
        string NationalAnnexDescription { get; set; }

        string AllowedBoltGrades { get; set; }

        TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }

        double BoltPreloadReductionFactor { get; set; }

        string BucklingCurveLimits { get; set; }

        double AlphaCCFactor { get; set; }

        /// <summary>
        /// Each gamma factor from here down to GammaMp is a separate double, and no member ties one
        /// to another.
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
        /// Tension and shear fastener factors each pair a ModificationFactor with a numeric
        /// GammaMs, and the two halves of each pair are set separately.
        /// </summary>
        ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }

        double FastenersPartialSafetyFactorsGammaMsTension { get; set; }

        ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }

        double FastenersPartialSafetyFactorsGammaMsShear { get; set; }

        /// <summary>
        /// LambdaLT and AlphaLT come as _x1/_x2 pairs of doubles, and AlphaLT also has a
        /// ModificationFactor type.
        /// </summary>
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
        /// Lengths are Quantity values, while SkewAngle and SlopeAngle are bare doubles with no
        /// unit attached.
        /// </summary>
        Quantity MemberLength1 { get; set; }

        double SkewAngle { get; set; }

        double SlopeAngle { get; set; }

        Quantity ConnEccHrz { get; set; }

        SteelFrameConnectionElements.BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        SectionRotationAngle Rotation { get; set; }


        Quantity Dc1 { get; set; }

        Quantity Ct { get; set; }

        Quantity Dc2 { get; set; }

        Quantity Cb { get; set; }

        /// <summary>
        /// Sections and materials are chosen by name strings, as are the bolt and the weld.
        /// </summary>
        string SupportSection { get; set; }

        string SupportPlateMaterial { get; set; }

        bool ColumnEnd { get; set; }

        SteelFrameConnectionElements.BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        bool FullDepthEndPlate { get; set; }

        Quantity tp { get; set; }

        string EndPlateMaterial { get; set; }

        Quantity FlushExtensionDistance { get; set; }

        ConnectionPosition PosC { get; set; }


        Quantity DistTopEdge { get; set; }

        string EndPlateWeldsWeld { get; set; }

        Quantity EndPlateWeldsWeldSize { get; set; }

        string Bolt { get; set; }

        int Nrow { get; set; }

        Quantity SpaH { get; set; }

        Quantity InnerTopBoltBeamFlangeDistance { get; set; }

        Quantity SpaV { get; set; }

        Quantity Lev { get; set; }

        Quantity Leh { get; set; }


        /// <summary>
        /// Hole type and slot direction are set separately for the support plate and for the end
        /// plate, so the two sides may differ.
        /// </summary>
        HoleTypes SupportPlateBoltHT { get; set; }


        SlotDirection SupportPlateBoltVertSlot { get; set; }


        HoleTypes EndPlateBoltHT { get; set; }


        SlotDirection EndPlateBoltVertSlot { get; set; }
    }
}
