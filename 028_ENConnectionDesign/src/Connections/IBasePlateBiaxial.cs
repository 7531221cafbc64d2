/*
 * Declares the settings of a second base-plate connection interface, extending IConnection with a
 * read-only LoadsAxV2V3M2M3 load set. Its members match IBasePlate one for one in name, type and
 * accessors, plus BasePlateConnectionType and StiffenerChannelSection, declared between the column
 * and the plate. The two interfaces share no base beyond IConnection, so an object of one cannot
 * stand in for the other, and any change to a shared member must be copied by hand.
 */
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;


namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Only Loads and AnchorCoordinates are get-only; all other members can be set by callers.
    /// </summary>
    public interface IBasePlateBiaxial : IConnection
    {
        #region Fields
        LoadsAxV2V3M2M3 Loads { get; }
        /// <summary>
        /// BiaxialDesignProcedure remains a settable flag here, so the interface name alone does
        /// not fix its value.
        /// </summary>
        bool BiaxialDesignProcedure { get; set; }
        SteelFrameConnectionElements.BasePlateDesignAxisOption BasePlateDesignAxis { get; set; }
        SteelFrameConnectionElements.BasePlatePressureDistributionTypes PressureDistribution { get; set; }
        bool ConsiderStrainCompatibility { get; set; }
        SteelFrameConnectionElements.BearingStressCalcMethod BearingStressCalculationMethod { get; set; }
        /// <summary>
        /// Optimisation flags and their Quantity bounds are independent members; no ordering
        /// between minimum, maximum and step is declared.
        /// </summary>
        bool OptimizePlateThickness { get; set; }
        Quantity OptimizationPlateMaxThickness { get; set; }
        Quantity OptimizationPlateMinThickness { get; set; }
        Quantity OptimizationPlateThicknessStep { get; set; }
        bool OptimizeLongDim { get; set; }
        Quantity OptimizationPlateMaxLongDim { get; set; }
        Quantity OptimizationPlateMinLongDim { get; set; }
        bool OptimizeTransvDim { get; set; }
        Quantity OptimizationPlateMaxTransvDim { get; set; }
        Quantity OptimizationPlateMinTransvDim { get; set; }
        /// <summary>
        /// A single step value is shared by the longitudinal and transverse dimension searches.
        /// </summary>
        Quantity OptimizationPlateDimStep { get; set; }
        bool OptimizeAnchorsDiameter { get; set; }
        Quantity OptimizationMinAnchorEffectiveLength { get; set; }
        SteelFrameConnectionElements.BasePlateAnchorsOptimization ConserveDuringOptimization { get; set; }
        /// <summary>
        /// From here to LateralTorsionBucklingBetaFactor, the block repeats the code-factor members
        /// of IBoltGroup and IBasePlate exactly.
        /// </summary>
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
        /// <summary>
        /// Each ModificationFactor member comes before the double or doubles it goes with.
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
        string ColumnSection { get; set; }
        string ColumnMaterial { get; set; }
        Quantity ColumnLongitudinalOffset { get; set; }
        Quantity ColumnTransversalOffset { get; set; }
        /// <summary>
        /// These two members are the only ones IBasePlate lacks; BasePlateConnectionType is an
        /// enum, while the channel section is a string naming a section.
        /// </summary>
        SteelFrameConnectionElements.BasePlateType BasePlateConnectionType { get; set; }
        string StiffenerChannelSection { get; set; }
        SteelFrameConnectionElements.BasePlateLocationOnSupport BasePlateLocation { get; set; }
        Quantity BasePlateLongitudinalOffset { get; set; }
        Quantity BasePlateTransversalOffset { get; set; }
        Quantity BasePlateLongitudinalDim { get; set; }
        Quantity BasePlateTransversalDim { get; set; }
        Quantity BasePlateThickness { get; set; }
        string BasePlateMaterial { get; set; }
        string BasePlateWeld { get; set; }
        Quantity BasePlateWeldSize { get; set; }
        /// <summary>
        /// The concrete-to-plate area ratio is a double with an override flag beside it; nothing
        /// here says what applies when the flag is false.
        /// </summary>
        bool OverrideConcreteAreaPlateAreaRatio { get; set; }
        double ConcreteAreaPlateAreaRatio { get; set; }

        /// <summary>
        /// ShearKeyType is declared separately from both the lug members and the stub members, so
        /// the contract does not link the chosen type to which set is filled.
        /// </summary>
        SteelFrameConnectionElements.ShearKeyType ShearKeyType { get; set; }
        string ShearLugMaterial { get; set; }
        SteelFrameConnectionElements.BasePlateShearLugOrientation ShearLugOrientation { get; set; }
        bool ConsiderShearLugWidthAsBasePlate { get; set; }
        Quantity ShearLugWidth { get; set; }
        Quantity ShearLugDepth { get; set; }
        Quantity ShearLugThickness { get; set; }
        SteelFrameConnectionElements.WeldTypeDraw ShearLugWeldType { get; set; }
        string ShearLugWeld { get; set; }
        Quantity ShearLugWeldSize { get; set; }
        string StubSection { get; set; }
        string StubMaterial { get; set; }
        Quantity StubEffectiveDepth { get; set; }
        string ShearStubWeld { get; set; }
        Quantity ShearStubWeldSize { get; set; }
        /// <summary>
        /// Pedestal and grout values are stored alongside their flags, whatever the flags' values.
        /// </summary>
        bool SupportWithPedestal { get; set; }
        Quantity SupportPedestalLongitudinalDim { get; set; }
        Quantity SupportPedestalTransversalDim { get; set; }
        Quantity SupportLongitudinalDim { get; set; }
        Quantity SupportTransversalDim { get; set; }
        Quantity SupportThickness { get; set; }
        string SupportMaterial { get; set; }
        bool SupportConsiderGrout { get; set; }
        Quantity SupportGroutThickness { get; set; }
        Quantity SupportCover { get; set; }
        /// <summary>
        /// AnchorCoordinates is get-only, while the grid values after it (rows, anchors per row,
        /// edge distances and spacing) can all be set.
        /// </summary>
        SteelFrameConnectionElements.BasePlateAnchorsGeometry AnchorGeometry { get; set; }
        heBPAnchorGeometry AnchorCoordinates { get; }
        int AnchorsNrRows { get; set; }
        int AnchorsNrPerRow { get; set; }
        Quantity AnchorsLeV { get; set; }
        Quantity AnchorsLeH { get; set; }
        Quantity AnchorsSpa { get; set; }
        SteelFrameConnectionElements.AnchorTypes AnchorType { get; set; }
        SteelFrameConnectionElements.AnchorHeadTypes AnchorHeadType { get; set; }
        bool AnchorLockNutProvided { get; set; }
        string Anchor { get; set; }
        Quantity AnchorsLength { get; set; }
        string AnchorMaterial { get; set; }
        /// <summary>
        /// The failure-mode and detailing switches (splitting, cracked concrete, brittle steel,
        /// welding and lever arm) are plain booleans with no dependency declared between them.
        /// </summary>
        bool SplittingFailure { get; set; }
        bool CrackedConcrete { get; set; }
        bool AnchorBrittleSteel { get; set; }
        bool AnchorsWelded { get; set; }
        bool LeverArm { get; set; }
        /// <summary>
        /// Tension reinforcement has one bar count and shear reinforcement has two, one per axis;
        /// both use an enum bar size with a Quantity grade.
        /// </summary>
        bool AnchorTensionReinforcement { get; set; }
        SteelFrameConnectionElements.ReinforcementBarSize AnchorTensionReinforcementDiameter { get; set; }
        Quantity AnchorTensionReinforcementGrade { get; set; }
        int AnchorTensionReinforcementBarsNumber { get; set; }
        bool AnchorShearReinforcement { get; set; }
        bool AnchorShearReinforcementSurface { get; set; }
        SteelFrameConnectionElements.ReinforcementBarSize AnchorShearReinforcementDiameter { get; set; }
        Quantity AnchorShearReinforcementGrade { get; set; }
        int AnchorShearReinforcementBarsNumberMajorAxis { get; set; }
        int AnchorShearReinforcementBarsNumberMinorAxis { get; set; }
        #endregion
    }
}
