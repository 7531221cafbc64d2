/*
 * Declares the settable inputs for another fin plate connection type. It is laid out like
 * IFinPlateBCF but uses LoadsV2AxOpV2MmaxMLT as its get-only loads type. It adds four members:
 * OppositeConnection and OppositeShearConnectionLength under Analysis, and IsBeamEndInsideSupport
 * and StiffenPlate under Beam. As in the other connection interfaces, every member besides Loads
 * is read-write, so no call order is imposed and values are not checked against each other here.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.Connections
{
    public interface IFinPlateBCW : IConnection
    {
        #region Loads
        LoadsV2AxOpV2MmaxMLT Loads { get; }
        #endregion

        #region Analysis
        double BendingCorrectionFactorKc { get; set; }
        bool ShearPlanePassesThroughBoltThreads { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ConsiderStructuralIntegrity { get; set; }
        bool HasCLTRestraint { get; set; }
        ElasticBucklingMomentMethod McrCalculationMethod { get; set; }
        /// <summary>
        /// OppositeConnection is a bool and OppositeShearConnectionLength a separate Quantity; the
        /// length stays settable whatever the flag holds, and the interface does not make one
        /// depend on the other.
        /// </summary>
        bool OppositeConnection { get; set; }
        Quantity OppositeShearConnectionLength { get; set; }
        #endregion

        #region NationalAnnex
        string NationalAnnexDescription { get; set; }
        string AllowedBoltGrades { get; set; }
        TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }
        double BoltPreloadReductionFactor { get; set; }
        string BucklingCurveLimits { get; set; }
        double AlphaCCFactor { get; set; }
        #region PartialSafetyFactors
        /// <summary>
        /// Each partial safety factor is a bare double with no range stated by its type, so nothing
        /// declared here excludes zero or negative values.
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
        Quantity ConnEcc { get; set; }
        Quantity Setback { get; set; }
        /// <summary>
        /// Among the fin plate interfaces in this set, these two bools appear only here and in
        /// IFinPlateBG; each is set on its own.
        /// </summary>
        bool IsBeamEndInsideSupport { get; set; }
        bool StiffenPlate { get; set; }
        BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        SectionRotationAngle Rotation { get; set; }
        /// <summary>
        /// dc1, ct, dc2 and cb are four independent Quantity members in the Beam region, each read
        /// and written separately.
        /// </summary>
        Quantity dc1 { get; set; }
        Quantity ct { get; set; }
        Quantity dc2 { get; set; }
        Quantity cb { get; set; }
        #endregion
        #region Support
        string SupportSection { get; set; }
        string SupportPlateMaterial { get; set; }
        /// <summary>
        /// ColumnEnd is a bool in the Support region; IFinPlateBG has no such member.
        /// </summary>
        bool ColumnEnd { get; set; }
        BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        #endregion
        #region FinPlate
        Quantity plateTp { get; set; }
        string PlateMaterial { get; set; }
        ConnectionPosition PosC { get; set; }
        Quantity DistTopPlateEdge { get; set; }
        string Bolt { get; set; }
        int Nrow { get; set; }
        int Ncol { get; set; }
        Quantity SpaH { get; set; }
        Quantity SpaV { get; set; }
        Quantity Lev { get; set; }
        Quantity Leh { get; set; }
        Quantity A { get; set; }
        HoleTypes PlateBoltsHT { get; set; }
        SlotDirection PlateBoltsVertSlot { get; set; }
        HoleTypes BeamPlateBoltsHT { get; set; }
        SlotDirection BeamPlateBoltsVertSlot { get; set; }
        /// <summary>
        /// The weld is named by a string and its size is given separately as a Quantity, so
        /// changing one leaves the other as it was.
        /// </summary>
        string Weld { get; set; }
        Quantity WeldSize { get; set; }
        #endregion
        #endregion

    }


}
