using BaseDesignInfo = CSAConnectionDesign.CSAS16_2014.Design.BasePlate.BaseDesignInfo;
namespace NZSConnectionDesign.NZS3404_1997.Design.BasePlate
{
    using SteelFrameConnectionElements.Design;
    using MathExtensions;
    using NZSConnectionDesign.Loads;
    using NZSConnectionDesign.LanguageStrings;
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Joint;
    using SteelFrameConnectionElements.Loads;
    using ConnectionDesignFramework;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Definitions;
    using SteelFrameConnectionElements.Definitions.Connectors;
    using NZSConnectionDesign.NZS3404_1997.DesignCode;
    /// <summary>
    /// Works as the bridge between ConnectionDesigner and the design.
    /// </summary>
    public class BasePlateObjectsProviderFixed : BasePlateObjectsProvider
    {
        #region Fields

        /// <summary>
        /// Instance of the Connection Designer.
        /// </summary>
        private readonly ConnectionDesigner m_designer;

        /// <summary>
        /// Instance of the Design Code.
        /// </summary>
        private readonly DesignCodeNZS m_designCode;

        /// <summary>
        /// Instance of the Base Plate joint.
        /// </summary>
        private readonly BasePlateJoint m_joint;

        /// <summary>
        /// Variable used to store the Design for the Base Plate Major Axis rotation case.
        /// </summary>
        private BasePlateDesignFixedNZS m_plateDesignMajorAxis;

        /// <summary>
        /// Variable used to store the Design for the Base Plate Minor Axis rotation case.
        /// </summary>
        private BasePlateDesignFixedNZS m_plateDesignMinorAxis;

        #endregion

        #region Private methods

        /// <summary>
        /// Getter for the Base Plate Design Major Axis.
        /// </summary>
        /// <returns>BasePlateDesignFixedNZS.</returns>
        private BasePlateDesignFixedNZS GetBasePlateDesignMajorAxis()
        {
            // The major axis design is built on first request and then reused by every check and
            // report until InvalidateBasePlateDesign clears it, so all results come from one
            // design object.
            if (m_plateDesignMajorAxis == null)
            {
                // Construction happens here, so any change to loads or geometry must be followed
                // by InvalidateBasePlateDesign or the older design keeps being returned.
                m_plateDesignMajorAxis = CreateBasePlateMajorAxis();
            }

            return m_plateDesignMajorAxis;
        }

        /// <summary>
        /// Getter for the Base Plate Design Minor Axis.
        /// </summary>
        /// <returns>BasePlateDesignFixedNZS.</returns>
        private BasePlateDesignFixedNZS GetBasePlateDesignMinorAxis()
        {
            // The minor axis design is cached the same way as the major axis one and is cleared by
            // the same call.
            if (m_plateDesignMinorAxis == null)
            {
                // The minor axis design is only built when a minor axis check or report asks for
                // it.
                m_plateDesignMinorAxis = CreateBasePlateMinorAxis();
            }

            return m_plateDesignMinorAxis;
        }

        /// <summary>
        /// Creates the Base Plate Design Major Axis.
        /// </summary>
        /// <returns>BasePlateDesignFixedNZS.</returns>
        private BasePlateDesignFixedNZS CreateBasePlateMajorAxis()
        {
            // The major axis design takes the column, support, plate, anchors and shear lug as
            // they are, and the stiffener is set after construction through the initializer.
            return new BasePlateDesignFixedNZS(
                GetMajorLoads(),
                m_designer,
                m_designCode,
                GetColumnDesignInfo(),
                GetConcreteBaseDesignInfo(),
                GetBasePlateDesignInfo(),
                GetFastenerDesignInfo(),
                GetShearLugDesignInfo(),
                GetColumnWeldDesignInfo(),
                GetShearLugWeldDesignInfo(),
                m_joint.BearingStressCalculationMethod,
                DesignCase.BasePlateMajorAxisWithMoments)
            { Stiffener = GetStiffenerDesignInfo() };
        }

