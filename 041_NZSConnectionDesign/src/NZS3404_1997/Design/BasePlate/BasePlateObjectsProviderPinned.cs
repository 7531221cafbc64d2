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
    public class BasePlateObjectsProviderPinned : BasePlateObjectsProvider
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
        /// Instance of the Column Base Design Loads.
        /// </summary>
        private readonly ColumnBaseDesignLoadsNZS m_loads;

        /// <summary>
        /// Variable used to store the Design for the Base Plate Major Axis rotation case.
        /// </summary>
        private BasePlateDesignNZS m_plateDesignMajorAxis;

        /// <summary>
        /// Variable used to store the Design for the Base Plate Minor Axis rotation case.
        /// </summary>
        private BasePlateDesignNZS m_plateDesignMinorAxis;

        #endregion

        #region Private methods

        /// <summary>
        /// Getter for the Base Plate Design Major Axis.
        /// </summary>
        /// <returns>BasePlateDesignNZS.</returns>
        private BasePlateDesignNZS GetBasePlateDesignMajorAxis()
        {
            // The pinned major axis design is cached until InvalidateBasePlateDesign clears it.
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
        /// <returns>BasePlateDesignNZS.</returns>
        private BasePlateDesignNZS GetBasePlateDesignMinorAxis()
        {
            // The pinned minor axis design is cached in the same way as the major axis one.
            if (m_plateDesignMinorAxis == null)
            {
                // The pinned minor axis design is only built when something asks for it.
                m_plateDesignMinorAxis = CreateBasePlateMinorAxis();
            }

            return m_plateDesignMinorAxis;
        }

        /// <summary>
        /// Creates the Base Plate Design Major Axis.
        /// </summary>
        /// <returns>BasePlateDesignNZS.</returns>
        private BasePlateDesignNZS CreateBasePlateMajorAxis()
        {
            // This uses the plain BasePlateDesignNZS, not the fixed variant, and sets no
            // stiffener, even though the design case is still the with moments one.
            return new BasePlateDesignNZS(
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
                DesignCase.BasePlateMajorAxisWithMoments);
        }

        /// <summary>
        /// Creates the Base Plate Design Minor Axis.
        /// </summary>
        /// <returns>BasePlateDesignNZS.</returns>
        private BasePlateDesignNZS CreateBasePlateMinorAxis()
        {
            // The minor axis uses the transposed column, support, plate, anchors and lug, and the
            // welds are shared with the major axis.
            return new BasePlateDesignNZS(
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
                DesignCase.BasePlateMinorAxisWithMoments);
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Checks if there is a moment in the rotation case for the Printing Element.
        /// </summary>
        /// <returns>Result value of the printing element.</returns>
        public override bool IsValidDesign()
        {
            // The result stays false when ExecuteMethod does not run the delegate, so the design
            // counts as invalid unless the check actually passes.
            bool result = false;
            // The test runs inside the designer's ExecuteMethod wrapper, and result is captured by
            // the delegate.
            m_designer.ExecuteMethod(delegate
            {
                // A pinned base is valid only when both column moments are zero, so any major or
                // minor moment rejects the design.
                if (m_loads.ColM33.IsZero() && m_loads.ColM22.IsZero())
                {
                    result = true;
                }
            });

            return result;
        }

        /// <summary>
        /// Reports a failure in case of a moment is applied.
        /// </summary>
        /// <param name="Loads">Instance of a collection of Loads.</param>
        /// <returns>A boolean value indicating if it matches the specified conditions.</returns>
        protected override bool ReportFailedLoadCase(DesignConnectorBasePlateUniaxialLoads Loads)
        {
            // The result stays false unless the delegate runs and finds a moment.
            bool reported = false;
            m_designer.ExecuteMethod(delegate
            {
                // A load case with zero moment is acceptable for a pinned base and reports
                // nothing.
                if (Loads.Moment.IsZero())
                {
                    return;
                }

                // A nonzero moment marks the whole design as failed, not just this load case.
                m_designer.ForceStatus(StatusType.NoGood);
                // The message names the load case through its Description.
                m_designer.ReportText(string.Format(LanguageReport.ReportLoadCaseWithMoments, Loads.Description));
                // Returns true only when the failure message has been written.
                reported = true;
            });

            return reported;
        }

        /// <summary>
        /// Gets the Core Concrete Bearing Resistance applying the Design Code per axis.
        /// </summary>
        /// <returns>m_plateDesignMajorAxis.CoreConcreteBearing() or m_plateDesignMinorAxis.CoreConcreteBearing().</returns>
        protected override RCapacity GetBasePlateDesignMajorAxisConcreteBaseBearingResistace()
        {
            return GetBasePlateDesignMajorAxis().ReportSupportConcreteBearing();
        }

        /// <summary>
        /// Gets the Yielding at Bearing Resistance of the Base Plate applying the Design Code per axis.
        /// </summary>
        /// <returns>null.</returns>
        protected override RCapacity GetBasePlateDesignMajorAxisFlexuralYieldingAtBearing()
        {
            // A pinned base has no flexural yielding check at bearing, so null is returned and
            // callers must accept a null capacity.
            return null;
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
            // Plate yielding at tension is still checked for a pinned base, unlike yielding at
            // bearing.
            return GetBasePlateDesignMajorAxis().ReportBasePlateFlexuralYieldingAtTension();
        }

        /// <summary>
        /// Gets the Core Concrete Bearing Resistance applying the Design Code per axis.
        /// </summary>
        /// <returns>m_plateDesignMajorAxis.CoreConcreteBearing() or m_plateDesignMinorAxis.CoreConcreteBearing().</returns>
        protected override RCapacity GetBasePlateDesignMinorAxisConcreteBaseBearingResistace()
        {
            // Concrete bearing for the minor axis reads from the transposed design.
            return GetBasePlateDesignMinorAxis().ReportSupportConcreteBearing();
        }

        /// <summary>
        /// Gets the Yielding at Bearing Resistance of the Base Plate applying the Design Code per axis.
        /// </summary>
        /// <returns>null.</returns>
        protected override RCapacity GetBasePlateDesignMinorAxisFlexuralYieldingAtBearing()
        {
            // As with the major axis, the minor axis returns null and has no bearing yielding
            // check.
            return null;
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
            // Both axes are cleared together, so the next request rebuilds them from the current
            // inputs.
            m_plateDesignMajorAxis = null;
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
        /// Initializes a new instance of the <see cref="BasePlateObjectsProviderPinned"/> class.
        /// </summary>
        /// <param name="designer">Instance of the Connection Designer.</param>
        /// <param name="loads">Collection of Loads.</param>
        /// <param name="designCode">The Design Code of the design.</param>
        /// <param name="joint">Instance of the Base Plate Joint.</param>
        public BasePlateObjectsProviderPinned(ConnectionDesigner designer, ColumnBaseDesignLoadsNZS loads, DesignCodeNZS designCode, BasePlateJoint joint)
            : base(designer, loads, designCode, joint)
        {
            m_designer = designer;
            m_designCode = designCode;
            m_joint = joint;
            // Only the pinned provider keeps the loads, because IsValidDesign needs the column
            // moments.
            m_loads = loads;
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
