/*
 * Collects a base plate's design inputs behind one typed contract, so any two implementers can be
 * read and written member by member without knowing their concrete classes. Loads and anchor
 * coordinates can only be read. Options, offsets, dimensions, materials, welds, shear lug,
 * support, anchor and reinforcement settings can be both read and set. Lengths travel as
 * unit-bearing Quantity values, choices as enums, and sections, materials, welds and anchors as
 * strings. Nothing in the interface requires the setters to be called in any order.
 */
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelFrameConnectionElements.Joint;
using SteelFrameConnectionElements;
using System.Collections.Generic;
using System.Linq;
using System;

using heBPAnchorGeometry = CSAConnectionDesign.Connections.heBPAnchorGeometry;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The members the connection's copy path reads from and writes to its target.
    /// </summary>
    public interface IBasePlate : IConnection
    {
        /// <summary>
        /// Loads and AnchorCoordinates expose only getters, so code holding an IBasePlate cannot
        /// assign a replacement object. Load or anchor data can only move through the instance each
        /// getter returns, and only as far as that instance's type allows.
        /// </summary>
        LoadsAxV2V3M2M3 Loads { get; }
        /// <summary>
        /// The heBPAnchorGeometry alias above binds this member's type to the one in
        /// CSAConnectionDesign.Connections, even though the interface is declared in
        /// ASConnectionDesign.Connections.
        /// </summary>
        heBPAnchorGeometry AnchorCoordinates { get; }
        BasePlateDesignAxisOption BasePlateDesignAxis { get; set; }
        BasePlatePressureDistributionTypes PressureDistribution { get; set; }
        bool ConsiderStrainCompatibility { get; set; }
        bool IsFixed { get; set; }
        bool FrictionAtBasePlateAndConcrete { get; set; }
        WeldingCategory WeldCategory { get; set; }
        /// <summary>
        /// Each optimisation switch is paired with the Quantity bounds that follow it. Plate
        /// thickness has a max, a min and a step. The two plan dimensions each have a max and a min
        /// and share OptimizationPlateDimStep. Anchor diameter is paired with a minimum effective
        /// length. These are independent setters, and the interface checks no relation between
        /// them, such as min not exceeding max.
        /// </summary>
        bool OptimizePlateThickness { get; set; }
        Bentley.Structural.Units.Quantity OptimizationPlateMaxThickness { get; set; }
        Bentley.Structural.Units.Quantity OptimizationPlateMinThickness { get; set; }
        Bentley.Structural.Units.Quantity OptimizationPlateThicknessStep { get; set; }
        bool OptimizeLongDim { get; set; }
        Bentley.Structural.Units.Quantity OptimizationPlateMaxLongDim { get; set; }
        Bentley.Structural.Units.Quantity OptimizationPlateMinLongDim { get; set; }
        bool OptimizeTransvDim { get; set; }
        Bentley.Structural.Units.Quantity OptimizationPlateMaxTransvDim { get; set; }
        Bentley.Structural.Units.Quantity OptimizationPlateMinTransvDim { get; set; }
        Bentley.Structural.Units.Quantity OptimizationPlateDimStep { get; set; }
        bool OptimizeAnchorsDiameter { get; set; }
        Bentley.Structural.Units.Quantity OptimizationMinAnchorEffectiveLength { get; set; }
        BasePlateAnchorsOptimization ConserveDuringOptimization { get; set; }
        /// <summary>
        /// Section, material, weld and anchor choices are plain strings, so copying them moves only
        /// the text and the interface resolves nothing.
        /// </summary>
        string ColumnSection { get; set; }
        string ColumnMaterial { get; set; }
        Bentley.Structural.Units.Quantity ColumnLongitudinalOffset { get; set; }
        Bentley.Structural.Units.Quantity ColumnTransversalOffset { get; set; }
        BasePlateType BasePlateConnectionType { get; set; }
        string StiffenerChannelSection { get; set; }
        BasePlateLocationOnSupport BasePlateLocation { get; set; }
        Bentley.Structural.Units.Quantity BasePlateLongitudinalOffset { get; set; }
        Bentley.Structural.Units.Quantity BasePlateTransversalOffset { get; set; }
        Bentley.Structural.Units.Quantity BasePlateLongitudinalDim { get; set; }
        Bentley.Structural.Units.Quantity BasePlateTransversalDim { get; set; }
        Bentley.Structural.Units.Quantity BasePlateThickness { get; set; }
        string BasePlateMaterial { get; set; }
        PlateComponentType BasePlateComponentType { get; set; }
        string BasePlateWeld { get; set; }
        Bentley.Structural.Units.Quantity BasePlateWeldSize { get; set; }
        /// <summary>
        /// The ratio is a bare double held apart from its override flag. A copy that moves one
        /// without the other can leave the two out of step on the target.
        /// </summary>
        bool OverrideConcreteAreaPlateAreaRatio { get; set; }
        double ConcreteAreaPlateAreaRatio { get; set; }
        bool BasePlateFullContact { get; set; }
        ShearKeyType ShearKeyType { get; set; }
        string ShearLugMaterial { get; set; }
        PlateComponentType ShearLugComponentType { get; set; }
        BasePlateShearLugOrientation ShearLugOrientation { get; set; }
        bool ConsiderShearLugWidthAsBasePlate { get; set; }
        Bentley.Structural.Units.Quantity ShearLugDepth { get; set; }
        Bentley.Structural.Units.Quantity ShearLugWidth { get; set; }
        Bentley.Structural.Units.Quantity ShearLugThickness { get; set; }
        Bentley.Structural.Units.Quantity ShearLugLongitudinalWidth { get; set; }
        Bentley.Structural.Units.Quantity ShearLugLongitudinalThickness { get; set; }
        WeldTypeDraw ShearLugWeldType { get; set; }
        string ShearLugWeld { get; set; }
        Bentley.Structural.Units.Quantity ShearLugWeldSize { get; set; }
        /// <summary>
        /// The pedestal dimensions and grout thickness are declared whatever SupportWithPedestal or
        /// SupportConsiderGrout hold, so they can carry values while their flag is false.
        /// </summary>
        bool SupportWithPedestal { get; set; }
        Bentley.Structural.Units.Quantity SupportPedestalLongitudinalDim { get; set; }
        Bentley.Structural.Units.Quantity SupportPedestalTransversalDim { get; set; }
        Bentley.Structural.Units.Quantity SupportLongitudinalDim { get; set; }
        Bentley.Structural.Units.Quantity SupportTransversalDim { get; set; }
        Bentley.Structural.Units.Quantity SupportThickness { get; set; }
        string SupportMaterial { get; set; }
        bool SupportConsiderGrout { get; set; }
        Bentley.Structural.Units.Quantity SupportGroutThickness { get; set; }
        BasePlateAnchorsGeometry AnchorGeometry { get; set; }
        /// <summary>
        /// The row and per-row anchor counts are plain ints with no declared range, so zero or
        /// negative counts pass through the interface unchanged.
        /// </summary>
        int AnchorsNrRows { get; set; }
        int AnchorsNrPerRow { get; set; }
        Bentley.Structural.Units.Quantity AnchorsLeV { get; set; }
        Bentley.Structural.Units.Quantity AnchorsLeH { get; set; }
        Bentley.Structural.Units.Quantity AnchorsSpa { get; set; }
        AnchorTypes AnchorType { get; set; }
        AnchorHeadTypes AnchorHeadType { get; set; }
        bool AnchorLockNutProvided { get; set; }
        string Anchor { get; set; }
        Bentley.Structural.Units.Quantity AnchorsLength { get; set; }
        string AnchorMaterial { get; set; }
        double BoltPryingReductionFactor { get; set; }
        bool AllAnchorsEffectiveInShear { get; set; }
        /// <summary>
        /// Tension and shear reinforcement each pair a flag with a bar size, a grade held as a
        /// Quantity and bar counts. The shear counts are split into separate major-axis and
        /// minor-axis members.
        /// </summary>
        bool AnchorTensionReinforcement { get; set; }
        ReinforcementBarSize AnchorTensionReinforcementDiameter { get; set; }
        Bentley.Structural.Units.Quantity AnchorTensionReinforcementGrade { get; set; }
        int AnchorTensionReinforcementBarsNumber { get; set; }
        bool AnchorShearReinforcement { get; set; }
        ReinforcementBarSize AnchorShearReinforcementDiameter { get; set; }
        Bentley.Structural.Units.Quantity AnchorShearReinforcementGrade { get; set; }
        int AnchorShearReinforcementBarsNumberMajorAxis { get; set; }
        int AnchorShearReinforcementBarsNumberMinorAxis { get; set; }
    }
}
