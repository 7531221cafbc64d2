/*
 * Declares the property contract for a fin plate connection type. It extends IConnection with a
 * read-only Loads object and settable members grouped into analysis switches, code-parameter
 * values under NationalAnnex, and design inputs for the beam, support and plate. Every member
 * except Loads has a getter and a setter, so inputs can be assigned in any order, and the
 * interface enforces no sequence, range or cross-check between them. Dimensions use the
 * unit-carrying Quantity type, while angles, factors and counts are plain double or int values.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.Connections
{
    public interface IFinPlateBCF : IConnection
    {
        #region Loads
        /// <summary>
        /// Get-only, so a caller cannot swap in a different loads object through this interface;
        /// load values can only be changed through whatever LoadsV2AxMmaxMLT itself exposes.
        /// </summary>
        LoadsV2AxMmaxMLT Loads { get; }
        #endregion

        #region Analysis
        double BendingCorrectionFactorKc { get; set; }
        bool ShearPlanePassesThroughBoltThreads { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ConsiderStructuralIntegrity { get; set; }
        bool HasCLTRestraint { get; set; }
        ElasticBucklingMomentMethod McrCalculationMethod { get; set; }
        #endregion

        #region NationalAnnex
        string NationalAnnexDescription { get; set; }
        string AllowedBoltGrades { get; set; }
        TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }
        double BoltPreloadReductionFactor { get; set; }
        string BucklingCurveLimits { get; set; }
        double AlphaCCFactor { get; set; }
        #region PartialSafetyFactors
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
        /// Fastener factors come in pairs, a ModificationFactor type followed by its double value,
        /// once for tension and once for shear; nothing declared here links the type to the value.
        /// </summary>
        ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }
        double FastenersPartialSafetyFactorsGammaMsTension { get; set; }
        ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }
        double FastenersPartialSafetyFactorsGammaMsShear { get; set; }
        #endregion
        #region LateralTorsionalBuckling
        /// <summary>
        /// These lateral torsional buckling settings come as _x1/_x2 pairs of doubles, and the
        /// interface does not require any ordering between the two values of a pair.
        /// </summary>
        double LateralTorsionBucklingLambdaLT_x1 { get; set; }
        double LateralTorsionBucklingLambdaLT_x2 { get; set; }
        ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }
        double LateralTorsionBucklingAlphaLT_x1 { get; set; }
        double LateralTorsionBucklingAlphaLT_x2 { get; set; }
        ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }
        double LateralTorsionBucklingModificationFactor { get; set; }
        double LateralTorsionBucklingBetaFactor { get; set; }
        #endregion

        #endregion

        #region Design Inputs
        #region Beam
        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }
        Quantity MemberLength1 { get; set; }
        /// <summary>
        /// SkewAngle and slopeAngle are doubles rather than Quantity, so no unit travels with them
        /// and implementer and caller must agree on one.
        /// </summary>
        double SkewAngle { get; set; }
        double slopeAngle { get; set; }
        Quantity ConnEcc { get; set; }
        Quantity Setback { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        SectionRotationAngle Rotation { get; set; }
        Quantity dc1 { get; set; }
        Quantity ct { get; set; }
        Quantity dc2 { get; set; }
        Quantity cb { get; set; }
        #endregion
        #region Support        
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        bool ColumnEnd { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        #endregion
        #region FinPlate
        Quantity plateTp { get; set; }
        string PlateMaterial { get; set; }
        ConnectionPosition PosC { get; set; }
        Quantity DistTopPlateEdge { get; set; }
        string Bolt { get; set; }
        /// <summary>
        /// Nrow and Ncol are the only int members; nothing in the interface ties them to the
        /// spacing and edge Quantities that follow.
        /// </summary>
        int Nrow { get; set; }
        int Ncol { get; set; }
        Quantity SpaH { get; set; }
        Quantity SpaV { get; set; }
        Quantity Lev { get; set; }
        Quantity Leh { get; set; }
        Quantity A { get; set; }
        HoleTypes PlateBoltsHT { get; set; }
        SlotDirection PlateBoltsVertSlot { get; set; }
        /// <summary>
        /// The hole type and slot direction pair is repeated under a BeamPlateBolts prefix, so the
        /// two sets of bolt-hole settings are held and assigned independently.
        /// </summary>
        HoleTypes BeamPlateBoltsHT { get; set; }
        SlotDirection BeamPlateBoltsVertSlot { get; set; }
        string Weld { get; set; }
        Quantity WeldSize { get; set; }
        #endregion
        #endregion
    }


}
