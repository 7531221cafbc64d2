using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// Column Base Plate Connections. Subjected to AxialForce And Biaxial Bending Moment
    /// </summary>
    public interface IBasePlateBiaxial : IConnection
    {
        #region Nominal Loads
        /// <summary>
        /// Gets (during design/check) or sets (during optimization) the internal forces.
        /// </summary>
        /// <value>The loads.</value>
        LoadsAxV2V3M2M3 Loads { get; }
        #endregion
        #region Parameters
        #region Base Plate Design Options
        /// <summary>
        /// Gets or sets the design axis option.
        /// </summary>
        /// <value>The design axis.</value>
        BasePlateDesignAxisOption BasePlateDesignAxis { get; set; }
        /// <summary>
        /// Gets or sets the pressure distribution.
        /// </summary>
        /// <value>The pressure distribution.</value>
        BasePlatePressureDistributionTypes PressureDistribution { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [consider strain compatibility].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [consider strain compatibility]; otherwise, <c>false</c>.
        /// </value>
        bool ConsiderStrainCompatibility { get; set; }
        /// <summary>
        /// Gets or sets the bearing stress method.
        /// </summary>
        /// <value>The bearing stress method.</value>
        BearingStressCalcMethod BearingStressCalculationMethod { get; set; }
        #endregion
        #region Optimization
        /// <summary>
        /// Gets or sets a value indicating whether [optimize plate thickness].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [optimize plate thickness]; otherwise, <c>false</c>.
        /// </value>
        bool OptimizePlateThickness { get; set; }
        /// <summary>
        /// Gets or sets the optimization max thickness.
        /// </summary>
        /// <value>The optimization max thickness.</value>
        Quantity OptimizationPlateMaxThickness { get; set; }
        /// <summary>
        /// Gets or sets the optimization min thickness.
        /// </summary>
        /// <value>The optimization min thickness.</value>
        Quantity OptimizationPlateMinThickness { get; set; }
        /// <summary>
        /// Gets or sets the optimization thickness step.
        /// </summary>
        /// <value>The optimization thickness step.</value>
        Quantity OptimizationPlateThicknessStep { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [optimize long dim].
        /// </summary>
        /// <value><c>true</c> if [optimize long dim]; otherwise, <c>false</c>.</value>
        bool OptimizeLongDim { get; set; }
        /// <summary>
        /// Gets or sets the optimization max long dim.
        /// </summary>
        /// <value>The optimization max long dim.</value>
        Quantity OptimizationPlateMaxLongDim { get; set; }
        /// <summary>
        /// Gets or sets the optimization min long dim.
        /// </summary>
        /// <value>The optimization min long dim.</value>
        Quantity OptimizationPlateMinLongDim { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [optimize transv dim].
        /// </summary>
        /// <value><c>true</c> if [optimize transv dim]; otherwise, <c>false</c>.</value>
        bool OptimizeTransvDim { get; set; }
        /// <summary>
        /// Gets or sets the optimization max transv dim.
        /// </summary>
        /// <value>The optimization max transv dim.</value>
        Quantity OptimizationPlateMaxTransvDim { get; set; }
        /// <summary>
        /// Gets or sets the optimization min transv dim.
        /// </summary>
        /// <value>The optimization min transv dim.</value>
        Quantity OptimizationPlateMinTransvDim { get; set; }
        /// <summary>
        /// Gets or sets the optimization base plate dimensions step.
        /// </summary>
        /// <value>The optimization dim step.</value>
        Quantity OptimizationPlateDimStep { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [optimize anchors diameter].
        /// </summary>
        /// <value><c>true</c> if [optimize anchors diameter]; otherwise, <c>false</c>.</value>
        bool OptimizeAnchorsDiameter { get; set; }
        /// <summary>
        /// Gets or sets the min anchor useful length during optimization.
        /// </summary>
        /// <value>The min anchor useful lenght during optimization.</value>
        Quantity OptimizationMinAnchorEffectiveLength { get; set; }
        /// <summary>
        /// Gets or sets the optimization options relative to the conservation of parameters.
        /// </summary>
        /// <value>The optimization options relative to the conservation of parameters.</value>
        BasePlateAnchorsOptimization ConserveDuringOptimization { get; set; }
        #endregion
        #region Common Connection data
        /// <summary>
        /// Gets or sets the column section designation.
        /// </summary>
        /// <value>The column section designation.</value>
        string ColumnSection { get; set; }
        /// <summary>
        /// Gets or sets the column material.
        /// </summary>
        /// <value>The column material.</value>
        string ColumnMaterial { get; set; }
        /// <summary>
        /// Gets or sets the column longitudinal offset, ie the longitudinal distance between the center of coordinates and the profiles center.
        /// </summary>
        /// <value>The column longitudinal offset.</value>
        Quantity ColumnLongitudinalOffset { get; set; }
        /// <summary>
        /// Gets or sets the column transversal offset, ie the transversal distance between the center of coordinates and the profiles center.
        /// </summary>
        /// <value>The column transversal offset.</value>
        Quantity ColumnTransversalOffset { get; set; }
        /// <summary>
        /// Gets or sets the type of the base plate connection.
        /// </summary>
        /// <value>The type of the base plate connection.</value>
        BasePlateType BasePlateConnectionType { get; set; }
        /// <summary>
        /// Gets or sets the stiffener channel section. Used only when <see cref="BasePlateType"/> is equal to <see cref="SteelFrameConnectionElements.BasePlateType.WithStiffenerChannel"/>.
        /// </summary>
        /// <value>The stiffener channel section.</value>
        string StiffenerChannelSection { get; set; }
        /// <summary>
        /// Gets or sets the location of the base plate relative to the column.
        /// </summary>
        /// <value>The base plate location.</value>
        BasePlateLocationOnSupport BasePlateLocation { get; set; }
        /// <summary>
        /// Gets or sets the longitudinal offset of the base plate relative to the column.
        /// </summary>
        /// <value>The longitudinal offset of the base plate relative to the column.</value>
        Quantity BasePlateLongitudinalOffset { get; set; }
        /// <summary>
        /// Gets or sets the transversal offset of the base plate relative to the column.
        /// </summary>
        /// <value>The transversal offset of the base plate relative to the column.</value>
        Quantity BasePlateTransversalOffset { get; set; }
        /// <summary>
        /// Gets or sets the longitudinal dimension of the base plate.
        /// </summary>
        /// <value>The longitudinal dimension of the base plate.</value>
        Quantity BasePlateLongitudinalDim { get; set; }
        /// <summary>
        /// Gets or sets the transversal dimension of the base plate.
        /// </summary>
        /// <value>The transversal dimension of the base plate.</value>
        Quantity BasePlateTransversalDim { get; set; }
        /// <summary>
        /// Gets or sets the base plate thickness.
        /// </summary>
        /// <value>The base plate thickness.</value>
        Quantity BasePlateThickness { get; set; }
        /// <summary>
        /// Gets or sets the base plate material.
        /// </summary>
        /// <value>The base plate material.</value>
        string BasePlateMaterial { get; set; }
        /// <summary>
        /// Gets or sets the weld between the base plate and the column.
        /// </summary>
        /// <value>The weld.</value>
        string BasePlateWeld { get; set; }
        /// <summary>
        /// Gets or sets the base plate weld size.
        /// </summary>
        /// <value>The base plate weld size.</value>
        Quantity BasePlateWeldSize { get; set; }
        #endregion
        #region Common connection data relative to the foundation and the shear stud
        /// <summary>
        /// Gets or sets a value indicating whether [override concrete area plate area ratio].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [override concrete area plate area ratio]; otherwise, <c>false</c>.
        /// </value>
        bool OverrideConcreteAreaPlateAreaRatio { get; set; }
        /// <summary>
        /// Gets or sets the concrete area plate area ratio.
        /// </summary>
        /// <value>The concrete area plate area ratio.</value>
        double ConcreteAreaPlateAreaRatio { get; set; }
        /// <summary>
        /// Gets or sets the type of the shear key.
        /// </summary>
        /// <value>The type of the shear key.</value>
        ShearKeyType ShearKeyType { get; set; }
        /// <summary>
        /// Gets or sets the shear lug material.
        /// </summary>
        /// <value>The shear lug material.</value>
        string ShearLugMaterial { get; set; }
        /// <summary>
        /// Gets or sets the shear lug orientation.
        /// </summary>
        /// <value>The shear lug orientation.</value>
        BasePlateShearLugOrientation ShearLugOrientation { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [consider shear lug width as base plate].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [consider shear lug width as base plate]; otherwise, <c>false</c>.
        /// </value>
        bool ConsiderShearLugWidthAsBasePlate { get; set; }
        /// <summary>
        /// Gets or sets the width of the shear lug.
        /// </summary>
        /// <value>The width of the shear lug.</value>
        Quantity ShearLugWidth { get; set; }
        /// <summary>
        /// Gets or sets the depth of the shear lug.
        /// </summary>
        /// <value>The depth of the shear lug.</value>
        Quantity ShearLugDepth { get; set; }
        /// <summary>
        /// Gets or sets the thickness of the shear lug.
        /// </summary>
        /// <value>The thickness of the shear lug.</value>
        Quantity ShearLugThickness { get; set; }
        /// <summary>
        /// Gets or sets the shear lug weld type.
        /// </summary>
        /// <value>The shear lug weld type.</value>
        WeldTypeDraw ShearLugWeldType { get; set; }
        /// <summary>
        /// Gets or sets the shear lug weld.
        /// </summary>
        /// <value>The shear lug weld.</value>
        string ShearLugWeld { get; set; }
        /// <summary>
        /// Gets or sets the size of the shear lug weld.
        /// </summary>
        /// <value>The size of the shear lug weld.</value>
        Quantity ShearLugWeldSize { get; set; }
        /// <summary>
        /// Gets or sets the shear key section and the shear key stub depth.
        /// </summary>
        /// <value>The shear key section.</value>
        string StubSection { get; set; }
        /// <summary>
        /// Gets or sets the shear lug stub material.
        /// </summary>
        /// <value>The shear lug stub material.</value>
        string StubMaterial { get; set; }
        /// <summary>
        /// Gets or sets the stub depth.
        /// </summary>
        /// <value>The stub depth.</value>
        Quantity StubDepth { get; set; }
        /// <summary>
        /// Gets or sets the shear lug stub weld.
        /// </summary>
        /// <value>The shear lug stub weld.</value>
        string ShearStubWeld { get; set; }
        /// <summary>
        /// Gets or sets the size of the shear lug stub weld.
        /// </summary>
        /// <value>The size of the  shear lug stub weld.</value>
        Quantity ShearStubWeldSize { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the support have pedestal.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [support with pedestal]; otherwise, <c>false</c>.
        /// </value>
        bool SupportWithPedestal { get; set; }
        /// <summary>
        /// Gets or sets the longitudinal dimension of pedestal.
        /// </summary>
        /// <value>The longitudinal dimension of the pedestal.</value>
        Quantity SupportPedestalLongitudinalDim { get; set; }
        /// <summary>
        /// Gets or sets the transversal dimension of pedestal.
        /// </summary>
        /// <value>>The transversal dimension of the pedestal.</value>
        Quantity SupportPedestalTransversalDim { get; set; }
        /// <summary>
        /// Gets or sets the longitudinal dimension of foundation.
        /// </summary>
        /// <value>The longitudinal dimension of the foundation.</value>
        Quantity SupportLongitudinalDim { get; set; }
        /// <summary>
        /// Gets or sets the transversal dimension of the foundation.
        /// </summary>
        /// <value>The transversal dimension of the foundation.</value>
        Quantity SupportTransversalDim { get; set; }
        /// <summary>
        /// Gets or sets the thickness of the foundation.
        /// </summary>
        /// <value>The thickness of the foundation.</value>
        Quantity SupportThickness { get; set; }
        /// <summary>
        /// Gets or sets the foundation material.
        /// </summary>
        /// <value>The foundation material.</value>
        string SupportMaterial { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [support consider grout].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [support consider grout]; otherwise, <c>false</c>.
        /// </value>
        bool SupportConsiderGrout { get; set; }
        /// <summary>
        /// Gets or sets the thickness of the grout.
        /// </summary>
        /// <value>The thickness of the grout.</value>
        Quantity SupportGroutThickness { get; set; }
        /// <summary>
        /// Gets or sets the longitudinal distance from the circumference of the base plate to the edge of the concrete.
        /// </summary>
        /// <value>The cover.</value>
        Quantity SupportCover { get; set; }
        #endregion
        #region Anchor Geometry
        /// <summary>
        /// Gets or sets the type of the base plate anchor geometry.
        /// </summary>
        /// <value>The type of the anchor geometry.</value>
        BasePlateAnchorsGeometry AnchorGeometry { get; set; }

        /// <summary>
        /// Gets the anchor coordinates.
        /// </summary>
        /// <value>The anchor coordinates.</value>
        heBPAnchorGeometry AnchorCoordinates { get; }
        /// <summary>
        /// Gets or sets the number of anchors rows.
        /// </summary>
        /// <value>The anchors nr rows.</value>
        int AnchorsNrRows { get; set; }
        /// <summary>
        /// Gets or sets the number of anchor per row.
        /// </summary>
        /// <value>The anchors nr per row.</value>
        int AnchorsNrPerRow { get; set; }
        /// <summary>
        /// Gets or sets the anchors longitudinal end distance.
        /// </summary>
        /// <value>The anchors le V.</value>
        Quantity AnchorsLeV { get; set; }
        /// <summary>
        /// Gets or sets the anchors transversal end distance.
        /// </summary>
        /// <value>The anchors le H.</value>
        Quantity AnchorsLeH { get; set; }
        /// <summary>
        /// Gets or sets the anchors extra spacing (in addition to the column profile dimensions).
        /// </summary>
        /// <value>The anchors spa.</value>
        Quantity AnchorsSpa { get; set; }
        #endregion
        #region Anchor Properties
        /// <summary>
        /// Gets or sets the type of the anchor.
        /// </summary>
        /// <value>The type of the anchor.</value>
        AnchorTypes AnchorType { get; set; }
        /// <summary>
        /// Gets or sets the type of the anchor head.
        /// </summary>
        /// <value>The type of the anchor head.</value>
        AnchorHeadTypes AnchorHeadType { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [anchor lock nut provided].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [anchor lock nut provided]; otherwise, <c>false</c>.
        /// </value>
        bool AnchorLockNutProvided { get; set; }
        /// <summary>
        /// Gets or sets the anchor designation.
        /// </summary>
        /// <value>The anchor.</value>
        string Anchor { get; set; }
        /// <summary>
        /// Gets or sets the anchor length.
        /// </summary>
        /// <value>The length of the anchors.</value>
        Quantity AnchorsLength { get; set; }
        /// <summary>
        /// Gets or sets the anchor material.
        /// </summary>
        /// <value>The anchor material.</value>
        string AnchorMaterial { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether consider the splitting failure.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [splitting failure]; otherwise, <c>false</c>.
        /// </value>
        bool SplittingFailure { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether consider the cracked concrete behaviour.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [cracked concrete]; otherwise, <c>false</c>.
        /// </value>
        bool CrackedConcrete { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether consider the shear brittle steel failure mode.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [anchor brittle steel]; otherwise, <c>false</c>.
        /// </value>
        bool AnchorBrittleSteel { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [anchors welded].
        /// </summary>
        /// <value><c>true</c> if [anchors welded]; otherwise, <c>false</c>.</value>
        bool AnchorsWelded { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether consider the lever arm limitation in tensile concrete breakout.
        /// HE 2014.1 STARt version of this option is ignored.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [lever arm]; otherwise, <c>false</c>.
        /// </value>
        bool LeverArm { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the anchor tension area is stressed.
        /// HE 2014.1 STARt version of this option is ignored.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [anchor tension reinforcement]; otherwise, <c>false</c>.
        /// </value>
        bool AnchorTensionReinforcement { get; set; }
        /// <summary>
        /// Gets or sets the anchor tension reinforcement diameter.
        /// HE 2014.1 STARt version of this option is ignored.
        /// </summary>
        /// <value>The anchor tension reinforcement diameter.</value>
        ReinforcementBarSize AnchorTensionReinforcementDiameter { get; set; }
        /// <summary>
        /// Gets or sets the anchor tension reinforcement grade.
        /// HE 2014.1 STARt version of this option is ignored.
        /// </summary>
        /// <value>The anchor tension reinforcement grade.</value>
        Quantity AnchorTensionReinforcementGrade { get; set; }
        /// <summary>
        /// Gets or sets the anchor tension reinforcement bars number.
        /// HE 2014.1 STARt version of this option is ignored.
        /// </summary>
        /// <value>The anchor tension reinforcement bars number.</value>
        int AnchorTensionReinforcementBarsNumber { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [anchor shear reinforcement]
        /// HE 2014.1 STARt version of this option is ignored.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [anchor shear reinforcement]; otherwise, <c>false</c>.
        /// </value>
        bool AnchorShearReinforcement { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the concrete surface is stressed
        /// HE 2014.1 STARt version of this option is ignored.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [anchor shear reinforcement surface]; otherwise, <c>false</c>.
        /// </value>
        bool AnchorShearReinforcementSurface { get; set; }
        /// <summary>
        /// Gets or sets the anchor shear reinforcement diameter.
        /// HE 2014.1 STARt version of this option is ignored.
        /// </summary>
        /// <value>The anchor shear reinforcement diameter.</value>
        ReinforcementBarSize AnchorShearReinforcementDiameter { get; set; }
        /// <summary>
        /// Gets or sets the anchor shear reinforcement grade.
        /// HE 2014.1 STARt version of this option is ignored.
        /// </summary>
        /// <value>The anchor shear reinforcement grade.</value>
        Quantity AnchorShearReinforcementGrade { get; set; }
        /// <summary>
        /// Gets or sets the anchor shear reinforcement bars number along major axis.
        /// HE 2014.1 STARt version of this option is ignored.
        /// </summary>
        /// <value>The anchor shear reinforcement bars number along major axis.</value>
        int AnchorShearReinforcementBarsNumberMajorAxis { get; set; }
        /// <summary>
        /// Gets or sets the anchor shear reinforcement bars number along minor axis.
        /// HE 2014.1 STARt version of this option is ignored.
        /// </summary>
        /// <value>The anchor shear reinforcement bars number along minor axis.</value>
        int AnchorShearReinforcementBarsNumberMinorAxis { get; set; }
        #endregion
        #endregion
    }
}
