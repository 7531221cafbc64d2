/*
 * Declares the settable inputs for a third fin plate connection type, which shares the loads type
 * and the opposite-connection members of IFinPlateBCW. Its Beam region drops ConnEcc and adds
 * centered, typed GirderBeamAlignment, with DistTopGirder beside it. Its Support region has no
 * ColumnEnd. All members but Loads have getters and setters, so callers can fill them in any order
 * and the interface performs no validation.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.Connections
{
    public interface IFinPlateBG : IConnection
    {
        #region Loads
        /// <summary>
        /// This is the same get-only loads type as in IFinPlateBCW, so code written against
        /// LoadsV2AxOpV2MmaxMLT can serve both interfaces.
        /// </summary>
        LoadsV2AxOpV2MmaxMLT Loads { get; }
        #endregion

        #region Analysis
        double BendingCorrectionFactorKc { get; set; }
        bool ShearPlanePassesThroughBoltThreads { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ConsiderStructuralIntegrity { get; set; }
        bool HasCLTRestraint { get; set; }
        ElasticBucklingMomentMethod McrCalculationMethod { get; set; }
        bool OppositeConnection { get; set; }
        /// <summary>
        /// The opposite length is a Quantity and the flag a bool; at interface level, setting one
        /// does not change the other.
        /// </summary>
        Quantity OppositeShearConnectionLength { get; set; }
        #endregion

        #region NationalAnnex
        /// <summary>
        /// NationalAnnexDescription is a free string; the factor members below are assigned
        /// separately, and nothing declared here derives them from it.
        /// </summary>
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
        ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }
        double FastenersPartialSafetyFactorsGammaMsTension { get; set; }
        ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }
        double FastenersPartialSafetyFactorsGammaMsShear { get; set; }
        #endregion
        #region LateralTorsionalBuckling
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
        double SkewAngle { get; set; }
        double slopeAngle { get; set; }
        Quantity Setback { get; set; }
        bool IsBeamEndInsideSupport { get; set; }
        bool StiffenPlate { get; set; }
        /// <summary>
        /// centered is typed GirderBeamAlignment, not bool. DistTopGirder is a separate Quantity
        /// that the interface keeps settable whatever alignment is chosen.
        /// </summary>
        GirderBeamAlignment centered { get; set; }        
        Quantity DistTopGirder { get; set; }          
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
        /// <summary>
        /// The Support region here holds only section, material and flange position.
        /// </summary>
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        #endregion

        #region FinPlate
        Quantity plateTp { get; set; }
        string PlateMaterial { get; set; }
        ConnectionPosition PosC { get; set; }
        Quantity DistTopPlateEdge { get; set; }
        string Bolt { get; set; }
        /// <summary>
        /// Bolt is a string naming the fastener, while Nrow and Ncol are ints; no member here
        /// checks them against SpaH, SpaV, Lev, Leh or A.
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
        /// These are two hole type and slot direction pairs, one for PlateBolts and one for
        /// BeamPlateBolts, and each can be set on its own.
        /// </summary>
        HoleTypes BeamPlateBoltsHT { get; set; }
        SlotDirection BeamPlateBoltsVertSlot { get; set; }
        string Weld { get; set; }
        Quantity WeldSize { get; set; }
        #endregion
        #endregion
    }


}
