/*
 * Supplies CSA base plate check results by lazily building two BasePlateDesignCSA calculators: one
 * for the major axis from the joint's own column, support, plate, anchor and shear lug data, and
 * one for the minor axis from transposed copies of that data and the minor loads. Every overridden
 * getter and report method forwards to one of these cached calculators. The first query for an
 * axis builds its calculator, and later queries reuse it. InvalidateBasePlateDesign drops both, so
 * the next query rebuilds them from whatever the base provider's getters return at that time.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Loads;
using SteelFrameConnectionElements.Analysis;
using SteelFrameConnectionElements.Definitions.Connectors;

namespace CSAConnectionDesign.CSAS16_2014.Design.BasePlate
{
    /// <summary>
    /// Object that provides the default implementation to produce the base plate objects calculators
    /// </summary>
    public class BasePlateObjectsProvider : BasePlateObjectsProviderBase
    {
        /// <summary>
        /// Kept here because the creation methods pass the designer and design code to each
        /// calculator and read the bearing stress method from the joint; the same three objects
        /// also go to the base constructor.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        private readonly DesignCodeCSA m_designCode;
        private readonly BasePlateJoint m_joint;

        /// <summary>
        /// Cached per-axis calculators; each is null until first requested and again after
        /// InvalidateBasePlateDesign.
        /// </summary>
        private BasePlateDesignCSA m_plateDesignMajorAxis;
        private BasePlateDesignCSA m_plateDesignMinorAxis;

        private BasePlateDesignCSA GetBasePlateDesignMajorAxis()
        {
            // The null-coalescing assignment calls CreateBasePlateMajorAxis only while the cache
            // is null, so repeated capacity checks share one calculator instead of rebuilding it.
            m_plateDesignMajorAxis = m_plateDesignMajorAxis ?? CreateBasePlateMajorAxis();
            return m_plateDesignMajorAxis;
        }

        private BasePlateDesignCSA GetBasePlateDesignMinorAxis()
        {
            // Same lazy pattern as the major axis, but independent: asking only for major-axis
            // results never builds the minor-axis calculator.
            m_plateDesignMinorAxis = m_plateDesignMinorAxis ?? CreateBasePlateMinorAxis();
            return m_plateDesignMinorAxis;
        }

        private BasePlateDesignCSA CreateBasePlateMajorAxis()
        {
            // Uses the untransposed design info from the base getters with the major loads and
            // passes 25 as the last argument, where the minor axis passes 26; the stiffener is set
            // by the object initializer after the constructor runs.
            return new BasePlateDesignCSA(GetMajorLoads(), m_designer, m_designCode, GetColumnDesignInfo(),
                GetConcreteBaseDesignInfo(), GetBasePlateDesignInfo(), GetFastenerDesignInfo(), GetShearLugDesignInfo(),
                GetColumnWeldDesignInfo(), GetShearLugWeldDesignInfo(), this.m_joint.BearingStressCalculationMethod,
                25)
                {
                    Stiffener = GetStiffenerDesignInfo()
                };
        }

        private BasePlateDesignCSA CreateBasePlateMinorAxis()
        {
            // Swaps the column, concrete support, plate, anchors and shear lug for transposed
            // versions so the same calculator type checks the other axis, while the two weld infos
            // and the stiffener come from the same getters as the major axis.
            return new BasePlateDesignCSA(GetMinorLoads(), m_designer, m_designCode, CreateTransposedColumn(),
                CreateTransposedConcreteSupport(), CreateTransposedBasePlate(), CreateTransposedAnchorGeometry(),
                CreateTransposedShearLug(), GetColumnWeldDesignInfo(), GetShearLugWeldDesignInfo(),
                this.m_joint.BearingStressCalculationMethod, 26)
                {
                    Stiffener = GetStiffenerDesignInfo()
                };
        }

        /// <summary>
        /// Each override below only forwards to the matching report or check on the cached
        /// calculator for its axis, building that calculator on first use.
        /// </summary>
        protected override RCapacity GetBasePlateDesignMajorAxisConcreteBaseBearingResistace()
        {
            return this.GetBasePlateDesignMajorAxis().ReportSupportConcreteBearing();
        }

        protected override RCapacity GetBasePlateDesignMajorAxisFlexuralYieldingAtBearing()
        {
            return this.GetBasePlateDesignMajorAxis().ReportBasePlateFlexuralYieldingAtBearing();
        }

        protected override RCapacity GetBasePlateDesignMajorAxisFlexuralYieldingAtTension()
        {
            return this.GetBasePlateDesignMajorAxis().ReportBasePlateFlexuralYieldingAtTension();
        }

        protected override RCapacity GetBasePlateDesignMinorAxisConcreteBaseBearingResistace()
        {
            return this.GetBasePlateDesignMinorAxis().ReportSupportConcreteBearing();
        }

        protected override RCapacity GetBasePlateDesignMinorAxisFlexuralYieldingAtBearing()
        {
            return this.GetBasePlateDesignMinorAxis().ReportBasePlateFlexuralYieldingAtBearing();
        }

        protected override RCapacity GetBasePlateDesignMinorAxisFlexuralYieldingAtTension()
        {
            return this.GetBasePlateDesignMinorAxis().ReportBasePlateFlexuralYieldingAtTension();
        }

        protected override RCapacity GetBasePlateDesignMajorAxisBasePlateWeldCapacity()
        {
            return this.GetBasePlateDesignMajorAxis().ReportBasePlateWeldCapacity();
        }

        protected override RCapacity GetBasePlateDesignMinorAxisBasePlateWeldCapacity()
        {
            return this.GetBasePlateDesignMinorAxis().ReportBasePlateWeldCapacity();
        }

        /// <summary>
        /// Anchor location validity is judged per axis, so the major and minor answers can differ
        /// because the minor axis uses transposed anchor geometry.
        /// </summary>
        protected override bool GetBasePlateDesignMajorAxisAreAnchorsLocationsValid()
        {
            return this.GetBasePlateDesignMajorAxis().AreAnchorsLocationsValid();
        }

        protected override bool GetBasePlateDesignMinorAxisAreAnchorsLocationsValid()
        {
            return this.GetBasePlateDesignMinorAxis().AreAnchorsLocationsValid();
        }

        protected override SmallDimensionCheckConstrains GetBasePlateDesignMajorAxisCheckPlateLongitudinalDimension()
        {
            return this.GetBasePlateDesignMajorAxis().CheckPlateLongitudinalDimension();
        }

        protected override SmallDimensionCheckConstrains GetBasePlateDesignMajorAxisCheckPlateTransversalDimension()
        {
            return this.GetBasePlateDesignMajorAxis().CheckPlateTransversalDimension();
        }

        protected override SmallDimensionCheckConstrains GetBasePlateDesignMajorAxisCheckWeldSize()
        {
            return this.GetBasePlateDesignMajorAxis().CheckColumnToBasePlateWeldSize();
        }

        protected override SmallDimensionCheckConstrains GetBasePlateDesignMinorAxisCheckPlateLongitudinalDimension()
        {
            return this.GetBasePlateDesignMinorAxis().CheckPlateLongitudinalDimension();
        }

        protected override SmallDimensionCheckConstrains GetBasePlateDesignMinorAxisCheckPlateTransversalDimension()
        {
            return this.GetBasePlateDesignMinorAxis().CheckPlateTransversalDimension();
        }

        protected override SmallDimensionCheckConstrains GetBasePlateDesignMinorAxisCheckWeldSize()
        {
            return this.GetBasePlateDesignMinorAxis().CheckColumnToBasePlateWeldSize();
        }

        /// <summary>
        /// Setting both caches to null makes the next getter call run the create methods again
        /// instead of returning stale results.
        /// </summary>
        protected override void InvalidateBasePlateDesign()
        {
            this.m_plateDesignMajorAxis = null;
            this.m_plateDesignMinorAxis = null;
        }

        protected override int GetBasePlateDesignMajorAxisLocation()
        {
            return this.GetBasePlateDesignMajorAxis().Location;
        }

        protected override int GetBasePlateDesignMinorAxisLocation()
        {
            return this.GetBasePlateDesignMinorAxis().Location;
        }

        /// <summary>
        /// Creates a <see cref="BasePlateObjectsProvider"/> object
        /// </summary>
        /// <param name="loads">The loads object</param>
        /// <param name="designCode">The design code object</param>
        /// <param name="joint">The joint object</param>
        /// <param name="designer">The designer object</param>
        public BasePlateObjectsProvider(ConnectionDesigner designer, ColumnBaseDesignLoadsCSA loads,
            DesignCodeCSA designCode, BasePlateJoint joint) : base(designer, loads, designCode, joint)
        {
            // The base class receives these objects too; they are stored again here because the
            // private creation methods use them directly.
            this.m_designer = designer;
            this.m_designCode = designCode;
            this.m_joint = joint;
        }

        /// <summary>
        /// Reports the base plate design results around major axis
        /// </summary>
        public override void BasePlateDesignMajorAxisReport()
        {
            // Report goes through the lazy getter, so calling it first still builds the major-axis
            // calculator before reporting.
            this.GetBasePlateDesignMajorAxis().Report();
        }

        /// <summary>
        /// Reports the base plate design results around minor axis
        /// </summary>
        public override void BasePlateDesignMinorAxisReport()
        {
            this.GetBasePlateDesignMinorAxis().Report();
        }
    }
}
