/*
 * Declares the inputs for a column base-plate connection, extending IConnection with a read-only
 * LoadsAxV2V3M2M3 load object, design options, column and plate geometry, a shear lug, the
 * concrete support, the anchor layout and anchorage reinforcement. Several options come as a flag
 * plus the values it governs, such as plate-thickness optimization with its maximum, minimum and
 * step, or the concrete-to-plate area ratio with its override switch. The interface carries no
 * logic, so rules such as a minimum not exceeding its maximum, and how values are treated when
 * their flag is false, belong to the implementing class.
 */
using System;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.Connections
{
    public interface IBasePlate : IConnection
    {
        #region Loads
        LoadsAxV2V3M2M3 Loads { get; }
        #endregion

        #region Options

        BasePlateDesignAxisOption BasePlateDesignAxis { get; set; }

        BasePlatePressureDistributionTypes PressureDistribution { get; set; }

        Boolean ConsiderStrainCompatibility { get; set; }

        Boolean IsFixed { get; set; }

        Boolean SeismicProvisions { get; set; }

        RequirementsForEarthquakeEffects AnchorRequirementsForEarthquakeEffects { get; set; }

        Boolean MinimumDesignActions { get; set; }
        
        Boolean FrictionAtBasePlateAndConcrete { get; set; }
        
        WeldingCategory WeldCategory { get; set; }

        /// <summary>
        /// Thickness optimization has its own maximum, minimum and step members.
        /// </summary>
        Boolean OptimizePlateThickness { get; set; }

        Quantity OptimizationPlateMaxThickness { get; set; }

        Quantity OptimizationPlateMinThickness { get; set; }

        Quantity OptimizationPlateThicknessStep { get; set; }

        /// <summary>
        /// Each plan dimension has its own flag and range, but both share the single step
        /// OptimizationPlateDimStep below.
        /// </summary>
        Boolean OptimizeLongDim { get; set; }

        Quantity OptimizationPlateMaxLongDim { get; set; }

        Quantity OptimizationPlateMinLongDim { get; set; }

        Boolean OptimizeTransvDim { get; set; }

        Quantity OptimizationPlateMaxTransvDim { get; set; }

        Quantity OptimizationPlateMinTransvDim { get; set; }

        Quantity OptimizationPlateDimStep { get; set; }

        /// <summary>
        /// Paired with a minimum anchor effective length and a BasePlateAnchorsOptimization
        /// setting, and both of those can be set regardless of this flag.
        /// </summary>
        Boolean OptimizeAnchorsDiameter { get; set; }

        Quantity OptimizationMinAnchorEffectiveLength { get; set; }

        BasePlateAnchorsOptimization ConserveDuringOptimization { get; set; }
        #endregion

        #region Column
        string ColumnSection { get; set; }
        
        string ColumnMaterial { get; set; }
        
        Quantity ColumnLongitudinalOffset { get; set; }
        
        Quantity ColumnTransversalOffset { get; set; }
        #endregion

        #region Base Plate
        BasePlateType BasePlateConnectionType { get; set; }
        
        string StiffenerChannelSection { get; set; }
        
        BasePlateLocationOnSupport BasePlateLocation { get; set; }
        
        Quantity BasePlateLongitudinalOffset { get; set; }
        
        Quantity BasePlateTransversalOffset { get; set; }
        
        Quantity BasePlateLongitudinalDim { get; set; }
        
        Quantity BasePlateTransversalDim { get; set; }
        
        Quantity BasePlateThickness { get; set; }
        
        string BasePlateMaterial { get; set; }
        
        PlateComponentType BasePlateComponentType { get; set; }
        
        string BasePlateWeld { get; set; }
        
        Quantity BasePlateWeldSize { get; set; }
        
        Boolean OverrideConcreteAreaPlateAreaRatio { get; set; }
        
        /// <summary>
        /// Plain double rather than Quantity, so the type treats the ratio as unitless; it sits
        /// next to the override flag above.
        /// </summary>
        double ConcreteAreaPlateAreaRatio { get; set; }
        #endregion

        #region Shear Lug
        ShearKeyType ShearKeyType { get; set; }
        
        string ShearLugMaterial { get; set; }
        
        PlateComponentType ShearLugComponentType { get; set; }
        
        BasePlateShearLugOrientation ShearLugOrientation { get; set; }
        
        /// <summary>
        /// The lug size is given both as depth, width and thickness and as separate longitudinal
        /// width and thickness members.
        /// </summary>
        Boolean ConsiderShearLugWidthAsBasePlate { get; set; }
        
        Quantity ShearLugDepth { get; set; }
        
        Quantity ShearLugWidth { get; set; }
        
        Quantity ShearLugThickness { get; set; }
        
        Quantity ShearLugLongitudinalWidth { get; set; }
        
        Quantity ShearLugLongitudinalThickness { get; set; }
        
        WeldTypeDraw ShearLugWeldType { get; set; }
        
        string ShearLugWeld { get; set; }
        
        Quantity ShearLugWeldSize { get; set; }
        #endregion

        #region Support
        /// <summary>
        /// The pedestal plan dimensions are separate members from the main support dimensions that
        /// follow.
        /// </summary>
        Boolean SupportWithPedestal { get; set; }
        
        Quantity SupportPedestalLongitudinalDim { get; set; }
        
        Quantity SupportPedestalTransversalDim { get; set; }
        
        Quantity SupportLongitudinalDim { get; set; }
        
        Quantity SupportTransversalDim { get; set; }
        
        Quantity SupportThickness { get; set; }
        
        string SupportMaterial { get; set; }

        Boolean SupportConsiderGrout { get; set; }

        Quantity SupportGroutThickness { get; set; }
        #endregion

        #region Anchor Bolts
        BasePlateAnchorsGeometry AnchorGeometry { get; set; }

        /// <summary>
        /// Getter only, unlike the settable row count, per-row count, spacing and edge members
        /// around it, so the implementation supplies the coordinate object and it cannot be
        /// replaced here.
        /// </summary>
        heBPAnchorGeometry AnchorCoordinates { get; }
        
        int AnchorsNrRows { get; set; }
        
        int AnchorsNrPerRow { get; set; }
        
        Quantity AnchorsLeV { get; set; }
        
        Quantity AnchorsLeH { get; set; }
        
        Quantity AnchorsSpa { get; set; }
        #endregion

        #region Anchorage
        AnchorTypes AnchorType { get; set; }
        
        AnchorHeadTypes AnchorHeadType { get; set; }
        
        Boolean AnchorLockNutProvided { get; set; }
        
        string Anchor { get; set; }
        
        Quantity AnchorsLength { get; set; }
        
        string AnchorMaterial { get; set; }
        
        Boolean CrackedConcrete { get; set; }
        
        Boolean AnchorsWelded { get; set; }
        
        Boolean AnchorTensionReinforcement { get; set; }
        
        ReinforcementBarSize AnchorTensionReinforcementDiameter { get; set; }
        
        /// <summary>
        /// The bar grade is typed as Quantity, while the bar diameter uses the ReinforcementBarSize
        /// type.
        /// </summary>
        Quantity AnchorTensionReinforcementGrade { get; set; }
        
        int AnchorTensionReinforcementBarsNumber { get; set; }
        
        Boolean AnchorShearReinforcement { get; set; }
        
        ReinforcementBarSize AnchorShearReinforcementDiameter { get; set; }
        
        Quantity AnchorShearReinforcementGrade { get; set; }
        
        /// <summary>
        /// Shear reinforcement bar counts are split by major and minor axis, whereas tension
        /// reinforcement has a single bar count.
        /// </summary>
        int AnchorShearReinforcementBarsNumberMajorAxis { get; set; }
        
        int AnchorShearReinforcementBarsNumberMinorAxis { get; set; }
        #endregion
    }
}
