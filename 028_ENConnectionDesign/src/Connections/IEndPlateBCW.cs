/*
 * Declares the members an end-plate connection exposes on top of IConnection: a read-only loads
 * object of type LoadsV2AxOpV2MmaxMLT, plus read-write design flags, partial safety factors,
 * lateral-torsional buckling values, beam and support placement, and end-plate, weld and bolt
 * data. All members except Loads can be set, in any order, so an implementer keeps them as mutable
 * state. It declares the IEndPlateBCF set plus OppositeConnection, and it shares its loads type
 * with IEndPlateBG.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;

namespace ENConnectionDesign.Connections
{
    public interface IEndPlateBCW : IConnection
    {

        /// <summary>
        /// It has no setter, so code that holds the interface can read this loads object but cannot
        /// swap it.
        /// </summary>
        LoadsV2AxOpV2MmaxMLT Loads { get; }

        double BendingCorrectionFactorKc { get; set; }

        bool ShearPlanePassesThroughBoltThreads { get; set; }

        bool IsCorrosionExposed { get; set; }

        bool ConsiderStructuralIntegrity { get; set; }

        bool HasCLTRestraint { get; set; }

        ElasticBucklingMomentMethod McrCalculationMethod { get; set; }

        /// <summary>
        /// This bool flag is declared here and in IEndPlateBG, but not in IEndPlateBCF.
        /// </summary>
        bool OppositeConnection { get; set; }

        string NationalAnnexDescription { get; set; }

        string AllowedBoltGrades { get; set; }

        TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }

        /// <summary>
        /// BoltPreloadReductionFactor, like AlphaCCFactor below, is a bare double, and the
        /// interface fixes no range for it.
        /// </summary>
        double BoltPreloadReductionFactor { get; set; }

        string BucklingCurveLimits { get; set; }

        double AlphaCCFactor { get; set; }

        /// <summary>
        /// The partial safety factors are independent doubles, one for each gamma name, and each is
        /// read and set on its own.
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
        /// For fasteners, the ModificationFactor type and its GammaMs value are separate members,
        /// for tension and for shear.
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

        /// <summary>
        /// The lateral-torsional buckling modification factor follows the same split, with a
        /// ModificationFactor type beside a numeric value; the beta factor is a separate member.
        /// </summary>
        ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }

        double LateralTorsionBucklingModificationFactor { get; set; }

        double LateralTorsionBucklingBetaFactor { get; set; }

        string BeamSection { get; set; }

        string BeamPlateMaterial { get; set; }

        /// <summary>
        /// MemberLength1 and ConnEccHrz use Quantity, but the skew and slope angles are plain
        /// doubles, so their unit is not stored with them.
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

        /// <summary>
        /// Nrow is an int count, while the spacings and edge distances around it are Quantity
        /// lengths.
        /// </summary>
        int Nrow { get; set; }

        Quantity SpaH { get; set; }

        Quantity InnerTopBoltBeamFlangeDistance { get; set; }

        Quantity SpaV { get; set; }

        Quantity Lev { get; set; }

        Quantity Leh { get; set; }


        /// <summary>
        /// The support-plate bolts and the end-plate bolts each get their own HoleTypes and
        /// SlotDirection.
        /// </summary>
        HoleTypes SupportPlateBoltHT { get; set; }


        SlotDirection SupportPlateBoltVertSlot { get; set; }


        HoleTypes EndPlateBoltHT { get; set; }


        SlotDirection EndPlateBoltVertSlot { get; set; }
    }
}