        /// <summary>
        /// Creates the Base Plate Design Minor Axis.
        /// </summary>
        /// <returns>BasePlateDesignFixedNZS.</returns>
        private BasePlateDesignFixedNZS CreateBasePlateMinorAxis()
        {
            // The minor axis design reuses the major axis design by swapping the geometry: column,
            // concrete support, plate, anchors and shear lug are all transposed, while the welds
            // are passed unchanged.
            return new BasePlateDesignFixedNZS(
                GetMinorLoads(),
                m_designer,
                m_designCode,
                CreateTransposedColumn(),
                CreateTransposedConcreteSupport(),
                CreateTransposedBasePlate(),
                CreateTransposedAnchorGeometry(),
                CreateTransposedShearLug(),
                GetColumnWeldDesignInfo(),
                GetShearLugWeldDesignInfo(),
                m_joint.BearingStressCalculationMethod,
                DesignCase.BasePlateMinorAxisWithMoments)
            { Stiffener = GetStiffenerDesignInfo() };
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Gets the Core Concrete Bearing Resistance applying the Design Code per axis.
        /// </summary>
        /// <returns>m_plateDesignMajorAxis.CoreConcreteBearing() or m_plateDesignMinorAxis.CoreConcreteBearing().</returns>
        protected override RCapacity GetBasePlateDesignMajorAxisConcreteBaseBearingResistace()
        {
            // Each major axis check below goes through the cached getter, so the first one to run
            // builds the design and the rest share it.
            return GetBasePlateDesignMajorAxis().ReportSupportConcreteBearing();
        }

        /// <summary>
        /// Gets the Yielding at Bearing Resistance of the Base Plate applying the Design Code per axis.
        /// </summary>
        /// <returns>
        /// m_plateDesignMajorAxis.BasePlateFlexuralYieldingAtBearing() or
        /// m_plateDesignMinorAxis.BasePlateFlexuralYieldingAtBearing().
        /// </returns>
        protected override RCapacity GetBasePlateDesignMajorAxisFlexuralYieldingAtBearing()
        {
            return GetBasePlateDesignMajorAxis().ReportBasePlateFlexuralYieldingAtBearing();
        }

        /// <summary>
        /// Gets the Yielding at Tension Resistance of the Base Plate applying the Design Code per axis.
        /// </summary>
        /// <returns>
        /// m_plateDesignMajorAxis.BasePlateFlexuralYieldingAtTension() or
        /// m_plateDesignMinorAxis.BasePlateFlexuralYieldingAtTension().
        /// </returns>
        protected override RCapacity GetBasePlateDesignMajorAxisFlexuralYieldingAtTension()
        {
            return GetBasePlateDesignMajorAxis().ReportBasePlateFlexuralYieldingAtTension();
        }

        /// <summary>
        /// Gets the Core Concrete Bearing Resistance applying the Design Code per axis.
        /// </summary>
        /// <returns>m_plateDesignMajorAxis.CoreConcreteBearing() or m_plateDesignMinorAxis.CoreConcreteBearing().</returns>
        protected override RCapacity GetBasePlateDesignMinorAxisConcreteBaseBearingResistace()
        {
            // Each minor axis check reads from the transposed design, so its results refer to the
            // swapped dimensions and not to the joint's own axes.
            return GetBasePlateDesignMinorAxis().ReportSupportConcreteBearing();
        }

        /// <summary>
        /// Gets the Yielding at Bearing Resistance of the Base Plate applying the Design Code per axis.
        /// </summary>
        /// <returns>
        /// m_plateDesignMajorAxis.BasePlateFlexuralYieldingAtBearing() or
        /// m_plateDesignMinorAxis.BasePlateFlexuralYieldingAtBearing().
        /// </returns>
        protected override RCapacity GetBasePlateDesignMinorAxisFlexuralYieldingAtBearing()
        {
            return GetBasePlateDesignMinorAxis().ReportBasePlateFlexuralYieldingAtBearing();
        }

        /// <summary>
        /// Gets the Yielding at Tension Resistance of the Base Plate applying the Design Code per axis.
        /// </summary>
        /// <returns>
        /// m_plateDesignMajorAxis.BasePlateFlexuralYieldingAtTension() or
        /// m_plateDesignMinorAxis.BasePlateFlexuralYieldingAtTension().
        /// </returns>
        protected override RCapacity GetBasePlateDesignMinorAxisFlexuralYieldingAtTension()
        {
            return GetBasePlateDesignMinorAxis().ReportBasePlateFlexuralYieldingAtTension();
        }

        /// <summary>
        /// Gets the Weld Resistance Capacity of the Base Plate applying the Design Code per axis.
        /// </summary>
        /// <returns>
        /// m_plateDesignMajorAxis.BasePlateWeldCapacity() or
        /// m_plateDesignMinorAxis.BasePlateWeldCapacity().
        /// </returns>
        protected override RCapacity GetBasePlateDesignMajorAxisBasePlateWeldCapacity()
        {
            return GetBasePlateDesignMajorAxis().ReportBasePlateWeldCapacity();
        }

        /// <summary>
        /// Gets the Weld Resistance Capacity of the Base Plate applying the Design Code per axis.
        /// </summary>
        /// <returns>
        /// m_plateDesignMajorAxis.BasePlateWeldCapacity() or
        /// m_plateDesignMinorAxis.BasePlateWeldCapacity().
        /// </returns>
        protected override RCapacity GetBasePlateDesignMinorAxisBasePlateWeldCapacity()
        {
            return GetBasePlateDesignMinorAxis().ReportBasePlateWeldCapacity();
        }

        /// <summary>
        /// Gets a value indicating whether the Anchors Locations are valid or not.
        /// </summary>
        protected override bool GetBasePlateDesignMajorAxisAreAnchorsLocationsValid()
        {
            // Anchor positions are checked separately for each axis, because the transposed
            // geometry gives different edge and spacing conditions.
            return GetBasePlateDesignMajorAxis().AreAnchorsLocationsValid();
        }

        /// <summary>
        /// Gets a value indicating whether the Anchors Locations are valid or not.
        /// </summary>
        protected override bool GetBasePlateDesignMinorAxisAreAnchorsLocationsValid()
        {
            return GetBasePlateDesignMinorAxis().AreAnchorsLocationsValid();
        }

        /// <summary>
        /// Gets the Base Plate Thickness Check with default values.
        /// </summary>
        /// <returns>SmallDimensionCheckConstrains.</returns>
        protected override SmallDimensionCheckConstrains GetBasePlateDesignMajorAxisCheckPlateThickness()
        {
            return GetBasePlateDesignMajorAxis().CheckPlateThickness();
        }

        /// <summary>
        /// Gets the Base Plate Longitudinal Dimension Check with default values.
        /// </summary>
        /// <returns>SmallDimensionCheckConstrains.</returns>
        protected override SmallDimensionCheckConstrains GetBasePlateDesignMajorAxisCheckPlateLongitudinalDimension()
        {
            return GetBasePlateDesignMajorAxis().CheckPlateLongitudinalDimension();
        }

        /// <summary>
        /// Gets the Base Plate Transversal Dimension Check with default values.
        /// </summary>
        /// <returns>SmallDimensionCheckConstrains.</returns>
        protected override SmallDimensionCheckConstrains GetBasePlateDesignMajorAxisCheckPlateTransversalDimension()
        {
            return GetBasePlateDesignMajorAxis().CheckPlateTransversalDimension();
        }

        /// <summary>
        /// Gets the Weld Size Check.
        /// </summary>
        /// <returns>SmallDimensionCheckConstrains.</returns>
        protected override SmallDimensionCheckConstrains GetBasePlateDesignMajorAxisCheckWeldSize()
        {
            return GetBasePlateDesignMajorAxis().CheckColumnToBasePlateWeldSize();
        }

        /// <summary>
        /// Gets the Base Plate Thickness Check with default values.
        /// </summary>
        /// <returns>SmallDimensionCheckConstrains.</returns>
        protected override SmallDimensionCheckConstrains GetBasePlateDesignMinorAxisCheckPlateThickness()
        {
            return GetBasePlateDesignMinorAxis().CheckPlateThickness();
        }

        /// <summary>
        /// Gets the Base Plate Longitudinal Dimension Check with default values.
        /// </summary>
        /// <returns>SmallDimensionCheckConstrains.</returns>
        protected override SmallDimensionCheckConstrains GetBasePlateDesignMinorAxisCheckPlateLongitudinalDimension()
        {
            return GetBasePlateDesignMinorAxis().CheckPlateLongitudinalDimension();
        }

        /// <summary>
        /// Gets the Base Plate Transversal Dimension Check with default values.
        /// </summary>
        /// <returns>SmallDimensionCheckConstrains.</returns>
        protected override SmallDimensionCheckConstrains GetBasePlateDesignMinorAxisCheckPlateTransversalDimension()
        {
            return GetBasePlateDesignMinorAxis().CheckPlateTransversalDimension();
        }

        /// <summary>
        /// Gets the Weld Size Check.
        /// </summary>
        /// <returns>SmallDimensionCheckConstrains.</returns>
        protected override SmallDimensionCheckConstrains GetBasePlateDesignMinorAxisCheckWeldSize()
        {
            return GetBasePlateDesignMinorAxis().CheckColumnToBasePlateWeldSize();
        }

        /// <summary>
        /// Invalidates the current Base Plate Design Case.
        /// </summary>
        protected override void InvalidateBasePlateDesign()
        {
            // Both axes are cleared together, because either design may depend on shared inputs
            // such as the welds and the stiffener.
            m_plateDesignMajorAxis = null;
            // With the field set to null, the next getter call rebuilds the minor axis design from
            // the current inputs.
            m_plateDesignMinorAxis = null;
        }

        /// <summary>
        /// Gets the location of the current problem.
        /// </summary>
        /// <returns>Integer value representing the location of the current problem.</returns>
        protected override int GetBasePlateDesignMajorAxisLocation()
        {
            // Reading Location also builds the design if it is not cached yet.
            return GetBasePlateDesignMajorAxis().Location;
        }

        /// <summary>
        /// Gets the location of the current problem.
        /// </summary>
        /// <returns>Integer value representing the location of the current problem.</returns>
        protected override int GetBasePlateDesignMinorAxisLocation()
        {
            return GetBasePlateDesignMinorAxis().Location;
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BasePlateObjectsProviderFixed"/> class.
        /// </summary>
        /// <param name="designer">Instance of the Connection Designer.</param>
        /// <param name="loads">Collection of Loads.</param>
        /// <param name="designCode">The Design Code of the design.</param>
        /// <param name="joint">Instance of the Base Plate Joint.</param>
        public BasePlateObjectsProviderFixed(ConnectionDesigner designer, ColumnBaseDesignLoadsNZS loads, DesignCodeNZS designCode, BasePlateJoint joint)
            : base(designer, loads, designCode, joint)
        {
            // Keeps its own copies of the constructor arguments for building the designs, in
            // addition to passing them to the base class.
            m_designer = designer;
            m_designCode = designCode;
            m_joint = joint;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Report the Base Plate Design Major Axis.
        /// </summary>
        public override void BasePlateDesignMajorAxisReport()
        {
            // Reporting builds the design when needed, so a report can be the first thing that
            // creates it.
            GetBasePlateDesignMajorAxis().Report();
        }

        /// <summary>
        /// Report the Base Plate Design Minor Axis.
        /// </summary>
        public override void BasePlateDesignMinorAxisReport()
        {
            GetBasePlateDesignMinorAxis().Report();
        }
        #endregion
    }
}
