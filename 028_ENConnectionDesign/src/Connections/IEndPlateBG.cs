/*
 * Declares the values an end-plate connection exposes beyond IConnection: the same read-only
 * LoadsV2AxOpV2MmaxMLT loads as IEndPlateBCW, the same design options, safety factors and buckling
 * values, and read-write beam, support, end-plate, weld and bolt settings. Compared with
 * IEndPlateBCW, it adds centered, of type GirderBeamAlignment, and DistTopGirder, and it does not
 * declare SlopeAngle or ColumnEnd. All members except Loads can be set in any order and are held
 * by the implementer.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;

namespace ENConnectionDesign.Connections
{
    public interface IEndPlateBG : IConnection
    {

        /// <summary>
        /// It has only a getter, so the loads object cannot be replaced through this interface.
        /// </summary>
        LoadsV2AxOpV2MmaxMLT Loads { get; }

        double BendingCorrectionFactorKc { get; set; }

        bool ShearPlanePassesThroughBoltThreads { get; set; }

        bool IsCorrosionExposed { get; set; }

        bool ConsiderStructuralIntegrity { get; set; }

        bool HasCLTRestraint { get; set; }

        ElasticBucklingMomentMethod McrCalculationMethod { get; set; }

        bool OppositeConnection { get; set; }

        string NationalAnnexDescription { get; set; }

        string AllowedBoltGrades { get; set; }

        TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }

        double BoltPreloadReductionFactor { get; set; }

        string BucklingCurveLimits { get; set; }

        double AlphaCCFactor { get; set; }

        /// <summary>
        /// The gamma factors are separate doubles, and the interface neither links nor limits them.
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
        /// The tension and shear fastener factors each split into a ModificationFactor type and a
        /// GammaMs double, and each is set on its own.
        /// </summary>
        ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }

        double FastenersPartialSafetyFactorsGammaMsTension { get; set; }

        ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }

        double FastenersPartialSafetyFactorsGammaMsShear { get; set; }

        /// <summary>
        /// The lateral-torsional buckling values are doubles in _x1/_x2 pairs for LambdaLT and
        /// AlphaLT.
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

        Quantity MemberLength1 { get; set; }

        /// <summary>
        /// SkewAngle is the only angle declared here and is a bare double, while the lengths are
        /// Quantity values.
        /// </summary>
        double SkewAngle { get; set; }

        Quantity ConnEccHrz { get; set; }

        /// <summary>
        /// centered is a GirderBeamAlignment value kept beside the Quantity distance DistTopGirder,
        /// and the two are set separately.
        /// </summary>
        GirderBeamAlignment centered { get; set; }

        Quantity DistTopGirder { get; set; }

        SteelFrameConnectionElements.BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        SectionRotationAngle Rotation { get; set; }


        Quantity Dc1 { get; set; }

        Quantity Ct { get; set; }

        Quantity Dc2 { get; set; }

        Quantity Cb { get; set; }

        /// <summary>
        /// The support and end-plate sections and materials are name strings, as are the weld and
        /// the bolt.
        /// </summary>
        string SupportSection { get; set; }

        string SupportPlateMaterial { get; set; }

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

        /// <summary>
        /// Nrow is an int count, while the spacings and edge distances are Quantity lengths.
        /// </summary>
        int Nrow { get; set; }

        Quantity SpaH { get; set; }

        Quantity InnerTopBoltBeamFlangeDistance { get; set; }

        Quantity SpaV { get; set; }

        Quantity Lev { get; set; }

        Quantity Leh { get; set; }


        /// <summary>
        /// Hole type and slot direction are given once for the support plate and once for the end
        /// plate.
        /// </summary>
        HoleTypes SupportPlateBoltHT { get; set; }


        SlotDirection SupportPlateBoltVertSlot { get; set; }


        HoleTypes EndPlateBoltHT { get; set; }


        SlotDirection EndPlateBoltVertSlot { get; set; }
    }
}
