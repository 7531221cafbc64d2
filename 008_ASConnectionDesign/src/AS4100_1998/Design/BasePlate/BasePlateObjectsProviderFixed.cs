/*
 * Supplies the design checks and reports for a fixed column base. Each override is passed on to
 * one of two BasePlateDesignFixedAS objects, one for the major axis and one for the minor axis.
 * Each object is built on first request and then cached. InvalidateBasePlateDesign drops both, so
 * the next request rebuilds them from whatever the base class getters return at that point. The
 * major-axis object takes the inputs as supplied, while the minor-axis object takes transposed
 * column, support, plate, anchor and shear lug data with the minor-axis loads.
 */
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Loads;

namespace ASConnectionDesign.AS4100_1998.Design.BasePlate
{
    /// <summary>
    /// Provides objects used in design of the base plate joint type.
    /// </summary>
    public class BasePlateObjectsProviderFixed : BasePlateObjectsProvider
    {
        private readonly ConnectionDesigner      m_designer;
        private readonly DesignCodeAS            m_designCode;
        private readonly BasePlateJoint          m_joint;
        /// <summary>
        /// Lazily built caches. Null means the design has not been built yet or has been cleared by
        /// InvalidateBasePlateDesign.
        /// </summary>
        private          BasePlateDesignFixedAS  m_plateDesignMajorAxis;
        private          BasePlateDesignFixedAS  m_plateDesignMinorAxis;

        /// <summary>
        /// Returns the cached major-axis design, creating it on the first call after construction
        /// or invalidation. Every major-axis check and report then works on the same instance until
        /// the cache is cleared.
        /// </summary>
        private BasePlateDesignFixedAS GetBasePlateDesignMajorAxis()
        {
            if (m_plateDesignMajorAxis == null)
                m_plateDesignMajorAxis = CreateBasePlateMajorAxis();
            return m_plateDesignMajorAxis;
        }

        /// <summary>
        /// Same caching rule as the major-axis getter, applied to the minor-axis design.
        /// </summary>
        private BasePlateDesignFixedAS GetBasePlateDesignMinorAxis()
        {
            if (m_plateDesignMinorAxis == null)
                m_plateDesignMinorAxis = CreateBasePlateMinorAxis();
            return m_plateDesignMinorAxis;
        }

        /// <summary>
        /// Builds the major-axis design from the untransposed inputs and passes a trailing 25,
        /// where the minor axis passes 26. The stiffener is assigned by the object initializer
        /// after the constructor has run, so the constructor itself never receives it.
        /// </summary>
        private BasePlateDesignFixedAS CreateBasePlateMajorAxis() => new BasePlateDesignFixedAS(GetMajorLoads(), m_designer, m_designCode,
                GetColumnDesignInfo(), GetConcreteBaseDesignInfo(), GetBasePlateDesignInfo(), GetFastenerDesignInfo(), GetShearLugDesignInfo(),
                GetColumnWeldDesignInfo(), GetShearLugWeldDesignInfo(), m_joint.BearingStressCalculationMethod, 25)
        {
            Stiffener = GetStiffenerDesignInfo()
        };

        /// <summary>
        /// Mirrors the major-axis build, but swaps in transposed column, support, plate, anchor
        /// geometry and shear lug objects and the minor-axis loads. The two weld infos and the
        /// stiffener are passed unchanged.
        /// </summary>
        private BasePlateDesignFixedAS CreateBasePlateMinorAxis() => new BasePlateDesignFixedAS(GetMinorLoads(), m_designer, m_designCode,
                CreateTransposedColumn(), CreateTransposedConcreteSupport(), CreateTransposedBasePlate(), CreateTransposedAnchorGeometry(),
                CreateTransposedShearLug(), GetColumnWeldDesignInfo(), GetShearLugWeldDesignInfo(), m_joint.BearingStressCalculationMethod, 26)
        {
            Stiffener = GetStiffenerDesignInfo()
        };
        /// <summary>
        /// Each override below only forwards to the cached design of its axis. The first call to
        /// any of them therefore triggers construction of that axis's design.
        /// </summary>
        protected override RCapacity GetBasePlateDesignMajorAxisConcreteBaseBearingResistace() => GetBasePlateDesignMajorAxis().ReportSupportConcreteBearing();

        protected override RCapacity GetBasePlateDesignMajorAxisFlexuralYieldingAtBearing() => GetBasePlateDesignMajorAxis().ReportBasePlateFlexuralYieldingAtBearing();

