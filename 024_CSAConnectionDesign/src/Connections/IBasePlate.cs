/*
 * Defines a column base plate connection's inputs over IConnection: a read-only load set, analysis
 * and optimization options, column and plate geometry, weld, shear key, concrete support, and
 * anchor layout and reinforcement. Every member except Loads and AnchorCoordinates is settable,
 * and implementers hold all values. The interface adds no order, ranges or defaults. Dimensions
 * are Quantity values carrying units, while ratios and factors are plain doubles.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using System.Xml.Serialization;

namespace CSAConnectionDesign.Connections
{
    #region IBasePlate
	public interface IBasePlate : IConnection
	{

		/// <summary>
		/// Get-only, so callers cannot replace the load set through this interface.
		/// </summary>
		LoadsAxV2V3M2M3 Loads { get; }


		BasePlateDesignAxisOption BasePlateDesignAxis { get; set; }
		BasePlatePressureDistributionTypes PressureDistribution { get; set; }
		bool ConsiderStrainCompatibility { get; set; }
		bool SeismicProvisions { get; set; }
		BearingStressCalcMethod BearingStressCalculationMethod { get; set; }
		bool IncludeFrictionBetweenBasePlateAndConcrete { get; set; }
		/// <summary>
		/// Each optimized dimension pairs an on/off flag with a min and max Quantity. Thickness has
		/// its own step, while the long and transverse dimensions share OptimizationPlateDimStep.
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
		Quantity OptimizationPlateDimStep { get; set; }
		/// <summary>
		/// Anchor diameter optimization has a flag and a minimum effective length but no diameter
		/// range here.
		/// </summary>
		bool OptimizeAnchorsDiameter { get; set; }
		Quantity OptimizationMinAnchorEffectiveLength { get; set; }
		BasePlateAnchorsOptimization ConserveDuringOptimization { get; set; }


		MemberSectionType ColumnType { get; set; }
		string ColumnSection { get; set; }
		string ColumnTaperedSection { get; set; }
		Quantity ColumnInitialDepth { get; set; }
		Quantity ColumnFinalDepth { get; set; }
		Quantity ColumnLength { get; set; }
		string ColumnMaterial { get; set; }
		Quantity ColumnLongitudinalOffset { get; set; }
		Quantity ColumnTransversalOffset { get; set; }
		BasePlateType BasePlateConnectionType { get; set; }
		string StiffenerChannelSection { get; set; }
		BasePlateLocationOnSupport BasePlateLocation { get; set; }
		Quantity BasePlateLongitudinalOffset { get; set; }
		Quantity BasePlateTransversalOffset { get; set; }
		Quantity BasePlateLongitudinalDim { get; set; }
		Quantity BasePlateTransversalDim { get; set; }
		Quantity BasePlateThickness { get; set; }
		string BasePlateMaterial { get; set; }
		bool ConsiderExternalFlangeFaceWeldOnly { get; set; }
		string BasePlateWeld { get; set; }
		Quantity BasePlateWeldSize { get; set; }
		/// <summary>
		/// A bool override sits beside the plain double ratio; the interface does not link them or
		/// bound the ratio.
		/// </summary>
		bool OverrideConcreteAreaPlateAreaRatio { get; set; }
		double ConcreteAreaPlateAreaRatio { get; set; }
		ShearKeyType ShearKeyType { get; set; }
		string ShearLugMaterial { get; set; }
		BasePlateShearLugOrientation ShearLugOrientation { get; set; }
		bool ConsiderShearLugWidthAsBasePlate { get; set; }
		Quantity ShearLugDepth { get; set; }
		Quantity ShearLugWidth { get; set; }
		Quantity ShearLugThickness { get; set; }
		Quantity ShearLugLongitudinalWidth { get; set; }
		Quantity ShearLugLongitudinalThickness { get; set; }
		WeldTypeDraw ShearLugWeldType { get; set; }
		string ShearLugWeld { get; set; }
		Quantity ShearLugWeldSize { get; set; }

		/// <summary>
		/// The pedestal dimensions sit beside the support's own, and SupportWithPedestal is a
		/// separate flag that the interface does not tie to them.
		/// </summary>
		bool SupportWithPedestal { get; set; }
		Quantity SupportPedestalLongitudinalDim { get; set; }
		Quantity SupportPedestalTransversalDim { get; set; }
		Quantity SupportLongitudinalDim { get; set; }
		Quantity SupportTransversalDim { get; set; }
		Quantity SupportThickness { get; set; }
		string SupportMaterial { get; set; }
		/// <summary>
		/// ConcreteDensityFactor is a plain double with no unit, unlike the neighboring Quantity
		/// dimensions.
		/// </summary>
		double ConcreteDensityFactor { get; set; }
		bool SupportConsiderGrout { get; set; }
		Quantity SupportGroutThickness { get; set; }

		BasePlateAnchorsGeometry AnchorGeometry { get; set; }
		/// <summary>
		/// Get-only, unlike the other anchor members, so its value is produced by the implementer.
		/// </summary>
		heBPAnchorGeometry AnchorCoordinates { get; }
		/// <summary>
		/// Row and per-row counts are plain ints left unchecked here.
		/// </summary>
		int AnchorsNrRows { get; set; }
		int AnchorsNrPerRow { get; set; }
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
		AnchorTensionSeismicRequirements AnchorTensionSeismicRequirementsOption { get; set; }
		AnchorShearSeismicRequirements AnchorShearSeismicRequirementsOption { get; set; }
		AnchorReinforcementType AnchorReinforcementType { get; set; }
		bool AnchorTensionReinforcement { get; set; }
		/// <summary>
		/// Reinforcement grade is a Quantity, while bar size is a ReinforcementBarSize enum value.
		/// </summary>
		ReinforcementBarSize AnchorTensionReinforcementDiameter { get; set; }
		Quantity AnchorTensionReinforcementGrade { get; set; }
		int AnchorTensionReinforcementBarsNumber { get; set; }
		bool AnchorShearReinforcement { get; set; }
		ReinforcementBarSize AnchorShearReinforcementDiameter { get; set; }
		Quantity AnchorShearReinforcementGrade { get; set; }
		/// <summary>
		/// Shear reinforcement bar counts are split by major and minor axis, whereas tension
		/// reinforcement has a single count.
		/// </summary>
		int AnchorShearReinforcementBarsNumberMajorAxis { get; set; }
		int AnchorShearReinforcementBarsNumberMinorAxis { get; set; }


	}
    #endregion
}
