/*
 * Declares the inputs of a column base plate connection as an IConnection, grouped into loads,
 * general options, column, base plate, support and anchor regions. Loads and AnchorCoordinates are
 * the only get-only members, so the implementer supplies those two objects and callers can assign
 * every other member. Dimensions, thicknesses and offsets are typed as Quantity from
 * Bentley.Structural.Units and carry their unit with them. Coefficients and ratios are plain
 * doubles, and counts are plain ints. The interface fixes no order in which members are set and
 * checks no value ranges.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using General.Core;

namespace AISCConnectionDesign.Connections
{
    public interface IBasePlate : IConnection
    {
        #region Loads

        /// <summary>
        /// Get-only, so the implementer creates and owns the load object and callers cannot replace
        /// it through this interface.
        /// </summary>
        LoadsAxV2V3M2M3 Loads { get; }

        #endregion Loads

        #region General

        BasePlateDesignAxisOption BasePlateDesignAxis { get; set; }

        BasePlatePressureDistributionTypes PressureDistribution { get; set; }

        bool ConsiderStrainCompatibility { get; set; }

        AISCDesignCode DesignCode { get; set; }

        ACIDesignCode ConcreteDesignCode { get; set; }

        bool SeismicProvisions { get; set; }

        SeismicDesignCategory SeismicDesignCategory { get; set; }

        BearingStressCalcMethod BearingStressCalculationMethod { get; set; }

        bool IncludeFrictionBetweenBasePlateAndConcrete { get; set; }

        /// <summary>
        /// A plain double with no unit attached, unlike the Quantity members. It is declared next
        /// to the IncludeFrictionBetweenBasePlateAndConcrete flag, but the interface does not tie
        /// the two together.
        /// </summary>
        double FrictionCoefficientBetweenBasePlateAndConcrete { get; set; }

        bool OptimizePlateThickness { get; set; }

        /// <summary>
        /// Maximum, minimum and step are three independent Quantity members. The interface declares
        /// no relation between them, such as the minimum not exceeding the maximum or the step
        /// being positive, so any such rule has to be kept by implementations or callers.
        /// </summary>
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
        /// A single step member serves both optimized plate dimensions, while thickness has its own
        /// OptimizationPlateThicknessStep.
        /// </summary>
        Quantity OptimizationPlateDimStep { get; set; }

        bool OptimizeAnchorsDiameter { get; set; }

        Quantity OptimizationMinAnchorEffectiveLength { get; set; }

        BasePlateAnchorsOptimization ConserveDuringOptimization { get; set; }

        #endregion General

        #region Column

        MemberSectionType ColumnType { get; set; }

        /// <summary>
        /// The column section and material are identified by string. The interface itself performs
        /// no lookup or validation of these names.
        /// </summary>
        string ColumnSection { get; set; }

        string ColumnTaperedSection { get; set; }

        Quantity ColumnInitialDepth { get; set; }

        Quantity ColumnFinalDepth { get; set; }

        Quantity ColumnLength { get; set; }

        string ColumnMaterial { get; set; }

        Quantity ColumnLongitudinalOffset { get; set; }

        Quantity ColumnTransversalOffset { get; set; }

        #endregion Column

        #region Base plate

        BasePlateShape BasePlateShape { get; set; }

        BasePlateType BasePlateConnectionType { get; set; }

        string StiffenerChannelSection { get; set; }

        bool IncludeOpening { get; set; }

        BasePlateLocationOnSupport BasePlateLocation { get; set; }

        Quantity BasePlateLongitudinalOffset { get; set; }

        Quantity BasePlateTransversalOffset { get; set; }

        Quantity BasePlateLongitudinalDim { get; set; }

        Quantity BasePlateTransversalDim { get; set; }

        Quantity BasePlateThickness { get; set; }

        string BasePlateMaterial { get; set; }

        string BasePlateWeld { get; set; }

        bool ConsiderExternalFlangeFaceWeldOnly { get; set; }

        /// <summary>
        /// An int rather than a Quantity, so no unit travels with the value. ShearLugWeldD below
        /// has the same form.
        /// </summary>
        int BasePlateWeldD { get; set; }

        /// <summary>
        /// The override flag and ConcreteAreaPlateAreaRatio are separate settable members, and the
        /// ratio is a unitless double.
        /// </summary>
        bool OverrideConcreteAreaPlateAreaRatio { get; set; }

        double ConcreteAreaPlateAreaRatio { get; set; }

        bool ConsiderShearLug { get; set; }

        BasePlateShearLugOrientation ShearLugOrientation { get; set; }

        bool ConsiderShearLugWidthAsBasePlate { get; set; }

        Quantity ShearLugWidth { get; set; }

        Quantity ShearLugDepth { get; set; }

        Quantity ShearLugThickness { get; set; }

        WeldTypeDraw ShearLugWeldType { get; set; }

        string ShearLugWeld { get; set; }

        int ShearLugWeldD { get; set; }

        bool AnchorsLugConsiderFriction { get; set; }

        double AnchorsLugFrictionValue { get; set; }

        #endregion Base plate

        #region Support

        bool SupportWithPedestal { get; set; }

        Quantity SupportPedestalLongitudinalDim { get; set; }

        Quantity SupportPedestalTransversalDim { get; set; }

        Quantity SupportLongitudinalDim { get; set; }

        Quantity SupportTransversalDim { get; set; }

        Quantity SupportThickness { get; set; }

        string SupportMaterial { get; set; }

        bool SupportConsiderGrout { get; set; }

        Quantity SupportGroutThickness { get; set; }

        #endregion Support

        #region Anchors

        BasePlateAnchorsGeometry AnchorGeometry { get; set; }

        /// <summary>
        /// Get-only and typed heBPAnchorGeometry, so callers can read the coordinate object but
        /// cannot assign it. The anchor counts and distances that follow can all be set.
        /// </summary>
        heBPAnchorGeometry AnchorCoordinates { get; }

        /// <summary>
        /// Row, per-row and circular anchor counts are plain ints. Nothing here restricts them to
        /// positive values.
        /// </summary>
        int AnchorsNrRows { get; set; }

        int AnchorsNrPerRow { get; set; }

        int AnchorsCircularNr { get; set; }

        Quantity AnchorsLeV { get; set; }

        Quantity AnchorsLeH { get; set; }

        Quantity AnchorsSpa { get; set; }

        AnchorTypes AnchorType { get; set; }

        AnchorHeadTypes AnchorHeadType { get; set; }

        bool AnchorLockNutProvided { get; set; }

        string Anchor { get; set; }

        Quantity AnchorsLength { get; set; }

        string AnchorMaterial { get; set; }

        bool CrackedConcrete { get; set; }

        bool AnchorBrittleSteel { get; set; }

        bool AnchorsWelded { get; set; }

        bool AnchorContributionToFriction { get; set; }

        /// <summary>
        /// The seismic requirement options use ACI318_11 enum types, while the concrete design code
        /// itself is chosen separately through ConcreteDesignCode.
        /// </summary>
        ACI318_11_AnchorTensionSeismicRequirements AnchorTensionSeismicRequirements { get; set; }

        ACI318_11_AnchorShearSeismicRequirements AnchorShearSeismicRequirements { get; set; }

        AnchorReinforcementType AnchorReinforcementType { get; set; }

        bool AnchorTensionReinforcement { get; set; }

        ReinforcementBarSize AnchorTensionReinforcementDiameter { get; set; }

        /// <summary>
        /// Grade is a Quantity, the bar diameter is the ReinforcementBarSize enum, and the bar
        /// count is an int.
        /// </summary>
        Quantity AnchorTensionReinforcementGrade { get; set; }

        int AnchorTensionReinforcementBarsNumber { get; set; }

        bool AnchorShearReinforcement { get; set; }

        ReinforcementBarSize AnchorShearReinforcementDiameter { get; set; }

        Quantity AnchorShearReinforcementGrade { get; set; }

        /// <summary>
        /// Shear reinforcement bar counts are split into major-axis and minor-axis members, whereas
        /// tension reinforcement has a single count.
        /// </summary>
        int AnchorShearReinforcementBarsNumberMajorAxis { get; set; }

        int AnchorShearReinforcementBarsNumberMinorAxis { get; set; }

        #endregion Anchors
    }
}
