/*
 * Supplies the checks and reports for a pinned column base. Each override goes to one of two
 * lazily built BasePlateDesignAS objects, one per axis; the minor-axis one uses transposed
 * geometry and the minor-axis loads. No stiffener is assigned, and the class keeps its own
 * reference to the loads so it can inspect moments. IsValidDesign rejects the design when any load
 * case has a moment about either column axis. ReportFailedLoadCase writes a warning for a uniaxial
 * case with a nonzero moment. InvalidateBasePlateDesign clears both cached designs, so the next
 * request rebuilds them.
 */
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Loads;
using MathExtensions;
using ASConnectionDesign.LanguageStrings;

namespace ASConnectionDesign.AS4100_1998.Design.BasePlate
{
    /// <summary>
    /// Provides objects used in design of the base plate joint type.
    /// </summary>
    public class BasePlateObjectsProviderPinned : BasePlateObjectsProvider
    {
        private readonly ConnectionDesigner       m_designer;
        private readonly DesignCodeAS             m_designCode;
        private readonly BasePlateJoint           m_joint;
        /// <summary>
        /// Kept here as well as in the base class because IsValidDesign reads the moment values
        /// directly.
        /// </summary>
        private readonly ColumnBaseDesignLoadsAS  m_loads;
        /// <summary>
        /// Lazily built caches; null means not built yet or cleared by InvalidateBasePlateDesign.
        /// </summary>
        private          BasePlateDesignAS        m_plateDesignMajorAxis;
        private          BasePlateDesignAS        m_plateDesignMinorAxis;

        /// <summary>
        /// Returns the cached major-axis design, building it on first use so all major-axis checks
        /// share one instance.
        /// </summary>
        private BasePlateDesignAS GetBasePlateDesignMajorAxis()
        {
            if (m_plateDesignMajorAxis == null)
                m_plateDesignMajorAxis = CreateBasePlateMajorAxis();
            return m_plateDesignMajorAxis;
        }

        private BasePlateDesignAS GetBasePlateDesignMinorAxis()
        {
            if (m_plateDesignMinorAxis == null)
                m_plateDesignMinorAxis = CreateBasePlateMinorAxis();
            return m_plateDesignMinorAxis;
        }

        /// <summary>
        /// Takes the same inputs as the fixed variant's major-axis design, but builds the plain
        /// BasePlateDesignAS with no stiffener set.
        /// </summary>
        private BasePlateDesignAS CreateBasePlateMajorAxis() => new BasePlateDesignAS(GetMajorLoads(), m_designer, m_designCode,
                GetColumnDesignInfo(), GetConcreteBaseDesignInfo(), GetBasePlateDesignInfo(), GetFastenerDesignInfo(), GetShearLugDesignInfo(),
                GetColumnWeldDesignInfo(), GetShearLugWeldDesignInfo(), m_joint.BearingStressCalculationMethod, 25);

        /// <summary>
        /// Minor-axis build with transposed column, support, plate, anchor geometry and shear lug.
        /// The weld infos and the bearing stress method are the same as for the major axis.
        /// </summary>
        private BasePlateDesignAS CreateBasePlateMinorAxis() => new BasePlateDesignAS(GetMinorLoads(), m_designer, m_designCode,
                CreateTransposedColumn(), CreateTransposedConcreteSupport(), CreateTransposedBasePlate(), CreateTransposedAnchorGeometry(),
                CreateTransposedShearLug(), GetColumnWeldDesignInfo(), GetShearLugWeldDesignInfo(), m_joint.BearingStressCalculationMethod, 26);


        /// <summary>
        /// Returns true for an empty load list, because the loop body never runs.
        /// </summary>
        public override bool IsValidDesign()
        {
            // Moment about both axes must be zero - pinned type.
            bool isValid = true;
            // Stops at the start of the iteration after a case fails. Example: with three cases
            // where case 0 has ColM33 = 5, case 0 sets isValid to false. The check at i = 1 then
            // breaks, so cases 1 and 2 are never executed.
            for (int i = 0; i < m_loads.Count; i++)
            {
                if (!isValid)
                    break;

                // The moment properties take no index, so which case they show depends on
                // ExecuteMethodAt running the delegate for index i. The captured isValid flag is
                // updated from inside the closure.
                m_designer.ExecuteMethodAt(delegate
                {
                    // Either moment alone fails the case. Any value that MathEx.IsZero accepts
                    // counts as no moment.
                    if (!MathEx.IsZero(m_loads.ColM33) || !MathEx.IsZero(m_loads.ColM22))
                        isValid = false;
                }, i);
            }
            return isValid;
        }

        /// <summary>
        /// Returns true only when the case carries a nonzero moment and a warning line was written.
        /// A zero-moment case writes nothing and returns false.
        /// </summary>
        protected override bool ReportFailedLoadCase(DesignConnectorBasePlateUniaxialLoads Loads)
        {
            bool reported = false;
            m_designer.ExecuteMethod(delegate
            {
                if (MathEx.IsZero(Loads.Moment)) return;
                // The status is set to HasWarnings before the text is written, so the design
                // carries a warning for this load case.
                m_designer.ForceStatus(StatusType.HasWarnings);
                m_designer.ReportText(string.Format(LanguageReport.ReportLoadCaseWithMoments, Loads.Description));
                reported = true;
            });
            // Read after ExecuteMethod returns, so it reflects the delegate only if the delegate
            // has run by then.
            return reported;
        }
        /// <summary>
        /// Each override below only forwards to the cached design of its axis, building it on first
        /// access.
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
        /// Chained assignment clears both caches at once, so the two axes are always rebuilt
        /// together.
        /// </summary>
        protected override void InvalidateBasePlateDesign()
        {
            m_plateDesignMajorAxis = m_plateDesignMinorAxis = null;
        }

        protected override int GetBasePlateDesignMajorAxisLocation() => GetBasePlateDesignMajorAxis().Location;

        protected override int GetBasePlateDesignMinorAxisLocation() => GetBasePlateDesignMinorAxis().Location;

        /// <summary>
        /// Stores the loads in addition to passing them to the base class, since IsValidDesign
        /// needs them.
        /// </summary>
        public BasePlateObjectsProviderPinned(ConnectionDesigner designer, ColumnBaseDesignLoadsAS loads, DesignCodeAS designCode, BasePlateJoint joint) : base(designer, loads, designCode, joint)
        {
            m_designer   = designer;
            m_designCode = designCode;
            m_joint      = joint;
            m_loads      = loads;
        }

        /// <summary>
        /// Public report entry points; each builds its axis design if needed before calling Report
        /// on it.
        /// </summary>
        public override void BasePlateDesignMajorAxisReport() => GetBasePlateDesignMajorAxis().Report();

        public override void BasePlateDesignMinorAxisReport() => GetBasePlateDesignMinorAxis().Report();
    }
}