        protected override RCapacity GetBasePlateDesignMajorAxisFlexuralYieldingAtTension() => GetBasePlateDesignMajorAxis().ReportBasePlateFlexuralYieldingAtTension();

        protected override RCapacity GetBasePlateDesignMinorAxisConcreteBaseBearingResistace() => GetBasePlateDesignMinorAxis().ReportSupportConcreteBearing();

        protected override RCapacity GetBasePlateDesignMinorAxisFlexuralYieldingAtBearing() => GetBasePlateDesignMinorAxis().ReportBasePlateFlexuralYieldingAtBearing();

        protected override RCapacity GetBasePlateDesignMinorAxisFlexuralYieldingAtTension() => GetBasePlateDesignMinorAxis().ReportBasePlateFlexuralYieldingAtTension();
        protected override RCapacity GetBasePlateDesignMajorAxisBasePlateWeldCapacity() => GetBasePlateDesignMajorAxis().ReportBasePlateWeldCapacity();

        protected override RCapacity GetBasePlateDesignMinorAxisBasePlateWeldCapacity() => GetBasePlateDesignMinorAxis().ReportBasePlateWeldCapacity();

        protected override bool GetBasePlateDesignMajorAxisAreAnchorsLocationsValid() => GetBasePlateDesignMajorAxis().AreAnchorsLocationsValid();

        protected override bool GetBasePlateDesignMinorAxisAreAnchorsLocationsValid() => GetBasePlateDesignMinorAxis().AreAnchorsLocationsValid();

        protected override SmallDimensionCheckConstrains GetBasePlateDesignMajorAxisCheckPlateThickness() => GetBasePlateDesignMajorAxis().CheckPlateThickness();

        protected override SmallDimensionCheckConstrains GetBasePlateDesignMajorAxisCheckPlateLongitudinalDimension() => GetBasePlateDesignMajorAxis().CheckPlateLongitudinalDimension();

        protected override SmallDimensionCheckConstrains GetBasePlateDesignMajorAxisCheckPlateTransversalDimension() => GetBasePlateDesignMajorAxis().CheckPlateTransversalDimension();

        protected override SmallDimensionCheckConstrains GetBasePlateDesignMajorAxisCheckWeldSize() => GetBasePlateDesignMajorAxis().CheckColumnToBasePlateWeldSize();

        protected override SmallDimensionCheckConstrains GetBasePlateDesignMinorAxisCheckPlateThickness() => GetBasePlateDesignMinorAxis().CheckPlateThickness();

        protected override SmallDimensionCheckConstrains GetBasePlateDesignMinorAxisCheckPlateLongitudinalDimension() => GetBasePlateDesignMinorAxis().CheckPlateLongitudinalDimension();

        protected override SmallDimensionCheckConstrains GetBasePlateDesignMinorAxisCheckPlateTransversalDimension() => GetBasePlateDesignMinorAxis().CheckPlateTransversalDimension();

        protected override SmallDimensionCheckConstrains GetBasePlateDesignMinorAxisCheckWeldSize() => GetBasePlateDesignMinorAxis().CheckColumnToBasePlateWeldSize();

        /// <summary>
        /// Clears both caches together. Until this runs, any changed inputs would not reach the
        /// checks, because the old design objects keep being served.
        /// </summary>
        protected override void InvalidateBasePlateDesign()
        {
            m_plateDesignMajorAxis = null;
            m_plateDesignMinorAxis = null;
        }

        protected override int GetBasePlateDesignMajorAxisLocation() => GetBasePlateDesignMajorAxis().Location;

        protected override int GetBasePlateDesignMinorAxisLocation() => GetBasePlateDesignMinorAxis().Location;

        /// <summary>
        /// Passes all four arguments to the base class. This class keeps only the designer, design
        /// code and joint for building designs, and reads loads through GetMajorLoads and
        /// GetMinorLoads.
        /// </summary>
        public BasePlateObjectsProviderFixed(ConnectionDesigner designer, ColumnBaseDesignLoadsAS loads, DesignCodeAS designCode, BasePlateJoint joint) : base(designer, loads, designCode, joint)
        {
            m_designer   = designer;
            m_designCode = designCode;
            m_joint      = joint;
        }
        /// <summary>
        /// Public report entry points; each builds its axis design if needed before calling Report
        /// on it.
        /// </summary>
        public override void BasePlateDesignMajorAxisReport() => GetBasePlateDesignMajorAxis().Report();

        public override void BasePlateDesignMinorAxisReport() => GetBasePlateDesignMinorAxis().Report();
    }
}
