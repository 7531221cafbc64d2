/*
 * Checks the anchor rods of a column base plate against the design code's steel, concrete
 * breakout, pullout, side-face blowout, pryout, anchor-reinforcement and tension–shear interaction
 * limits, and writes the results through the connection designer's report. Report drives the whole
 * run: it reports the geometry checks, then, only when every anchor lies inside the concrete
 * support, calls each ReportX method. Each ReportX method hands a capacity function and a demand
 * function to the designer and stores the returned RCapacity in a dictionary under an integer key.
 * The seismic warning checks read those dictionaries afterwards, so CollectDesignWarnings must run
 * after ReportCapacities. Most capacity and demand functions first pick the governing anchor or
 * anchor group with GetCriticalIndex, which compares demand/capacity ratios while
 * ReferencesStorage is switched off. ReportAdditionalInformation uses the group breakout results
 * kept during Report to draw bitmaps and tables at their critical load.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Definitions.Connectors;
using ConnectionDesignFramework.Design;
using MathExtensions;
using SteelFrameConnectionElements.Design.Drawing;
using DxfDrawing;
using SteelFrameConnectionElements.BasePlate;
using ConnectionDesignFramework.Framework;
using System.IO;
using ConnectionDesignFramework.Reports;
using General.Core;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.CSAS16_2014.Design.BasePlate
{
    /// <summary>
    /// Takes the loads, anchor geometry, support, reinforcement and code options for one design
    /// location in its constructor and fills its capacity dictionaries only when Report runs.
    /// Report can run only once per instance, because Dictionary.Add throws ArgumentException on a
    /// key that is already present.
    /// </summary>
    public class AnchorsDesignCSA
    {
        private readonly DesignCodeCSA m_designCode;                                            // design code
        /// <summary>
        /// Keyed by the same integers passed as ids to ReportCapacity (103, 100, 92, 94, 98, 90,
        /// 106). ReportAnchorBoltsInTension fills it, and GetTensileCriticalCapacityIndex reads it;
        /// that result is compared with 103 to decide the ductile and non-yielding tension
        /// warnings.
        /// </summary>
        private readonly Dictionary<int, RCapacity> m_tensileCapacities = new Dictionary<int, RCapacity>();             // list of anchor perimeter tensile force capacities
        /// <summary>
        /// Keys 102, 97, 88, 96, 87 and 105 match the ReportCapacity ids used by
        /// ReportAnchorBoltsInShear. IsSteelShearStrengthCritical compares the critical key from
        /// this dictionary with 102.
        /// </summary>
        private readonly Dictionary<int, RCapacity> m_shearCapacities = new Dictionary<int, RCapacity>();               // list of anchor perimeter shear force capacities
        /// <summary>
        /// Filled only when tension option a applies under seismic provisions. Its entries were
        /// reported with the probable steel resistance as their demand function, and
        /// GetNominalAnchorTensileCriticalRatio divides the governing entry's solicitation by its
        /// value.
        /// </summary>
        private readonly Dictionary<int, RCapacity> m_nominalSingleAnchorTensileCapacities =
            new Dictionary<int, RCapacity>();       // list of nominal anchor perimeter tensile force capacities
        /// <summary>
        /// Also filled only under option a. Key 103 here holds the probable steel resistance, and
        /// AnchorsComplyWithSeismicRequirements_A requires that entry to be the critical one.
        /// </summary>
        private readonly Dictionary<int, RCapacity> m_nominalGroupAnchorTensileCapacities =
            new Dictionary<int, RCapacity>();        // list of nominal anchor perimeter tensile force capacities

        private FastenersDesignInfo m_anchorGeometry;                                           // geometry for anchors to design
        private BaseDesignInfo m_concreteSupport;                                               // concrete support (footing or pedestal) properties
        private BasePlateDesignInfo m_basePlate;                                                // base plate definition for design
        private RAnchorReinforcementInfo m_anchorReinforcement;                                 // anchor reinforcement info
        private readonly DesignConnectorBasePlateUniaxialLoads m_loads;                         // design loads class
        /// <summary>
        /// Passed as the location argument of every ReportCapacity call.
        /// GetAnchorShearReinforcementNumber also compares it with LoadID values to choose which
        /// shear bar count to use.
        /// </summary>
        private readonly int m_location;                                                        // design location index, minor or major axis
        private readonly ConnectionDesigner m_designer;                                         // connection designer class
        private readonly BasePlateShearLugOrientation m_shearLugOrientation;                    // shearLug orientation
        /// <summary>
        /// Null until ReportAnchorBoltsInTension stores the group breakout result. While it is
        /// null, ReportTensileBreakoutGroups skips the tensile bitmap and table; once set, its
        /// CriticLoadID picks the load at which they are produced.
        /// </summary>
        private RCapacity mAnchorsGroupTensileConcreteBreakoutStrength;                         // group of anchors tensile concrete breakout strength
        /// <summary>
        /// Null until ReportAnchorBoltsInShear runs. ReportShearBreakoutGroups returns early while
        /// it is null and otherwise uses its CriticLoadID for the shear breakout bitmap and table.
        /// </summary>
        private RCapacity mAnchorsGroupShearConcreteBreakoutStrength;                           // group of anchors shear concrete breakout strength

        /// <summary>
        /// Stores references only and computes nothing. Before Report is called, the capacity
        /// dictionaries are empty and both group breakout fields are null.
        /// </summary>
        public AnchorsDesignCSA(DesignConnectorBasePlateUniaxialLoads Loads, ConnectionDesigner Designer,
            DesignCodeCSA DesignCode, BasePlateDesignInfo BasePlate, FastenersDesignInfo AnchorGeometry,
            BaseDesignInfo ConcreteSupport,
            int Location, RAnchorReinforcementInfo AnchorReinforcement, BasePlateShearLugOrientation shearLugOrientation)
        {
            // set all class data
            m_loads = Loads;
            m_designer = Designer;
            m_designCode = DesignCode;
            m_basePlate = BasePlate;
            m_anchorGeometry = AnchorGeometry;
            m_concreteSupport = ConcreteSupport;
            m_shearLugOrientation = shearLugOrientation;
            m_location = Location;
            m_anchorReinforcement = AnchorReinforcement;
        }

        #region Reports

        #region Reports of structs

        /// <summary>
        /// Pairs an optional capacity with a demand for the tension–shear interaction. A capacity
        /// with no value marks a failure mode that does not apply, and the CapacityDemand overload
        /// of GetCriticalCapacityIndex skips such entries.
        /// </summary>
        private struct CapacityDemand
        {
            private readonly double? mCapacity;
            private readonly double mDemand;

            public CapacityDemand(double? capacity, double solicitation)
            {
                mCapacity = capacity;
                mDemand = solicitation;
            }

            public double? Capacity
            {
                get { return mCapacity; }
            }

            public double Demand
            {
                get { return mDemand; }
            }

            public double Ratio
            {
                get
                {
                    // Divides the demand by the capacity floored at MathEx.ZERO and takes the
                    // magnitude, so the divisor is never zero or negative. Example: capacity 50
                    // and demand -40 give 0.8; a missing capacity gives 0 whatever the demand.
                    return mCapacity.HasValue
                        ? Math.Abs(mDemand / Math.Max(MathEx.ZERO, mCapacity.Value))
                        : 0;
                }
            }
        }

        #endregion


        // Report calculation results for anchors
        public void Report()
        {

            // report title
            m_designer.ReportTitle(LanguageReport.Anchors);

            // begin paragraph for reporting anchor dimensions
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Dimensions);
            // The try/finally keeps ReportBegin and ReportEnd paired even if a geometry check
            // throws, so the capacities paragraph that follows is not opened inside a still-open
            // one.
            try
            {
                ReportGeometry();
            }
            finally
            {
                m_designer.ReportEnd();
            }

            // begin paragraph for anchor capacities
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Capacities);
            // The push here is matched by the pop in the finally block, and every ReportCapacity
            // call made by ReportCapacities happens between the two.
            m_designer.PushCriticalCapacity();  // Push critic load ID
            // ReportCapacities must come before CollectDesignWarnings. The warning checks read the
            // dictionaries that ReportCapacities fills; if those were empty,
            // GetCriticalCapacityIndex would find no entry to return.
            try
            {
                // Report anchor capacities depending on each case
                ReportCapacities();
                // collect warnings
                CollectDesignWarnings();
                // report warnings

                m_designer.ReportWarnings(this, WarningTypes.Design);

                // report critical ratio
                m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.StrengthRatioHeading);
            }
            finally
            {
                // end reporting 
                m_designer.PopCriticalCapacity();  // Pop critic load ID
                m_designer.ReportEnd();
            }
        }

        // report anchor geometry checks
        private void ReportGeometry()
        {
            // Opens a nested Anchors paragraph inside the Dimensions paragraph begun by Report;
            // the finally below closes only this inner one.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Anchors);
            try
            {
                // Each check is passed as a method group, not a value. Spacing compares the
                // smallest pairwise anchor distance with the code minimum for the diameter. Cover
                // compares the closest edge distance less half a diameter with a minimum that
                // depends on whether the support is a pedestal. Length compares the embedded
                // length with the support thickness.
                m_designer.ReportCheck(LanguageReport.AnchorSpacing, CheckAnchorMinimumSpacing, DataType.Length);
                m_designer.ReportCheck(LanguageReport.ConcreteCover, CheckConcreteMinimumCover, DataType.Length);
                m_designer.ReportCheck(LanguageReport.EffectiveLength, CheckAnchorLength, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportCapacities()
        {
            // If any anchor fails the inside test, no capacity is reported and every dictionary
            // stays empty; CollectDesignWarnings then takes its else branch and adds only warning
            // 26.
            if (GetAreAnchorsInsideConcreteSupport())
            {
                // tensile perimeter strength
                ReportAnchorBoltsInTension();

                // shear perimeter strength
                ReportAnchorBoltsInShear();

                // anchors interaction
                ReportAnchorBoltsInteraction();

                //Apply Anchor tension Seismic requirements to calculate the nominal perimeter tension strength
                if (AnchorTensionSeismicRequirementsOption_A_Apply())
                {
                    // The nominal entries are added after the regular tension results.
                    // Single-anchor entries use the probable steel resistance as demand; the group
                    // entries store that resistance itself under key 103.
                    AddNominalSingleAnchorTensileStrength();
                    AddNominalGroupAnchorTensileStrength();
                }
            }
        }

        /// <summary>
        /// True only when seismic provisions are on and tension option a is selected. The same
        /// condition selects the option a warning in CollectDesignWarnings, so the nominal
        /// dictionaries exist whenever that warning is evaluated.
        /// </summary>
        private bool AnchorTensionSeismicRequirementsOption_A_Apply()
        {
            return m_designCode.SeismicProvisions &&
                   m_designCode.AnchorTensionSeismicRequirementsOption == AnchorTensionSeismicRequirements.a;
        }

        private void AddNominalGroupAnchorTensileStrength()
        {
            // The keys reuse the regular tension keys (103, 92, 90) while the ReportCapacity ids
            // differ (104, 93, 91). AnchorsComplyWithSeismicRequirements_A looks for key 103 here,
            // not for id 104.
            m_nominalGroupAnchorTensileCapacities.Add(103, ReportAnchorsProbableSteelResistance());
            m_nominalGroupAnchorTensileCapacities.Add(92, ReportAnchorsGroupNominalTensileConcreteBreakoutStrength());
            m_nominalGroupAnchorTensileCapacities.Add(90, ReportAnchorsGroupNominalSideFaceBlowoutStrength());
        }

        private void AddNominalSingleAnchorTensileStrength()
        {
            // Keys 100, 94 and 98 match the regular single-anchor entries. Each capacity is
            // computed with a reduction factor of 1 instead of Phic.
            m_nominalSingleAnchorTensileCapacities.Add(100, ReportAnchorsNominalSingleTensileConcreteBreakoutStrength());
            m_nominalSingleAnchorTensileCapacities.Add(94, ReportAnchorsNominalPulloutStrength());
            m_nominalSingleAnchorTensileCapacities.Add(98, ReportAnchorsNominalSingleSideFaceBlowoutStrength());
        }

        /// <summary>
        /// The returned RCapacity is not stored, so the interaction check never takes part in any
        /// critical-key search.
        /// </summary>
        private void ReportAnchorBoltsInteraction()
        {
            // report tension shear interaction check
            ReportAnchorsTensionShearInteractionLimit();
        }

        /// <summary>
        /// Every Add runs even for modes that do not apply, so the key set is always the same. The
        /// RCapacity overload of GetCriticalCapacityIndex skips any null value stored here.
        /// </summary>
        private void ReportAnchorBoltsInShear()
        {
            // steel shear strength
            m_shearCapacities.Add(102, ReportAnchorsSteelShearStrength());
            // single anchor concrete breakout
            m_shearCapacities.Add(97, ReportAnchorsSingleShearConcreteBreakoutStrength());
            // group anchor concrete breakout
            mAnchorsGroupShearConcreteBreakoutStrength = ReportAnchorsGroupShearConcreteBreakoutStrength();
            // The group breakout result is also kept in a field so ReportAdditionalInformation can
            // reach its CriticLoadID after Report has finished.
            m_shearCapacities.Add(88, mAnchorsGroupShearConcreteBreakoutStrength);
            // single anchor concrete pryout
            m_shearCapacities.Add(96, ReportAnchorsSinglePryoutStrength());
            // group anchor concrete pryout
            m_shearCapacities.Add(87, ReportAnchorsGroupPryoutStrength());
            // reinforcement group shear strength
            m_shearCapacities.Add(105, ReportAnchorReinforcementGroupShearStrength());
        }

        /// <summary>
        /// Adds entries in this order: steel, single and group breakout, pullout, single and group
        /// side-face blowout, then reinforcement. The keys are what the warning checks compare
        /// against, so changing 103 here also means changing IsSteelTensileStrengthCritical and
        /// AnchorsComplyWithSeismicRequirements_A.
        /// </summary>
        private void ReportAnchorBoltsInTension()
        {
            // steel tensile strength
            m_tensileCapacities.Add(103, ReportAnchorsSteelTensileStrength());
            // single anchor concrete breakout
            m_tensileCapacities.Add(100, ReportAnchorsSingleTensileConcreteBreakoutStrength());
            // group anchor concrete breakout
            mAnchorsGroupTensileConcreteBreakoutStrength =
                ReportAnchorsGroupTensileConcreteBreakoutStrength();
            m_tensileCapacities.Add(92, mAnchorsGroupTensileConcreteBreakoutStrength);
            // Single anchor pullout
            m_tensileCapacities.Add(94, ReportAnchorsPulloutStrength());
            // single anchor side face blowout
            m_tensileCapacities.Add(98, ReportAnchorsSingleSideFaceBlowoutStrength());
            // group anchor side face blowout
            m_tensileCapacities.Add(90, ReportAnchorsGroupSideFaceBlowoutStrength());
            // reinforcement group tensile strength
            m_tensileCapacities.Add(106, ReportAnchorReinforcementGroupTensileStrength());
        }

        private MathExtensions.XYZ.xyz[] GetAnchorCoordinates()
        {
            return m_anchorGeometry.Coordinates;
        }

        private MathExtensions.XYZ.xyz[] GetSupportCoordinates()
        {
            return m_concreteSupport.Coordinates;
        }

        /// <summary>
        /// Builds a new edge-distance helper on every call and gives it the two coordinate getters
        /// as delegates. Every per-direction edge query goes through here, so the group minimum
        /// loops build one helper per anchor probed.
        /// </summary>
        private TBasePlateAnchorsEdgeDistace GetAnchorEdgeDistance()
        {
            return new TBasePlateAnchorsEdgeDistace(GetAnchorCoordinates, GetSupportCoordinates);
        }

        #region Report Designer

        #region Reports of values

        #region Tensile Capacities

        /// <summary>
        /// The reported id equals the dictionary key. Demand is the magnitude of
        /// m_loads.MinAnchorsTension, the same demand pullout uses.
        /// </summary>
        public RCapacity ReportAnchorsSteelTensileStrength()
        {
            return m_designer.ReportCapacity(GetAnchorsSteelTensileStrength, GetMaximumAnchorTension,
                103, m_location);
        }

        /// <summary>
        /// Capacity and demand are evaluated separately, and each one repeats the search for the
        /// critical anchor with GetCriticalAnchorIndexForTensileConcreteBreakOut, so both refer to
        /// the same anchor.
        /// </summary>
        public RCapacity ReportAnchorsSingleTensileConcreteBreakoutStrength()
        {
            return m_designer.ReportCapacity(GetAnchorsSingleTensileConcreteBreakoutResistance,
                GetAnchorsSingleConcreteBreakoutTension,
                100, m_location);
        }

        /// <summary>
        /// Demand is the summed tension magnitude of the critical tensile breakout group. It is 0
        /// when no anchor carries tension or when there are no groups.
        /// </summary>
        public RCapacity ReportAnchorsGroupTensileConcreteBreakoutStrength()
        {
            return m_designer.ReportCapacity(GetAnchorsGroupTensileConcreteBreakoutResistance,
                GetAnchorsGroupConcreteBreakoutTension,
                92, m_location);
        }

        /// <summary>
        /// Pullout uses the same demand as steel tension, the largest anchor tension. Its capacity
        /// comes from the code's bearing area and hook length, not from edge distances.
        /// </summary>
        public RCapacity ReportAnchorsPulloutStrength()
        {
            return m_designer.ReportCapacity(GetAnchorsPulloutResistance, GetMaximumAnchorTension,
                94, m_location);
        }

        /// <summary>
        /// Demand is 0 for bolts that are not headed and for anchors where the code says side-face
        /// blowout does not apply; the capacity is null in the same cases.
        /// </summary>
        public RCapacity ReportAnchorsSingleSideFaceBlowoutStrength()
        {
            return m_designer.ReportCapacity(GetAnchorsSingleSideFaceBlowoutResistance,
                GetAnchorsSingleSideFaceBlowoutTension,
                98, m_location);
        }

        /// <summary>
        /// Both functions return nothing useful unless the bolts are headed and side-face blowout
        /// groups exist, as tested by GetAnchorsGroupSideFaceBlowoutApply.
        /// </summary>
        public RCapacity ReportAnchorsGroupSideFaceBlowoutStrength()
        {
            return m_designer.ReportCapacity(GetAnchorsGroupSideFaceBlowoutStrength, GetAnchorsGroupSideFaceBlowoutTension,
                90, m_location);
        }



        #endregion

        #region Shear Capacities

        /// <summary>
        /// Shear demand is one anchor's equal share of the longitudinal shear, or of the shear
        /// resultant for a continuous base plate, as GetMaximumAnchorShear chooses.
        /// </summary>
        public RCapacity ReportAnchorsSteelShearStrength()
        {
            return m_designer.ReportCapacity(GetAnchorsSteelShearStrength, GetMaximumAnchorShear,
                102, m_location);
        }

        /// <summary>
        /// Both sides use the anchor with the highest ratio, using the top edge for non-negative
        /// shear and the bottom edge for negative shear. The capacity is null with a shear lug,
        /// friction, welded anchors or ACI-type shear reinforcement.
        /// </summary>
        public RCapacity ReportAnchorsSingleShearConcreteBreakoutStrength()
        {
            return m_designer.ReportCapacity(GetAnchorsSingleShearConcreteBreakoutStrength,
                GetAnchorsSingleConcreteBreakoutShear, 97, m_location);
        }

        /// <summary>
        /// The welded-anchor option changes only how the critical group is chosen: the largest
        /// LimitingDistance instead of the highest ratio.
        /// </summary>
        public RCapacity ReportAnchorsGroupShearConcreteBreakoutStrength()
        {
            return m_designer.ReportCapacity(GetAnchorsGroupShearConcreteBreakoutStrength, GetAnchorsGroupConcreteBreakoutShear,
                88, m_location);
        }

        /// <summary>
        /// Single pryout capacity is kcp times the single-anchor tensile breakout of the critical
        /// pryout anchor.
        /// </summary>
        public RCapacity ReportAnchorsSinglePryoutStrength()
        {
            return m_designer.ReportCapacity(GetAnchorsSinglePryoutStrength, GetAnchorsSinglePryoutShear,
                96, m_location);
        }

        /// <summary>
        /// Group pryout capacity uses the pryout grouping from m_loads, with uniform anchor forces
        /// in place of the actual tensions.
        /// </summary>
        public RCapacity ReportAnchorsGroupPryoutStrength()
        {
            return m_designer.ReportCapacity(GetAnchorsGroupPryoutStrength, GetAnchorsGroupPryoutShear,
                87, m_location);
        }

        #endregion

        #region Tension Shear Interaction

        /// <summary>
        /// With a shear lug the check is not reported and null is returned. Otherwise the limit is
        /// 1.2 when both tension and shear apply, and no value when either is absent.
        /// </summary>
        public RCapacity ReportAnchorsTensionShearInteractionLimit()
        {
            return GetShearLugExist()
                ? null
                : m_designer.ReportCapacity(GetAnchorsTensionShearInteractionLimit, GetAnchorsTensionShearInteraction,
                    107, m_location);
        }

        #endregion

        #region Anchor Reinforcement Capacities

        /// <summary>
        /// Demand is the signed sum of all anchor tensions; the other tension demands use
        /// magnitudes.
        /// </summary>
        public RCapacity ReportAnchorReinforcementGroupTensileStrength()
        {
            return m_designer.ReportCapacity(GetGroupAnchorReinforcementTensileStrength, GetAnchorsTotalTension,
                106, m_location);
        }

        /// <summary>
        /// Demand is the signed longitudinal shear m_loads.Shear as a whole, not a per-anchor
        /// share.
        /// </summary>
        public RCapacity ReportAnchorReinforcementGroupShearStrength()
        {
            return m_designer.ReportCapacity(GetGroupAnchorReinforcementShearStrength, GetAnchorsTotalShear,
                105, m_location);
        }

        #endregion

        #region Nominal Capacities

        /// <summary>
        /// Uses reduction factor 1 in the capacity and the probable steel resistance as demand. Id
        /// 101 differs from the key 100 under which the result is stored.
        /// </summary>
        private RCapacity ReportAnchorsNominalSingleTensileConcreteBreakoutStrength()
        {
            return m_designer.ReportCapacity(GetAnchorsSingleNominalTensileConcreteBreakoutResistance,
                GetAnchorsProbableSteelResistanceAsDemand,
                101, m_location);
        }

        /// <summary>
        /// Same pullout formula as the factored check, with 1 in place of Phic and without the
        /// seismic adjustment; the demand is the probable steel resistance.
        /// </summary>
        private RCapacity ReportAnchorsNominalPulloutStrength()
        {
            return m_designer.ReportCapacity(GetAnchorsNominalPulloutResistance, GetAnchorsProbableSteelResistanceAsDemand,
                95, m_location);
        }

        /// <summary>
        /// Headed bolts only; anchors where blowout does not apply give a null capacity. The demand
        /// is again the probable steel resistance.
        /// </summary>
        private RCapacity ReportAnchorsNominalSingleSideFaceBlowoutStrength()
        {
            return m_designer.ReportCapacity(GetAnchorsSingleNominalSideFaceBlowoutResistance,
                GetAnchorsProbableSteelResistanceAsDemand,
                99, m_location);
        }

        /// <summary>
        ///     Returns the probable steel resistance
        /// </summary>
        private RCapacity ReportAnchorsProbableSteelResistance()
        {
            // Compared against the largest anchor tension, and stored under key 103 of the nominal
            // group dictionary.
            return m_designer.ReportCapacity(GetAnchorsProbableSteelResistance, GetMaximumAnchorTension,
                104, m_location);
        }

        /// <summary>
        /// Same demand as the factored group breakout; only the reduction factor of 1 and the
        /// absence of the seismic adjustment differ.
        /// </summary>
        private RCapacity ReportAnchorsGroupNominalTensileConcreteBreakoutStrength()
        {
            return m_designer.ReportCapacity(GetAnchorsGroupNominalTensileConcreteBreakoutResistance,
                GetAnchorsGroupConcreteBreakoutTension,
                93, m_location);
        }

        /// <summary>
        /// Same grouping and demand as the factored group side-face blowout, with reduction factor
        /// 1.
        /// </summary>
        private RCapacity ReportAnchorsGroupNominalSideFaceBlowoutStrength()
        {
            return m_designer.ReportCapacity(GetAnchorsGroupNominalSideFaceBlowoutStrength,
                GetAnchorsGroupSideFaceBlowoutTension,
                91, m_location);
        }

        #endregion

        #endregion

        #region Collect warnings

        // collect design warnings
        private void CollectDesignWarnings()
        {
            // Each Check method returns a warning code or an empty int?, and that value is handed
            // to AddWarning as is.
            if (GetAreAnchorsInsideConcreteSupport())
            {
                // design code warnings
                m_designer.AddWarning(this, CheckMaximumCompressiveStrength(), WarningTypes.Design);
                // Tension and shear options are handled independently, so one location can get a
                // warning from each switch. A tension option without a case, such as None, adds
                // nothing.
                if (m_designCode.SeismicProvisions)
                {
                    switch (m_designCode.AnchorTensionSeismicRequirementsOption)
                    {
                        case AnchorTensionSeismicRequirements.a:
                            // Option a reads the nominal dictionaries that ReportCapacities filled
                            // under the same option test.
                            m_designer.AddWarning(this, CheckAnchorComplyWithTensionSeismicRequirementsOption_A(),
                                WarningTypes.Design);
                            break;

                        case AnchorTensionSeismicRequirements.b:
                            // Options b and c test the same thing in opposite directions: b warns
                            // with 33 when steel tension does not govern, and c warns with 34 when
                            // it does.
                            m_designer.AddWarning(this, CheckTensileDuctileMechanism(), WarningTypes.Design);
                            break;

                        case AnchorTensionSeismicRequirements.c:
                            m_designer.AddWarning(this, CheckTensileNonYieldingMechanism(), WarningTypes.Design);
                            break;

                        case AnchorTensionSeismicRequirements.d:
                            // The same amplified-load test serves tension option d and shear
                            // option c, and both add code 38 when it fails.
                            m_designer.AddWarning(this, CheckAmplifiedSeismicLoadComboExists(), WarningTypes.Design);
                            break;
                    }

                    switch (m_designCode.AnchorShearSeismicRequirementsOption)
                    {
                        case AnchorShearSeismicRequirements.a:
                            // Shear options a and b mirror the tension pair: a warns with 35 when
                            // steel shear does not govern, and b warns with 36 when it does.
                            m_designer.AddWarning(this, CheckShearDuctileMechanism(), WarningTypes.Design);
                            break;

                        case AnchorShearSeismicRequirements.b:
                            m_designer.AddWarning(this, CheckShearNonYieldingMechanism(), WarningTypes.Design);
                            break;

                        case AnchorShearSeismicRequirements.c:
                            m_designer.AddWarning(this, CheckAmplifiedSeismicLoadComboExists(), WarningTypes.Design);
                            break;
                    }
                }
            }
            else
                m_designer.AddWarning(this, CheckAnchorDesignValid(), WarningTypes.Design);
        }

        #region Check Valid Options

        /// <summary>
        /// Warns with code 31 once the value from GetConcreteFc reaches 70 MPa. The limit goes
        /// through GlobalUnitSystem so the comparison holds in the active unit system; exactly 70
        /// MPa warns, 69.9 MPa does not.
        /// </summary>
        private int? CheckMaximumCompressiveStrength()
        {
            return GetConcreteFc() >= 70 * GlobalUnitSystem.Stress.MPa
                ? 31
                : new int?();
        }

        /// <summary>
        /// Code 32 when the option a conditions fail: either the probable steel entry does not
        /// govern the nominal group set, or the nominal single-anchor ratio is 1 or more.
        /// </summary>
        private int? CheckAnchorComplyWithTensionSeismicRequirementsOption_A()
        {
            return !AnchorsComplyWithSeismicRequirements_A()
                ? 32
                : new int?();
        }

        /// <summary>
        /// Code 33 when the critical key of m_tensileCapacities is anything other than 103.
        /// </summary>
        private int? CheckTensileDuctileMechanism()
        {
            return !IsSteelTensileStrengthCritical()
                ? 33
                : new int?();
        }

        /// <summary>
        /// Code 35 when the critical key of m_shearCapacities is anything other than 102.
        /// </summary>
        private int? CheckShearDuctileMechanism()
        {
            return !IsSteelShearStrengthCritical()
                ? 35
                : new int?();
        }

        /// <summary>
        /// Code 34 when the critical key of m_tensileCapacities is 103.
        /// </summary>
        private int? CheckTensileNonYieldingMechanism()
        {
            return IsSteelTensileStrengthCritical()
                ? 34
                : new int?();
        }

        /// <summary>
        /// Code 36 when the critical key of m_shearCapacities is 102.
        /// </summary>
        private int? CheckShearNonYieldingMechanism()
        {
            return IsSteelShearStrengthCritical()
                ? 36
                : new int?();
        }

        /// <summary>
        /// Called only from the branch where the anchors are not all inside the support, so it
        /// yields 26 there.
        /// </summary>
        private int? CheckAnchorDesignValid()
        {
            return GetAreAnchorsInsideConcreteSupport()
                ? new int?()
                : 26;
        }

        /// <summary>
        /// Passes a predicate on m_loads.LoadType to the designer's ExecuteUntilTrueMethod. A true
        /// result means no warning; otherwise code 38 is returned.
        /// </summary>
        private int? CheckAmplifiedSeismicLoadComboExists()
        {
            return m_designer.ExecuteUntilTrueMethod(() => m_loads.LoadType == DesignLoadType.Amplified)
                ? new int?()
                : 38;
        }

        #endregion

        #endregion

        #endregion




        #region Get values from other objects or services

        /// <summary>
        /// Each of the four direction getters builds a fresh helper through GetAnchorEdgeDistance
        /// and asks it for one anchor index.
        /// </summary>
        private double GetTopEdgeDistance(int AnchorIndex)
        {
            return GetAnchorEdgeDistance().TopEdgeDistance(AnchorIndex);
        }

        private double GetBottomEdgeDistance(int AnchorIndex)
        {
            return GetAnchorEdgeDistance().BottomEdgeDistance(AnchorIndex);
        }

        private double GetLeftEdgeDistance(int AnchorIndex)
        {
            return GetAnchorEdgeDistance().LeftEdgeDistance(AnchorIndex);
        }

        private double GetRightEdgeDistance(int AnchorIndex)
        {
            return GetAnchorEdgeDistance().RightEdgeDistance(AnchorIndex);
        }

        /// <summary>
        /// Smallest of the four distances. Example: top 300, bottom 120, left 80 and right 200 give
        /// 80, which drives the single-anchor tensile edge factor.
        /// </summary>
        private double GetMinimumEdgeDistance(int AnchorIndex)
        {
            return Math.Min(Math.Min(GetTopEdgeDistance(AnchorIndex), GetBottomEdgeDistance(AnchorIndex)),
                Math.Min(GetRightEdgeDistance(AnchorIndex), GetLeftEdgeDistance(AnchorIndex)));
        }

        /// <summary>
        /// Only the BasePlateShearLug key type counts. GetShearLugExist also requires a lug
        /// orientation that covers the minor flanges.
        /// </summary>
        private bool ConsiderShearLug()
        {
            return m_designCode.ShearKeyType == ShearKeyType.BasePlateShearLug;
        }

        private double GetAnchorDiameter()
        {
            return m_anchorGeometry.Diameter;
        }

        /// <summary>
        /// The code derives the effective area from the diameter and ThreadsNumber. Steel tension
        /// and steel shear use this area, while the probable resistance uses the gross area.
        /// </summary>
        private double GetAnchorTensileEffectiveArea()
        {
            return m_designCode.AnchorTensileEffectiveArea(GetAnchorDiameter(), m_anchorGeometry.ThreadsNumber);
        }

        private double GetAnchorGrossArea()
        {
            return m_anchorGeometry.Area;
        }

        private double GetAnchorFut()
        {
            return m_anchorGeometry.fu;
        }

        private double GetAnchorFy()
        {
            return m_anchorGeometry.fy;
        }

        /// <summary>
        /// m_anchorGeometry.Ry multiplies the specified strength the code picks from fu and fy. The
        /// result is used only by the probable steel resistance.
        /// </summary>
        private double GetProbableYieldStress()
        {
            return m_anchorGeometry.Ry * m_designCode.AnchorSpecifiedSteelTensileStrength(GetAnchorFut(), GetAnchorFy());
        }
        private double GetEffectiveDepth()
        {
            return m_anchorGeometry.EffectiveDepth;
        }

        /// <summary>
        /// Adds HeadSize to the effective depth. Example: 300 + 25 = 325, which CheckAnchorLength
        /// compares with the support thickness.
        /// </summary>
        private double GetTotalEmbeddedLength()
        {
            return GetEffectiveDepth() + m_anchorGeometry.HeadSize;
        }

        private double GetConcreteFc()
        {
            return m_concreteSupport.fc;
        }

        private double GetConcreteThickness()
        {
            return m_concreteSupport.Thickness;
        }

        /// <summary>
        /// Reinforcement counts only when it is present and of ACIBehavior type. Supplementary
        /// reinforcement changes the concrete modification factors through
        /// IsReinforcementSupplementary instead.
        /// </summary>
        private bool GetAnchorTensionReinforcement()
        {
            return m_anchorReinforcement.HasTensionReinforcement &&
                   m_anchorReinforcement.ReinforcementType == AnchorReinforcementType.ACIBehavior;
        }

        private bool GetAnchorShearReinforcement()
        {
            return m_anchorReinforcement.HasShearReinforcement &&
                   m_anchorReinforcement.ReinforcementType == AnchorReinforcementType.ACIBehavior;
        }

        private double GetTensionAnchorReinforcementAs()
        {
            // The code converts the bar diameter into a bar area; tension and shear bars use their
            // own diameters.
            return m_designCode.AnchorReinforcementAs(m_anchorReinforcement.TensionReinforcementDiameter);
        }

        private double GetShearAnchorReinforcementAs()
        {
            return m_designCode.AnchorReinforcementAs(m_anchorReinforcement.ShearReinforcementDiameter);
        }

        private double GetTensionAnchorReinforcementFy()
        {
            return m_anchorReinforcement.TensionReinforcementGrade;
        }

        private double GetShearAnchorReinforcementFy()
        {
            return m_anchorReinforcement.ShearReinforcementGrade;
        }

        /// <summary>
        /// Passes the embedded length, null in the second slot (where the other checks pass a code
        /// minimum), and the support thickness in the third.
        /// </summary>
        public SmallDimensionCheckConstrains CheckAnchorLength()
        {
            return new SmallDimensionCheckConstrains(GetTotalEmbeddedLength(), null, m_concreteSupport.Thickness);
        }

        /// <summary>
        /// The value checked is the smallest pairwise distance between anchor centres; the limit
        /// comes from the code for the anchor diameter.
        /// </summary>
        private SmallDimensionCheckConstrains CheckAnchorMinimumSpacing()
        {
            return new SmallDimensionCheckConstrains(GetAnchorMinimumSpacing(),
                m_designCode.AnchorMinimumSpacing(GetAnchorDiameter()));
        }

        /// <summary>
        /// Passes !IsPedestal, so footings and pedestals get different minimum covers from the
        /// code.
        /// </summary>
        private SmallDimensionCheckConstrains CheckConcreteMinimumCover()
        {
            return new SmallDimensionCheckConstrains(GetConcreteCover(),
                m_designCode.ConcreteMinimumCover(!m_concreteSupport.IsPedestal));
        }

        /// <summary>
        /// Measures cover to the anchor surface: the closest anchor-to-edge distance less half the
        /// diameter. Example: 75 - 25/2 = 62.5.
        /// </summary>
        private double GetConcreteCover()
        {
            return GetAnchorEdgeDistance().AnchorsMinimumEdgeDistance - m_anchorGeometry.Diameter/2;
        }

        /// <summary>
        /// Starts from the support's LongitudinalDim, so with fewer than two anchors that dimension
        /// is returned. Otherwise each pair is visited once; anchors at (0,0), (100,0) and (0,150)
        /// give 100, 150 and about 180.3, so 100.
        /// </summary>
        private double GetAnchorMinimumSpacing()
        {
            var MinimumEdgeDistance = m_concreteSupport.LongitudinalDim;

            for (var i = 0; i <= m_anchorGeometry.Count - 2; i++)
            {
                for (var j = i + 1; j < m_anchorGeometry.Count; j++)
                {
                    if (MinimumEdgeDistance > GetAnchorSpacing(i, j))
                        MinimumEdgeDistance = GetAnchorSpacing(i, j);
                }
            }
            return MinimumEdgeDistance;
        }

        // distance between two anchors
        private double GetAnchorSpacing(int AnchorIndex1, int AnchorIndex2)
        {
            return m_anchorGeometry.Coordinates[AnchorIndex1].DistanceToPoint(m_anchorGeometry.Coordinates[AnchorIndex2]);
        }

        /// <summary>
        /// Returns false at the first anchor that fails the polygon test. With zero anchors the
        /// loop does not run and the result is true.
        /// </summary>
        private bool GetAreAnchorsInsideConcreteSupport()
        {
            // check all anchors
            var returnVar = false;
            for (var i = 0; i < m_anchorGeometry.Count; i++)
            {
                if (
                    !MathExtensions.XYZ.MathXYZ.IsPointInPolygonExcludingContours(m_anchorGeometry.Coordinates[i],
                        m_concreteSupport.Coordinates,
                        true, MathEx.ZERO))
                    return returnVar;
            }
            returnVar = true;
            return returnVar;
        }

        // return the minimum of the anchors group top edge distance
        private double GetGroupTopEdgeDistance(TAnchorGroups AnchorGroups, int GroupIndex)
        {
            // An empty group returns MathEx.INFINITE so it never wins a minimum; otherwise the
            // result is the smallest top distance among the group's anchors. The bottom, left and
            // right versions below follow the same pattern.
            double edgeDistance = MathEx.INFINITE;
            if (AnchorGroups.AnchorCount(GroupIndex) == 0)
                return edgeDistance;
            edgeDistance = GetTopEdgeDistance(AnchorGroups.Anchor(GroupIndex, 0));
            for (var i = 1; i < AnchorGroups.AnchorCount(GroupIndex); i++)
            {
                if (GetTopEdgeDistance(AnchorGroups.Anchor(GroupIndex, i)) < edgeDistance)
                    edgeDistance = GetTopEdgeDistance(AnchorGroups.Anchor(GroupIndex, i));
            }
            return edgeDistance;
        }

        // return the minimum of the anchors group top edge distance
        private double GetGroupTensileBreakoutTopEdgeDistance(TAnchorGroups AnchorGroups, int GroupIndex)
        {
            // Tensile breakout uses the plain group top distance unchanged; the bottom counterpart
            // below does the same.
            return GetGroupTopEdgeDistance(AnchorGroups, GroupIndex);
        }

        // return the minimum of the anchors group bottom edge distance
        private double GetGroupBottomEdgeDistance(TAnchorGroups AnchorGroups, int GroupIndex)
        {
            var edgeDistance = MathEx.INFINITE;
            if (AnchorGroups.AnchorCount(GroupIndex) == 0)
                return edgeDistance;
            edgeDistance = GetBottomEdgeDistance(AnchorGroups.Anchor(GroupIndex, 0));
            for (var i = 1; i < AnchorGroups.AnchorCount(GroupIndex); i++)
            {
                if (GetBottomEdgeDistance(AnchorGroups.Anchor(GroupIndex, i)) < edgeDistance)
                    edgeDistance = GetBottomEdgeDistance(AnchorGroups.Anchor(GroupIndex, i));
            }
            return edgeDistance;
        }

        // return the minimum of the anchors group bottom edge distance
        private double GetGroupTensileBreakoutBottomEdgeDistance(TAnchorGroups AnchorGroups, int GroupIndex)
        {
            return GetGroupBottomEdgeDistance(AnchorGroups, GroupIndex);
        }

        // return the minimum of the anchors group left edge distance
        private double GetGroupLeftEdgeDistance(TAnchorGroups AnchorGroups, int GroupIndex)
        {
            double edgeDistance = MathEx.INFINITE;
            if (AnchorGroups.AnchorCount(GroupIndex) == 0)
                return edgeDistance;
            edgeDistance = GetLeftEdgeDistance(AnchorGroups.Anchor(GroupIndex, 0));
            for (var i = 1; i < AnchorGroups.AnchorCount(GroupIndex); i++)
            {
                if (GetLeftEdgeDistance(AnchorGroups.Anchor(GroupIndex, i)) < edgeDistance)
                    edgeDistance = GetLeftEdgeDistance(AnchorGroups.Anchor(GroupIndex, i));
            }
            return edgeDistance;
        }

        // return the minimum of the anchors group Right edge distance
        private double GetGroupRightEdgeDistance(TAnchorGroups AnchorGroups, int GroupIndex)
        {
            var edgeDistance = MathEx.INFINITE;
            if (AnchorGroups.AnchorCount(GroupIndex) == 0)
                return edgeDistance;
            edgeDistance = GetRightEdgeDistance(AnchorGroups.Anchor(GroupIndex, 0));
            for (var i = 1; i < AnchorGroups.AnchorCount(GroupIndex); i++)
            {
                if (GetRightEdgeDistance(AnchorGroups.Anchor(GroupIndex, i)) < edgeDistance)
                    edgeDistance = GetRightEdgeDistance(AnchorGroups.Anchor(GroupIndex, i));
            }
            return edgeDistance;
        }

        // return the minimun of the edge distance
        private double GetGroupMinimunEdgeDistanceForTensileBreakout(TAnchorGroups AnchorGroups, int GroupIndex)
        {
            // return the minimum of top, bottom, left and right edge distance
            return Math.Min(
                Math.Min(GetGroupTensileBreakoutTopEdgeDistance(AnchorGroups, GroupIndex),
                    GetGroupTensileBreakoutBottomEdgeDistance(AnchorGroups, GroupIndex)),
                Math.Min(GetGroupRightEdgeDistance(AnchorGroups, GroupIndex),
                    GetGroupLeftEdgeDistance(AnchorGroups, GroupIndex)));
        }

        // return the minimum of the left and right edge distance of the shear breakout anchors group
        private double GetAnchorGroupNominalShearConcreteBreakoutGetMinimumEdgeDistance(int GroupIndex)
        {
            // Only the left and right distances count here; top and bottom are left out.
            return Math.Min(GetGroupLeftEdgeDistance(GetAnchorGroupsForShearBreakout(), GroupIndex),
                GetGroupRightEdgeDistance(GetAnchorGroupsForShearBreakout(), GroupIndex));
        }

        // calculate the group anchors calculation eccentricities
        private void CalculateAnchorGroupEccentricitiesForTensileBreakout(TAnchorGroups AnchorGroups,
            int GroupIndex, bool IsPryout,
            out double EccentricityInX, out double EccentricityInY)
        {
            // calculate the anchors group coordinates and tension
            var coordinates = new MathExtensions.XYZ.xyz[AnchorGroups.AnchorCount(GroupIndex)];
            // Arrays are sized to the group and filled in group order. The tension array holds
            // magnitudes from GetAnchorTension.
            var tensionForces = new double[AnchorGroups.AnchorCount(GroupIndex)];
            for (var i = 0; i < AnchorGroups.AnchorCount(GroupIndex); i++)
            {
                coordinates[i] = m_anchorGeometry.Coordinates[AnchorGroups.Anchor(GroupIndex, i)];
                if (!IsPryout)
                    tensionForces[i] = GetAnchorTension(AnchorGroups.Anchor(GroupIndex, i));
                else
                {
                    // For pryout every anchor gets the same DesignTolerances.MinimumTensionForce,
                    // so coordinates are the only input that varies between anchors.
                    tensionForces[i] = DesignTolerances.MinimumTensionForce;
                }
            }
            // calculate the eccentricities
            var eccenctricitiesCalculator = new AnchorGroupsEccentricityCalculator(coordinates, tensionForces);
            // Only magnitudes are kept, so the code's eccentricity factors always receive
            // non-negative distances.
            EccentricityInX = Math.Abs(eccenctricitiesCalculator.EccentricityInX);
            EccentricityInY = Math.Abs(eccenctricitiesCalculator.EccentricityInY);
        }

        // get the distance between the more separated anchors for the side face blowout check
        private double GetDistanceBetweenOuterAnchorsForSideFaceBlowout(int GroupIndex)
        {
            // get the group of anchors index for side fcae blowot
            var coordinates = new MathExtensions.XYZ.xyz[GetAnchorGroupsForSideFaceBlowout().AnchorCount(GroupIndex)];
            // Copies the side-face blowout group's anchor coordinates, reading the grouping from
            // m_loads on every access.
            for (var j = 0; j < GetAnchorGroupsForSideFaceBlowout().AnchorCount(GroupIndex); j++)
            {
                coordinates[j] = m_anchorGeometry.Coordinates[GetAnchorGroupsForSideFaceBlowout().Anchor(GroupIndex, j)];
            }
            double left, Right, Bottom, top;
            MathExtensions.XYZ.MathXYZ.LimitsXY(coordinates, out left, out Right, out Bottom, out top);
            // Width is the x-extent only. Example: anchors at x = 50, 150 and 250 give 200.
            return Math.Abs(Right - left);
        }

        // Get the anchor groups area
        private double GetAnchorGroupsAreaForShearBreakout(int GroupIndex)
        {
            // Get the anchor group index for shear breakout
            var coordinates = new MathExtensions.XYZ.xyz[GetAnchorGroupsForShearBreakout().PointsCount(GroupIndex)];
            // Uses the group's stored Points, not its anchor coordinates, to find the x-extent.
            for (var j = 0; j < GetAnchorGroupsForShearBreakout().PointsCount(GroupIndex); j++)
            {
                coordinates[j] = GetAnchorGroupsForShearBreakout().Point(GroupIndex, j);
            }
            double left, Right, Bottom, top;
            MathExtensions.XYZ.MathXYZ.LimitsXY(coordinates, out left, out Right, out Bottom, out top);
            // The width, the group LimitingDistance and the support thickness go to the same
            // failure-area formula the single-anchor shear check uses.
            return m_designCode.AnchorSingleShearConcreteFailureArea(
                Math.Abs(Right - left),
                GetAnchorGroupsForShearBreakout().LimitingDistance(GroupIndex), GetConcreteThickness());
        }

        /// <summary>
        /// All four anchor groupings come from m_loads, not from the geometry, and each getter
        /// reads the property again on every call.
        /// </summary>
        private TAnchorGroups GetAnchorGroupsForTensileBreakout()
        {
            return m_loads.AnchorGroupsForTensileBreakout;
        }

        private TAnchorGroups GetAnchorGroupsForShearPryout()
        {
            return m_loads.AnchorGroupsForShearPryout;
        }

        private TAnchorGroups GetAnchorGroupsForSideFaceBlowout()
        {
            return m_loads.AnchorGroupsForSideFaceBlowout;
        }

        private TAnchorGroups GetAnchorGroupsForShearBreakout()
        {
            return m_loads.AnchorGroupsForShearBreakout;
        }

        private double GetAnchorTension(int AnchorIndex)
        {
            // Magnitude only, so the sign of AnchorTension never lowers a demand.
            return Math.Abs(m_loads.AnchorTension(AnchorIndex));
        }

        private double GetAnchorSingleTensionForSideFaceBlowout(int AnchorIndex)
        {
            // get minimun edge distance
            var minimunEdgeDistance = Math.Min(GetTopEdgeDistance(AnchorIndex), GetBottomEdgeDistance(AnchorIndex));

            // evaluate single anchor side face blowout
            var saveRefs = ReferencesStorage.Enabled;
            // ReferencesStorage is switched off around the applicability test and restored in
            // finally, including on the early return of 0.
            try
            {
                ReferencesStorage.Enabled = false;
                // Anchors where the code says blowout does not apply get zero demand, matching the
                // null capacity GetAnchorSingleSideFaceBlowout returns for them, so their ratio is
                // 0.
                if (!m_designCode.AnchorSingleSideFaceBlowoutApply(minimunEdgeDistance, GetEffectiveDepth()))
                    return 0;
            }
            finally
            {
                ReferencesStorage.Enabled = saveRefs;
            }

            // evaluate absolute tension
            return GetAnchorTension(AnchorIndex);
        }

        private double GetAnchorGroupTension(TAnchorGroups AnchorGroups, int GroupIndex)
        {
            // Sums magnitudes. Example: anchor tensions 12, -3 and 5 give 20.
            double AnchorGroupTension = 0;
            // sum anchor tension
            for (var AnchorIndex = 0; AnchorIndex < AnchorGroups.AnchorCount(GroupIndex); AnchorIndex++)
            {
                // evaluate tension
                AnchorGroupTension += GetAnchorTension(AnchorGroups.Anchor(GroupIndex, AnchorIndex));
            }

            return AnchorGroupTension;
        }

        private double GetAnchorGroupTensionForTensileConcreteBreakout(int GroupIndex)
        {
            return GetAnchorGroupTension(GetAnchorGroupsForTensileBreakout(), GroupIndex);
        }

        private double GetAnchorGroupTensionForSideFaceBlowout(int GroupIndex)
        {
            return GetAnchorGroupTension(GetAnchorGroupsForSideFaceBlowout(), GroupIndex);
        }

        private double GetAnchorShear(int AnchorIndex)
        {
            // Every anchor gets the same share of |m_loads.Shear|, and the index is not used.
            // Example: -40 kN over 4 anchors gives 10 kN.
            return Math.Abs(m_loads.Shear/m_anchorGeometry.Count);
        }

        private double GetAnchorShearResultant()
        {
            // Example: shear 30 and transversal shear 40 on 4 anchors give sqrt(900 + 1600) / 4 =
            // 12.5.
            return Math.Sqrt(MathEx.Sqr(m_loads.Shear) + MathEx.Sqr(m_loads.TransversalShear))/
                   m_anchorGeometry.Count;
        }

        private double GetAnchorGroupShear(TAnchorGroups AnchorGroups, int GroupIndex)
        {
            // Because each share is equal, the group shear is the anchor count times |Shear| /
            // total count. Example: 3 of 4 anchors under 40 kN give 30 kN.
            double AnchorGroupShear = 0;
            // sum anchor shear
            for (var AnchorIndex = 0; AnchorIndex < AnchorGroups.AnchorCount(GroupIndex); AnchorIndex++)
            {
                // evaluate shear
                AnchorGroupShear += GetAnchorShear(AnchorGroups.Anchor(GroupIndex, AnchorIndex));
            }

            return AnchorGroupShear;
        }

        private double GetAnchorGroupShearForShearConcreteBreakout(int GroupIndex)
        {
            return GetAnchorGroupShear(GetAnchorGroupsForShearBreakout(), GroupIndex);
        }

        private double GetAnchorGroupShearForShearConcretePryout(int GroupIndex)
        {
            return GetAnchorGroupShear(GetAnchorGroupsForShearPryout(), GroupIndex);
        }

        // calculate the shear breakout projection limits of a single anchor
        private void GetAnchorSingleNominalShearConcreteBreakoutCalculateShearBreakoutProjectionLimits(double ca1,
            double ha, out int EdgesCloserCount, out double camax, out double LeftLimit, out double RightLimit,
            out double Depth, int AnchorIndex)
        {
            // Counts how many of the left, right and depth limits the code reports as governing.
            // camax is the larger governing side limit; the depth limit only adds to the count.
            EdgesCloserCount = 0;
            camax = 0;
            if (m_designCode.AnchorSingleShearBreakoutLeftProjectionLimit(ca1, GetLeftEdgeDistance(AnchorIndex),
                out LeftLimit))
            {
                EdgesCloserCount++;
                camax = Math.Max(camax, LeftLimit);
            }
            if (m_designCode.AnchorSingleShearBreakoutRightProjectionLimit(ca1, GetRightEdgeDistance(AnchorIndex),
                out RightLimit))
            {
                EdgesCloserCount++;
                camax = Math.Max(camax, RightLimit);
            }
            if (m_designCode.AnchorSingleShearBreakoutSupportDepthProjectionLimit(ca1, ha, out Depth))
                EdgesCloserCount++;
        }

        // calculate the tensile breakout projection limits of a single anchor
        private void GetAnchorSingleNominalTensileConcreteBreakoutCalculateProjectionLimits(double hef,
            out int EdgesCloserCount, out double LeftLimit, out double RightLimit, out double TopLimit,
            out double BotLimit, out double camax, int AnchorIndex)
        {
            // Same counting over four sides. camax starts at 0, so with no governing side it stays
            // 0.
            EdgesCloserCount = 0;
            camax = 0;
            if (m_designCode.AnchorSingleLeftProjectionLimit(hef, GetLeftEdgeDistance(AnchorIndex), out LeftLimit))
            {
                EdgesCloserCount++;
                camax = Math.Max(camax, LeftLimit);
            }
            if (m_designCode.AnchorSingleRightProjectionLimit(hef, GetRightEdgeDistance(AnchorIndex), out RightLimit))
            {
                EdgesCloserCount++;
                camax = Math.Max(camax, RightLimit);
            }
            if (m_designCode.AnchorSingleTopProjectionLimit(hef, GetTopEdgeDistance(AnchorIndex), out TopLimit))
            {
                EdgesCloserCount++;
                camax = Math.Max(camax, TopLimit);
            }
            if (m_designCode.AnchorSingleBotProjectionLimit(hef, GetBottomEdgeDistance(AnchorIndex), out BotLimit))
            {
                EdgesCloserCount++;
                camax = Math.Max(camax, BotLimit);
            }
        }

        #region Get Critical Capacity Indexes

        /// <summary>
        /// A null capacity marks an index to which the failure mode does not apply; CapacityDemand
        /// then gives it ratio 0.
        /// </summary>
        private delegate double? CapacityDelegate(int Index);

        private delegate double DemandDelegate(int Index);

        /// <summary>
        /// Returns the index with the largest demand/capacity ratio, or -1 when Count is 0. Only a
        /// strictly larger ratio replaces the current one, so ties keep the lower index: ratios
        /// 0.5, 0.8, 0.8 give 1, and all-zero ratios give 0.
        /// </summary>
        private int GetCriticalIndex(DemandDelegate Demand, CapacityDelegate CapacityFunction, int Count)
        {
            if (Count == 0)
                return -1;
            // ReferencesStorage is off while every index is probed and is restored in finally,
            // even if a capacity function throws.
            var saveRefs = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                // apply the first as reference
                var CD = new CapacityDemand(CapacityFunction(0), Demand(0));
                var ratio = CD.Ratio;
                var critIndex = 0;
                // continue eith rest
                for (var Index = 1; Index < Count; Index++)
                {
                    CD = new CapacityDemand(CapacityFunction(Index), Demand(Index));
                    var interRatio = CD.Ratio;
                    // if it is greater than previous interaction
                    if (interRatio <= ratio) continue;
                    // change critical index
                    ratio = interRatio;
                    critIndex = Index;
                }
                return critIndex;
            }
            finally
            {
                ReferencesStorage.Enabled = saveRefs;
            }
        }

        #region Tensile Capacities

        // get the anchor tensile strength of breakout cone
        private double? GetAnchorSingleTensileConcreteBreakout(int AnchorIndex)
        {
            // The default overload uses Phic; the nominal checks call the two-argument overload
            // with 1.
            return GetAnchorSingleTensileConcreteBreakout(AnchorIndex, m_designCode.Phic);
        }

        private double? GetAnchorSingleTensileConcreteBreakout(int AnchorIndex, double reductionFactor)
        {
            int EdgesCloserCount;
            double LeftLimit,
                RightLimit,
                TopLimit,
                BotLimit,
                camax,
                projectedArea,
                projectedFailureArea,
                edgeModificationFactor,
                noCrackingFactor,
                postInstallationFactor,
                CorrectedhEf,
                basicTension;
            // The first pass uses the effective depth; EdgesCloserCount and camax from it decide
            // whether the code corrects that depth.
            GetAnchorSingleNominalTensileConcreteBreakoutCalculateProjectionLimits(GetEffectiveDepth(), out EdgesCloserCount,
                out LeftLimit,
                out RightLimit,
                out TopLimit,
                out BotLimit,
                out camax, AnchorIndex);
            // The correction is requested when more than two edges govern; three or four governing
            // edges pass true.
            CorrectedhEf = m_designCode.AnchorSingleCorrectedEffectiveDepth(EdgesCloserCount > 2, camax,
                GetEffectiveDepth());
            // If the corrected depth differs from the effective depth by more than MathEx.ZERO,
            // the limits are recomputed with it, so the projected area and the depth-based values
            // below all use the same depth.
            if (Math.Abs(CorrectedhEf - GetEffectiveDepth()) > MathEx.ZERO)
            {
                // recalculate limits
                GetAnchorSingleNominalTensileConcreteBreakoutCalculateProjectionLimits(CorrectedhEf, out EdgesCloserCount,
                    out LeftLimit,
                    out RightLimit,
                    out TopLimit,
                    out BotLimit,
                    out camax,
                    AnchorIndex);
            }

            // calculate projected area
            projectedArea = m_designCode.AnchorSingleProjectedArea(LeftLimit, RightLimit, TopLimit, BotLimit);
            // calculate projected failure area
            projectedFailureArea = m_designCode.AnchorSingleProjectecConcreteFailureArea(CorrectedhEf);
            // calculate edge modification factor
            edgeModificationFactor = m_designCode.AnchorFactorEdgeEffects(GetMinimumEdgeDistance(AnchorIndex),
                CorrectedhEf);
            // calculate no cracking factor
            noCrackingFactor = m_designCode.AnchorFactorForNoCracking(m_designCode.CrackedConcrete);
            // calculate post installation factor
            postInstallationFactor = m_designCode.AnchorFactorForPostInstalledAnchors();
            // calculate tension with standard reduction factor
            basicTension = m_designCode.AnchorSingleBasicConcreteBreakoutStrength(reductionFactor,
                m_designCode.AnchorFactorForBasicConcreteBreakout(),
                GetConcreteFc(),
                CorrectedhEf, GetIsHeadedBolt(), m_designCode.ModificationFactorForConcreteInTension(IsReinforcementSupplementary()));
            // The final strength combines both areas, the three factors and the basic strength,
            // all computed with the corrected depth.
            return m_designCode.AnchorSingleConcreteBreakoutResistance(
                projectedArea,
                projectedFailureArea,
                edgeModificationFactor,
                noCrackingFactor,
                postInstallationFactor,
                basicTension);
        }

        /// <summary>
        /// Supplementary reinforcement selects the concrete modification factors for tension and
        /// shear. ACIBehavior reinforcement instead removes the concrete checks it replaces.
        /// </summary>
        private bool IsReinforcementSupplementary()
        {
            return m_anchorReinforcement.ReinforcementType ==
                AnchorReinforcementType.Supplementary;
        }

        // get the critical anchor for tensile concrete breakout
        private int GetCriticalAnchorIndexForTensileConcreteBreakOut()
        {
            // Demand is each anchor's tension magnitude and capacity is its breakout strength with
            // Phic.
            return GetCriticalIndex(GetAnchorTension, GetAnchorSingleTensileConcreteBreakout, m_anchorGeometry.Count);
        }

        // get the group of anchors tensile strength of breakout cone
        private double? GetAnchorGroupTensileConcreteBreakout(int GroupIndex)
        {
            // Uses the tensile breakout grouping with actual tensions and Phic. The pryout
            // overload uses the pryout grouping with uniform forces, and the two-argument overload
            // lets the nominal check pass 1.
            return GetAnchorGroupTensileConcreteBreakout(GetAnchorGroupsForTensileBreakout(), GroupIndex, false,
                m_designCode.Phic);
        }

        private double? GetAnchorGroupTensileConcreteBreakoutForPryout(int GroupIndex)
        {
            return GetAnchorGroupTensileConcreteBreakout(GetAnchorGroupsForShearPryout(), GroupIndex, true,
                m_designCode.Phic);
        }

        private double? GetAnchorGroupTensileConcreteBreakout(int GroupIndex, double ReducctionFactor)
        {
            return GetAnchorGroupTensileConcreteBreakout(GetAnchorGroupsForTensileBreakout(), GroupIndex, false,
                ReducctionFactor);
        }

        private double? GetAnchorGroupTensileConcreteBreakout(TAnchorGroups AnchorGroups, int GroupIndex,
            bool IsPryout,
            double ReducctionFactor)
        {
            // calculate projected failure area
            var limitDistance = AnchorGroups.LimitingDistance(GroupIndex);
            // The group LimitingDistance stands in for the effective depth throughout this method:
            // in the failure area, the eccentricity and edge factors, and the basic strength.
            var projectedFailureArea = m_designCode.AnchorSingleProjectecConcreteFailureArea(limitDistance);
            // calculate projected area
            var projectedArea = m_designCode.AnchorGroupProjectedArea(AnchorGroups.AnchorGroupArea(GroupIndex),
                projectedFailureArea, AnchorGroups.AnchorCount(GroupIndex));

            double EccentricityInX,
                EccentricityInY;
            // Eccentricities come from the group's anchor coordinates and forces and feed two
            // separate X and Y factors, which the code then combines.
            CalculateAnchorGroupEccentricitiesForTensileBreakout(AnchorGroups, GroupIndex, IsPryout, out EccentricityInX,
                out EccentricityInY);

            // calculate the group anchors eccentricity modification factors
            var modificationForEccentricityInY =
                m_designCode.AnchorFactorForAnchorGroupsEccentricallyLoadedInY(EccentricityInY, limitDistance);
            var modificationForEccentricityInX =
                m_designCode.AnchorFactorForAnchorGroupsEccentricallyLoadedInX(EccentricityInX,
                    limitDistance);
            // and the product between them
            var modificationForEccentricity = m_designCode.AnchorFactorForAnchorGroupsEccentricallyLoaded(
                modificationForEccentricityInX,
                modificationForEccentricityInY);
            // The edge factor uses the smallest of the group's four minimum edge distances.
            var edgeModificationfactor =
                m_designCode.AnchorFactorEdgeEffects(
                    GetGroupMinimunEdgeDistanceForTensileBreakout(AnchorGroups, GroupIndex), limitDistance);
            var noCrackedConcrete = m_designCode.AnchorFactorForNoCracking(m_designCode.CrackedConcrete);
            var anchorFactorForPostInstalled = m_designCode.AnchorFactorForPostInstalledAnchors();
            var basicTension = m_designCode.AnchorSingleBasicConcreteBreakoutStrength(ReducctionFactor,
                m_designCode.AnchorFactorForBasicConcreteBreakout(),
                GetConcreteFc(),
                limitDistance, GetIsHeadedBolt(), m_designCode.ModificationFactorForConcreteInTension(IsReinforcementSupplementary()));

            return m_designCode.AnchorGroupNominalConcreteBreakoutStrength(projectedArea,
                projectedFailureArea,
                modificationForEccentricity,
                edgeModificationfactor,
                noCrackedConcrete,
                anchorFactorForPostInstalled,
                basicTension);
        }

        // get the critical anchors group for tensile concrete breakout
        private int GetCriticalGroupIndexForTensileConcreteBraeakOut()
        {
            // Demand is the group's summed tension magnitude and capacity is its factored breakout
            // strength.
            return GetCriticalIndex(GetAnchorGroupTensionForTensileConcreteBreakout, GetAnchorGroupTensileConcreteBreakout,
                GetAnchorGroupsForTensileBreakout().Count);
        }

        // get the anchor tensile strength of side face blowout
        private double? GetAnchorSingleSideFaceBlowout(int AnchorIndex)
        {
            return GetAnchorSingleSideFaceBlowout(AnchorIndex, m_designCode.Phic);
        }

        private double? GetAnchorSingleSideFaceBlowout(int AnchorIndex, double ReductionFactor)
        {
            // get minimun edge distance
            var minimunEdgeDistance = Math.Min(GetTopEdgeDistance(AnchorIndex),
                GetBottomEdgeDistance(AnchorIndex));

            // evaluate single anchor side face blowout
            if (!m_designCode.AnchorSingleSideFaceBlowoutApply(minimunEdgeDistance, GetEffectiveDepth()))
                return null;

            // The blowout distance is the nearer of top and bottom, while this second distance,
            // the nearer of left and right, only modifies the result.
            var edgeDistance = Math.Min(GetLeftEdgeDistance(AnchorIndex),
                GetRightEdgeDistance(AnchorIndex));
            // The bearing area depends on the head type and size and on the gross area; the same
            // call feeds pullout.
            var bearingArea = m_designCode.AnchorBoltBearingArea(GetIsHeadedBolt(), m_anchorGeometry.HeadType,
                m_anchorGeometry.HeadSize, m_anchorGeometry.Area);

            var basicResistance = m_designCode.AnchorSingleBoltSideBlowoutResistance(ReductionFactor,
                minimunEdgeDistance, bearingArea,
                GetConcreteFc(), m_designCode.ModificationFactorForConcreteInTension(IsReinforcementSupplementary()));
            return m_designCode.AnchorSingleBoltSideBlowoutResistanceModified(minimunEdgeDistance, edgeDistance,
                basicResistance);
        }

        // get the critical anchor for side face blowout
        private int GetCriticalAnchorIndexForSideFaceBlowout()
        {
            // Anchors outside the blowout condition have demand 0 and a null capacity, so they
            // cannot become critical while another anchor has a positive ratio.
            return GetCriticalIndex(GetAnchorSingleTensionForSideFaceBlowout, GetAnchorSingleSideFaceBlowout,
                m_anchorGeometry.Count);
        }

        // get the group of anchors tensile strength of side face blowout
        private double? GetAnchorGroupNominalSideFaceBlowout(int GroupIndex)
        {
            return GetAnchorGroupNominalSideFaceBlowout(GroupIndex, m_designCode.Phic);
        }

        /// <summary>
        /// The group LimitingDistance serves both as the distance for the applicability test and as
        /// the blowout distance in the resistance.
        /// </summary>
        private double? GetAnchorGroupNominalSideFaceBlowout(int GroupIndex, double ReductionFactor)
        {
            // evaluate group anchors side face blowout
            if (!m_designCode.AnchorSingleSideFaceBlowoutApply(
                GetAnchorGroupsForSideFaceBlowout().LimitingDistance(GroupIndex), GetEffectiveDepth()))
                return null;

            var bearingArea = m_designCode.AnchorBoltBearingArea(GetIsHeadedBolt(), m_anchorGeometry.HeadType,
                m_anchorGeometry.HeadSize, m_anchorGeometry.Area);
            var basicResistance = m_designCode.AnchorSingleBoltSideBlowoutResistance(ReductionFactor,
                GetAnchorGroupsForSideFaceBlowout().LimitingDistance(GroupIndex), bearingArea, GetConcreteFc(), m_designCode.ModificationFactorForConcreteInTension(IsReinforcementSupplementary()));

            // The group result scales the basic resistance using the group's x-extent and the same
            // limiting distance.
            return m_designCode.AnchorGroupBoltSideBlowoutResistance(GetDistanceBetweenOuterAnchorsForSideFaceBlowout(
                GroupIndex),
                GetAnchorGroupsForSideFaceBlowout().LimitingDistance(GroupIndex), basicResistance);
        }

        // get the critical anchors group for side face blowout
        private int GetCriticalGroupIndexForSideFaceBlowout()
        {
            // Demand is the summed tension magnitude of each side-face blowout group.
            return GetCriticalIndex(GetAnchorGroupTensionForSideFaceBlowout, GetAnchorGroupNominalSideFaceBlowout,
                GetAnchorGroupsForSideFaceBlowout().Count);
        }

        #endregion

        #region Shear Capacities

        // get the anchor shear strength of breakout cone
        private double? GetAnchorSingleNominalShearConcreteBreakout(int AnchorIndex)
        {
            double camax, EdgeDistance;
            // Non-negative shear uses the top edge and negative shear the bottom edge; Shear = 0
            // still takes the top edge.
            if (m_loads.Shear >= 0)
                //edge distance towards shear force
                EdgeDistance = GetTopEdgeDistance(AnchorIndex);
            else
                EdgeDistance = GetBottomEdgeDistance(AnchorIndex);
            double LeftLimit,
                RightLimit,
                Depth;
            int EdgesCloserCount;
            GetAnchorSingleNominalShearConcreteBreakoutCalculateShearBreakoutProjectionLimits(EdgeDistance,
                GetConcreteThickness(), out EdgesCloserCount, out camax,
                out LeftLimit, out RightLimit, out Depth, AnchorIndex);
            // correct edge distance
            var ca1 = m_designCode.AnchorSingleCorrectedEdgeDistance(EdgesCloserCount > 2, EdgeDistance, camax,
                GetConcreteThickness());
            // When the code corrects ca1, the limits are recomputed so that the failure length,
            // areas and factors below all use the corrected value.
            if (Math.Abs(EdgeDistance - ca1) > MathEx.ZERO)
            {
                // recalculate limits
                GetAnchorSingleNominalShearConcreteBreakoutCalculateShearBreakoutProjectionLimits(
                    ca1, GetConcreteThickness(), out EdgesCloserCount, out camax, out LeftLimit, out RightLimit,
                    out Depth, AnchorIndex);
            }

            // calculate failure area
            var failureArea = m_designCode.AnchorSingleShearConcreteFailureArea(
                m_designCode.AnchorSingleShearConcreteFailureLength(LeftLimit, RightLimit), ca1,
                GetConcreteThickness());
            // calculate projected failure area
            var projectedFailureArea = m_designCode.AnchorSingleShearProjectecConcreteFailureArea(ca1);
            // calculate edge modification factor
            var edgeModificationFactor =
                m_designCode.AnchorShearFactorEdgeEffects(ca1,
                    Math.Min(GetLeftEdgeDistance(AnchorIndex), GetRightEdgeDistance(AnchorIndex)));
            // calculate no cracking factor
            var noCrackingfactor = m_designCode.AnchorShearFactorForNoCracking(m_designCode.CrackedConcrete);
            // The member factor compares ca1 with the support thickness; the basic strength uses
            // the load-bearing length from the effective depth and diameter.
            var concreteMemberFactor = m_designCode.AnchorShearFactorForConcreteMember(ca1, GetConcreteThickness());
            var basicNominalStrength =
                m_designCode.AnchorShearBasicConcreteBreakout(
                    m_designCode.AnchorShearLoadBearingLength(GetEffectiveDepth(),
                        GetAnchorDiameter()), GetAnchorDiameter(),
                    GetConcreteFc(), ca1, m_designCode.ModificationFactorForConcreteInShear(IsReinforcementSupplementary()));

            // Combines the failure area, the projected area for ca1, and the edge, cracking and
            // member factors with the basic strength.
            return m_designCode.AnchorSingleNominalShearConcreteBreakoutStrength(failureArea,
                projectedFailureArea,
                edgeModificationFactor, noCrackingfactor, concreteMemberFactor,
                basicNominalStrength);
        }

        // get the critical coordinate of the anchor that is closer to the shear force direction for the concrete
        // breakout
        private int GetCriticalAnchorIndexForShearConcreteBreakout()
        {
            // Since GetAnchorShear gives every anchor the same demand, the critical anchor is the
            // one with the lowest breakout capacity.
            return GetCriticalIndex(GetAnchorShear, GetAnchorSingleNominalShearConcreteBreakout,
                m_anchorGeometry.Count);
        }

        // get the anchor group shear strength of breakout cone
        private double? GetAnchorGroupNominalShearConcreteBreakout(int GroupIndex)
        {
            // calculate projected failure area
            var projectedFailureArea =
                m_designCode.AnchorSingleShearProjectecConcreteFailureArea(
                    GetAnchorGroupsForShearBreakout().LimitingDistance(GroupIndex));
            // calculate projected area
            var maximumFailureArea =
                m_designCode.AnchorMaximumShearConcreteFailureArea(GetAnchorGroupsAreaForShearBreakout(GroupIndex),
                    projectedFailureArea,
                    GetAnchorGroupsForShearBreakout().AnchorCount(GroupIndex));

            // calculate anchors eccentricity modification factor
            var factorForEccentricity =
                m_designCode.AnchorShearFactorForAnchorGroupsEccentricallyLoaded(0,
                    GetAnchorGroupsForShearBreakout().LimitingDistance(GroupIndex));

            // calculate the group anchors group maximun ca1
            var edgeModificationfactor =
                m_designCode.AnchorShearFactorEdgeEffects(
                    GetAnchorGroupsForShearBreakout().LimitingDistance(GroupIndex),
                    GetAnchorGroupNominalShearConcreteBreakoutGetMinimumEdgeDistance(GroupIndex));
            // calculate no cracking factor
            var noCrackedConcrete = m_designCode.AnchorShearFactorForNoCracking(m_designCode.CrackedConcrete);
            // Every distance-based value in this method uses the group LimitingDistance, and the
            // eccentricity factor above is computed with eccentricity 0.
            var concreteMemberFactor =
                m_designCode.AnchorShearFactorForConcreteMember(
                    GetAnchorGroupsForShearBreakout().LimitingDistance(GroupIndex),
                    GetConcreteThickness());
            var basicStrength =
                m_designCode.AnchorShearBasicConcreteBreakout(
                    m_designCode.AnchorShearLoadBearingLength(GetEffectiveDepth(), GetAnchorDiameter()),
                    GetAnchorDiameter(),
                    GetConcreteFc(), GetAnchorGroupsForShearBreakout().LimitingDistance(GroupIndex), m_designCode.ModificationFactorForConcreteInShear(IsReinforcementSupplementary()));

            // The code combines the bounded failure area with the projected area and the factors
            // into the group strength.
            return m_designCode.AnchorGroupNominalShearConcreteBreakoutStrength(maximumFailureArea,
                projectedFailureArea,
                factorForEccentricity,
                edgeModificationfactor, noCrackedConcrete, concreteMemberFactor, basicStrength);
        }

        // get the critical concrete breakout anchors group for shear
        private int GetCriticalGroupIndexForShearConcreteBreakout()
        {
            var Index = 0;
            // With welded anchors the group with the largest LimitingDistance is taken, without
            // evaluating any ratio.
            if (GetAnchorWeldedToBasePlate())
            {
                // calculate capacities for anchors group and get the maximun one
                var factorForEccentricityMaximumLimitingDistance = GetAnchorGroupsForShearBreakout().LimitingDistance(0);
                Index = 0;
                // continue eith rest
                for (var LoadIndex = 1;
                    LoadIndex < GetAnchorGroupsForShearBreakout().Count;
                    LoadIndex++)
                {
                    // Only a strictly larger distance replaces the current one, so ties keep the
                    // earlier group.
                    if (
                        GetAnchorGroupsForShearBreakout().LimitingDistance(LoadIndex) >
                        factorForEccentricityMaximumLimitingDistance)
                    {
                        factorForEccentricityMaximumLimitingDistance =
                            GetAnchorGroupsForShearBreakout().LimitingDistance(LoadIndex);
                        Index = LoadIndex;
                    }
                }
            }
            else
                Index = GetCriticalIndex(GetAnchorGroupShearForShearConcreteBreakout,
                    GetAnchorGroupNominalShearConcreteBreakout, GetAnchorGroupsForShearBreakout().Count);

            return Index;
        }

        #endregion

        #region Shear Pryout Capacities

        // get the anchor shear strength for pryout
        private double? GetAnchorSingleNominalShearConcretePryout(int AnchorIndex)
        {
            // calculate pryout coefficient
            var kcp = m_designCode.AnchorShearPryoutCoefficient(GetEffectiveDepth());
            // Pryout capacity builds on the single-anchor tensile breakout with Phic and passes
            // the nullable result to the code as is.
            return m_designCode.AnchorSingleNominalShearConcretePryoutStrength(kcp,
                GetAnchorSingleTensileConcreteBreakout(AnchorIndex));
        }

        // get the critical anchor shear strength for pryout
        private int GetCriticalAnchorIndexForShearConcretePryout()
        {
            return GetCriticalIndex(GetAnchorShear, GetAnchorSingleNominalShearConcretePryout, m_anchorGeometry.Count);
        }

        // get the anchor group shear strength for pryout
        private double? GetAnchorGroupNominalShearConcretePryout(int GroupIndex)
        {
            // calculate pryout coefficient
            var kcp = m_designCode.AnchorShearPryoutCoefficient(GetEffectiveDepth());
            // Uses the pryout grouping's breakout, where uniform forces replace the actual
            // tensions.
            return m_designCode.AnchorGroupNominalShearConcretePryoutStrength(kcp,
                GetAnchorGroupTensileConcreteBreakoutForPryout(GroupIndex));
        }

        // get de critical group shear strength for pryout
        private int GetCriticalGroupIndexForShearConcretePryout()
        {
            // Demand is the group's share-based shear and capacity its pryout strength.
            return GetCriticalIndex(GetAnchorGroupShearForShearConcretePryout, GetAnchorGroupNominalShearConcretePryout,
                GetAnchorGroupsForShearPryout().Count);
        }

        #endregion

        #endregion

        private bool GetAnchorsTensileCapacitiesApply()
        {
            var returnVar = true;
            // True as soon as any anchor carries a tension magnitude above MathEx.ZERO; with zero
            // anchors or no tension it is false.
            for (var i = 0; i < m_anchorGeometry.Count; i++)
            {
                if (Math.Abs(m_loads.AnchorTension(i)) > MathEx.ZERO)
                    return returnVar;
            }
            returnVar = false;
            return returnVar;
        }

        private bool GetAnchorsGroupTensileConcreteBreakoutApply()
        {
            return GetAnchorsTensileCapacitiesApply() && GetAnchorGroupsForTensileBreakout().Count != 0 &&
                   !m_anchorReinforcement.HasTensionReinforcement;
        }

        /// <summary>
        /// Requires headed bolts and at least one side-face blowout group; the tension test is made
        /// separately by the callers.
        /// </summary>
        private bool GetAnchorsGroupSideFaceBlowoutApply()
        {
            return GetIsHeadedBolt() && GetAnchorGroupsForSideFaceBlowout().Count != 0;
        }

        /// <summary>
        /// Shear checks apply only with nonzero longitudinal shear, no shear lug, and no friction
        /// option at the base plate.
        /// </summary>
        private bool GetAnchorsShearCapacitiesApply()
        {
            return Math.Abs(m_loads.Shear) > MathEx.ZERO && !GetShearLugExist() &&
                   !m_designCode.FrictionAtBasePlateAndConcrete;
        }

        // get tensile critical capacity index among failure modes
        private int GetTensileCriticalCapacityIndex()
        {
            // The finally block restores ReportingStorage.Enabled whatever
            // GetCriticalCapacityIndex does; the out values are discarded.
            var savedRefs = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                double CriticalPerimeterCapacity;
                double CriticalPerimeterDemand;
                return GetCriticalCapacityIndex(m_tensileCapacities, out CriticalPerimeterCapacity,
                    out CriticalPerimeterDemand);
            }
            finally
            {
                ReferencesStorage.Enabled = savedRefs;
            }
        }

        // get shear critical capacity index among failure modes
        private int GetShearCriticalCapacityIndex()
        {
            var savedRefs = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                double CriticalPerimeterCapacity;
                double CriticalPerimeterDemand;
                return GetCriticalCapacityIndex(m_shearCapacities, out CriticalPerimeterCapacity,
                    out CriticalPerimeterDemand);
            }
            finally
            {
                ReferencesStorage.Enabled = savedRefs;
            }
        }

        // return if critical capacity is the steel element tensile strength
        private bool IsSteelTensileStrengthCritical()
        {
            // Key 103 is the steel tensile entry added by ReportAnchorBoltsInTension.
            return GetTensileCriticalCapacityIndex() == 103;
        }

        // return if critical capacity is the steel element shear strength
        private bool IsSteelShearStrengthCritical()
        {
            // Key 102 is the steel shear entry added by ReportAnchorBoltsInShear.
            return GetShearCriticalCapacityIndex() == 102;
        }
        // return if the anchor compkly with the seismic requirements option A
        private bool AnchorsComplyWithSeismicRequirements_A()
        {
            // Both conditions read dictionaries that exist only after ReportCapacities ran under
            // option a.
            return GetNominalAnchorGroupTensileCriticalCapacityIndex() == 103 &&
                   GetNominalAnchorTensileCriticalRatio() < 1;
        }

        // get the nominal anchor perimeter tensile critical capacity index among failure modes
        private int GetNominalAnchorGroupTensileCriticalCapacityIndex()
        {
            var savedRefs = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                double CriticalPerimeterCapacity;
                double CriticalPerimeterDemand;
                return GetCriticalCapacityIndex(m_nominalGroupAnchorTensileCapacities, out CriticalPerimeterCapacity,
                    out CriticalPerimeterDemand);
            }
            finally
            {
                ReferencesStorage.Enabled = savedRefs;
            }
        }

        // get the nominal anchor perimeter critical tensile ratio
        private double GetNominalAnchorTensileCriticalRatio()
        {
            {
                var savedRefs = ReferencesStorage.Enabled;
                try
                {
                    ReferencesStorage.Enabled = false;
                    double CriticalPerimeterCapacity;
                    double CriticalPerimeterDemand;
                    GetCriticalCapacityIndex(m_nominalSingleAnchorTensileCapacities, out CriticalPerimeterCapacity,
                        out CriticalPerimeterDemand);
                    // Solicitation over value of the governing nominal single-anchor entry.
                    // Example: a probable steel resistance of 180 against a nominal capacity of
                    // 200 gives 0.9, which passes the < 1 test.
                    return (CriticalPerimeterDemand/CriticalPerimeterCapacity);
                }
                finally
                {
                    ReferencesStorage.Enabled = savedRefs;
                }
            }
        }

        // fill the tensile and shear dictionaries of capacities and demands
        private void FillCapacitiesAndDemands(out Dictionary<int, CapacityDemand> TensileValues,
            out Dictionary<int, CapacityDemand> ShearValues)
        {
            // Rebuilds the tension and shear pairs at the current loads instead of reading the
            // stored RCapacity entries. The reinforcement capacities are not included, so they
            // never govern the interaction.
            TensileValues = new Dictionary<int, CapacityDemand>(6);
            TensileValues.Add(103,
                new CapacityDemand(GetAnchorsSteelTensileStrength(), GetMaximumAnchorTension()));
            TensileValues.Add(100, new CapacityDemand(GetAnchorsSingleTensileConcreteBreakoutResistance(),
                GetAnchorsSingleConcreteBreakoutTension()));
            TensileValues.Add(92, new CapacityDemand(GetAnchorsGroupTensileConcreteBreakoutResistance(),
                GetAnchorsGroupConcreteBreakoutTension()));
            TensileValues.Add(94,
                new CapacityDemand(GetAnchorsPulloutResistance(), GetMaximumAnchorTension()));
            TensileValues.Add(98, new CapacityDemand(GetAnchorsSingleSideFaceBlowoutResistance(),
                GetAnchorsSingleSideFaceBlowoutTension()));
            TensileValues.Add(90, new CapacityDemand(GetAnchorsGroupSideFaceBlowoutStrength(),
                GetAnchorsGroupSideFaceBlowoutTension()));

            ShearValues = new Dictionary<int, CapacityDemand>(5);
            ShearValues.Add(102, new CapacityDemand(GetAnchorsSteelShearStrength(), GetMaximumAnchorShear()));
            ShearValues.Add(97, new CapacityDemand(GetAnchorsSingleShearConcreteBreakoutStrength(),
                GetAnchorsSingleConcreteBreakoutShear()));
            ShearValues.Add(88, new CapacityDemand(GetAnchorsGroupShearConcreteBreakoutStrength(),
                GetAnchorsGroupConcreteBreakoutShear()));
            ShearValues.Add(96,
                new CapacityDemand(GetAnchorsSinglePryoutStrength(), GetAnchorsSinglePryoutShear()));
            ShearValues.Add(87, new CapacityDemand(GetAnchorsGroupPryoutStrength(), GetAnchorsGroupPryoutShear())
                );
        }

        // get the critical capacity values among the failure modes
        private int GetCriticalCapacityIndex(Dictionary<int, RCapacity> Capacities, out double CriticalCapacityValue,
            out double CriticalDemandValue)
        {
            // Skips null values and keeps the entry with the largest ratio; ties keep the entry
            // met first during enumeration.
            KeyValuePair<int, RCapacity>? maximumKeyValuePair = null;
            // get the key value pair with the greatest ratio
            foreach (var keyValuePair in Capacities)
            {
                if (keyValuePair.Value == null)
                    continue;

                if (maximumKeyValuePair.HasValue)
                {
                    // if next ratio is lower than current, continue
                    if (keyValuePair.Value.Ratio <= maximumKeyValuePair.Value.Value.Ratio)
                        continue;
                }
                // select new maximum
                maximumKeyValuePair = keyValuePair;
            }
            // Expects at least one non-null entry; with none, reading the empty nullable throws
            // InvalidOperationException.
            CriticalCapacityValue = maximumKeyValuePair.Value.Value.Value;
            CriticalDemandValue = maximumKeyValuePair.Value.Value.Solicitation;

            // return a maximum capacity load ID
            return maximumKeyValuePair.Value.Key;
        }

        // get the critical capacity values among the failure modes
        private int GetCriticalCapacityIndex(Dictionary<int, CapacityDemand> Capacities,
            out double CriticalCapacityValue,
            out double CriticalDemandValue)
        {
            // Same search over CapacityDemand pairs, skipping pairs whose capacity has no value.
            KeyValuePair<int, CapacityDemand>? maximumKeyValuePair = null;
            // get the key value pair with the greatest ratio
            foreach (var keyValuePair in Capacities)
            {
                if (!keyValuePair.Value.Capacity.HasValue)
                    continue;

                if (maximumKeyValuePair.HasValue)
                {
                    // if next ratio is lower than current, continue
                    if (keyValuePair.Value.Ratio <= maximumKeyValuePair.Value.Value.Ratio)
                        continue;
                }
                // select new maximum
                maximumKeyValuePair = keyValuePair;
            }
            CriticalCapacityValue = maximumKeyValuePair.Value.Value.Capacity.Value;
            CriticalDemandValue = maximumKeyValuePair.Value.Value.Demand;

            // return a maximum capacity load ID
            return maximumKeyValuePair.Value.Key;
        }

        /// <summary>
        /// Both wrappers run the search with ReferencesStorage off and discard the returned key,
        /// keeping only the capacity and demand.
        /// </summary>
        private void GetTensileCriticalCapacityValuesAtCurrent(Dictionary<int, CapacityDemand> TensileValues,
            out double CapacityValue, out double DemandValue)
        {
            var saveRefs = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                GetCriticalCapacityIndex(TensileValues, out CapacityValue, out DemandValue);
            }
            finally
            {
                ReferencesStorage.Enabled = saveRefs;
            }
        }

        private void GetShearCriticalCapacityValuesAtCurrent(Dictionary<int, CapacityDemand> ShearValues,
            out double CapacityValue, out double DemandValue)
        {
            var saveRefs = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                GetCriticalCapacityIndex(ShearValues, out CapacityValue, out DemandValue);
            }
            finally
            {
                ReferencesStorage.Enabled = saveRefs;
            }
        }

        private string GetAnchorListToString(TAnchorGroups AnchorGroups, int GroupIndex)
        {
            // Builds a one-based list; group anchors 0, 1 and 4 give "1, 2, 5".
            var anchorsList = (AnchorGroups.Anchor(GroupIndex, 0) + 1).ToString();
            // set rest anchor index
            for (var i = 1; i < AnchorGroups.AnchorCount(GroupIndex); i++)
            {
                anchorsList += ", " + (AnchorGroups.Anchor(GroupIndex, i) + 1).ToString();
            }
            return anchorsList;
        }

        // get the points of one anchor group
        private MathExtensions.XYZ.xyz[] GetAnchorGroupPoints(TAnchorGroups AnchorGroups, int Index)
        {
            // Copies the group's stored points in order for drawing.
            var points = new MathExtensions.XYZ.xyz[AnchorGroups.PointsCount(Index)];
            for (var i = 0; i < AnchorGroups.PointsCount(Index); i++)
            {
                points[i] = AnchorGroups.Point(Index, i);
            }
            return points;
        }

        // get the points of all anchor groups
        private RAnchorGroupPoints[] GetAnchorGroupsPoints(TAnchorGroups AnchorGroups)
        {
            // One RAnchorGroupPoints per group, in group index order.
            var groupsPoints = new RAnchorGroupPoints[AnchorGroups.Count];
            for (var i = 0; i < AnchorGroups.Count; i++)
            {
                groupsPoints[i] = new RAnchorGroupPoints(GetAnchorGroupPoints(AnchorGroups, i));
            }
            return groupsPoints;
        }

        // delegate to draw anchor groups
        private void DrawAnchorGroups(IDxfGraphicsDrawer Drawer, TAnchorGroups AnchorGroups)
        {
            // create drawer
            var anchorGroupsDrawer = new TAnchorsDesignACIDrawer(Drawer, new RAnchorGroups(GetAnchorGroupsPoints(AnchorGroups)),
                m_anchorGeometry.Coordinates, m_concreteSupport.Coordinates, m_location);
            anchorGroupsDrawer.Draw();
        }

        private void POnDrawAnchorShearBreakout(object Sender, IDxfGraphicsDrawer Drawer)
        {
            DrawAnchorGroups(Drawer, GetAnchorGroupsForShearBreakout());
        }

        private void POnDrawAnchorTensileBreakout(object Sender, IDxfGraphicsDrawer Drawer)
        {
            DrawAnchorGroups(Drawer, GetAnchorGroupsForTensileBreakout());
        }

        public delegate void TOnDraw(object Sender, IDxfGraphicsDrawer Drawer);

        private void CreateBMPForReport(TOnDraw OnDraw, string BitmapName)
        {
            using (var graphicsrenderer = m_designer.CreateGraphicsRenderer())
            {
                OnDraw(this, graphicsrenderer.DxfGraphicsDrawer);
                // Draws through the callback and saves a 336 by 180 bitmap to the given path; the
                // using block disposes the renderer afterwards.
                graphicsrenderer.SaveBitmapToFile(336, 180, BitmapName);
            }
        }

        private void CreateBMPForTensileBreakout()
        {
            // Skips the bitmap when the designer is not reporting.
            if (!IsReporting())
                return;
            CreateBMPForReport(POnDrawAnchorTensileBreakout, GetTensileBreakOutBMPFullName());
        }

        private void CreateBMPForShearBreakout()
        {
            if (!IsReporting())
                return;
            CreateBMPForReport(POnDrawAnchorShearBreakout, GetShearBreakOutBMPFullName());
        }

        private bool IsReporting()
        {
            return m_designer.IsReporting();
        }

        private IDataTable GetAnchorGroupsForTensileBreakoutDatatable()
        {
            var titles = new[] {LanguageReport.Group, LanguageReport.Area, LanguageReport.Tension, LanguageReport.Anchors };

            // fill data
            var values = new Quantity[GetAnchorGroupsForTensileBreakout().Count][];
            for (var i = 0; i < GetAnchorGroupsForTensileBreakout().Count; i++)
            {
                // Each row holds the group's area and its summed tension magnitude; anchor names
                // go in a separate array.
                values[i] = new[]
                {
                    GetAnchorGroupsForTensileBreakout().AnchorGroupArea(i).FromDataType(DataType.SquarePerimeter),
                    GetAnchorGroupTensionForTensileConcreteBreakout(i).FromDataType(DataType.Force),
                };
            }

            // fill name by anchor list, +1 because start index is zero but name is one
            var anchorsName = new string[GetAnchorGroupsForTensileBreakout().Count];
            for (var i = 0; i < GetAnchorGroupsForTensileBreakout().Count; i++)
            {
                anchorsName[i] = GetAnchorListToString(GetAnchorGroupsForTensileBreakout(), i);
            }
            // return datatable
            return new AnchorGroupsDatatable(titles, values, anchorsName);
        }

        private void ReportAnchorGroupsForTensileBreakoutInfo()
        {
            // The title is formatted with the current load description.
            m_designer.ReportTitle(
                string.Format(LanguageReport.TensileAnchorGroupsResults, m_loads.Description));
            // report bitmap
            m_designer.ReportBitmap(LanguageReport.TensileBreakOutBmpName);

            // get the data table
            var datatable = GetAnchorGroupsForTensileBreakoutDatatable();

            // report datatable
            m_designer.ReportDataTable("", datatable);
        }

        private static string GetTensileBreakOutBMPFullName()
        {
            // Joins the configured report image folder with the same bitmap name that ReportBitmap
            // refers to.
            return Path.Combine(GlobalConfiguration.ReportImagesFolderPath, LanguageReport.TensileBreakOutBmpName);
        }

        private IDataTable GetAnchorGroupsForShearBreakoutInfo()
        {
            var titles = new[] { LanguageReport.Group, LanguageReport.Area, LanguageReport.Shear, LanguageReport.Anchors};

            // fill data
            var values = new Quantity[GetAnchorGroupsForShearBreakout().Count][];
            for (var i = 0; i < GetAnchorGroupsForShearBreakout().Count; i++)
            {
                // Each row holds the shear failure area and the share-based group shear.
                values[i] = new[]
                {
                    GetAnchorGroupsAreaForShearBreakout(i).FromDataType(DataType.SquarePerimeter),
                    GetAnchorGroupShearForShearConcreteBreakout(i).FromDataType(DataType.Force),
                };
            }

            // fill name by anchor list, +1 because start index is zero but name is one
            var anchorsName = new string[GetAnchorGroupsForShearBreakout().Count];
            for (var i = 0; i < GetAnchorGroupsForShearBreakout().Count; i++)
            {
                anchorsName[i] = GetAnchorListToString(GetAnchorGroupsForShearBreakout(), i);
            }
            // return datatable
            return new AnchorGroupsDatatable(titles, values, anchorsName);
        }

        private void ReportAnchorGroupsForShearBreakoutInfo()
        {
            // Mirrors the tensile table for the shear breakout grouping.
            m_designer.ReportTitle(
                string.Format(LanguageReport.ShearAnchorGroupsResults, m_loads.Description));
            // report bitmap
            m_designer.ReportBitmap(LanguageReport.ShearBreakOutBmpName);

            // get the data table
            var datatable = GetAnchorGroupsForShearBreakoutInfo();

            // report datatable
            m_designer.ReportDataTable("", datatable);
        }

        private static string GetShearBreakOutBMPFullName()
        {
            return Path.Combine(GlobalConfiguration.ReportImagesFolderPath, LanguageReport.ShearBreakOutBmpName);
        }

        private void ReportTensileBreakoutGroups()
        {
            if (mAnchorsGroupTensileConcreteBreakoutStrength == null)
                return;
            // The bitmap is written before the table is reported, so the file named in
            // ReportBitmap exists when it is referenced. Both calls run at the critical load id of
            // the group result.
            m_designer.ExecuteMethodAt(CreateBMPForTensileBreakout, mAnchorsGroupTensileConcreteBreakoutStrength.CriticLoadID);
            m_designer.ExecuteMethodAt(ReportAnchorGroupsForTensileBreakoutInfo, mAnchorsGroupTensileConcreteBreakoutStrength.CriticLoadID);
        }
        private void ReportShearBreakoutGroups()
        {
            if (mAnchorsGroupShearConcreteBreakoutStrength == null)
                return;
            // Same order as the tensile groups, at the shear group's critical load id.
            m_designer.ExecuteMethodAt(CreateBMPForShearBreakout, mAnchorsGroupShearConcreteBreakoutStrength.CriticLoadID);
            m_designer.ExecuteMethodAt(ReportAnchorGroupsForShearBreakoutInfo, mAnchorsGroupShearConcreteBreakoutStrength.CriticLoadID);
        }

        public void ReportAdditionalInformation(string Title)
        {
            // Returns early before Report has run, or when neither group breakout result was
            // stored.
            if (mAnchorsGroupTensileConcreteBreakoutStrength == null && mAnchorsGroupShearConcreteBreakoutStrength == null)
                return;
            m_designer.ReportTitle(Title);
            ReportTensileBreakoutGroups();
            ReportShearBreakoutGroups();
        }

        // if anchor point is heded bolt will return true
        private bool GetIsHeadedBolt()
        {
            // Headed bolts gate both side-face blowout checks and change the bearing area and the
            // basic concrete breakout strength.
            return m_anchorGeometry.Type == AnchorTypes.Headed;
        }

        private bool GetShearLugExist()
        {
            // A lug counts only with the shear-lug key type and an orientation of both flanges or
            // minor flanges.
            return
                ConsiderShearLug() &&
                (m_shearLugOrientation == BasePlateShearLugOrientation.BothFlangesShearLugs ||
                    m_shearLugOrientation == BasePlateShearLugOrientation.MinorFlangesShearLug);
        }

        // return if anchor are welded to base plate
        private bool GetAnchorWeldedToBasePlate()
        {
            return m_designCode.AnchorWeldedToBasePlate;
        }

        #region Anchor Reinforcement

        // return the anchors perimeter shear reinforcement number of bars depending on location major/minor
        private int GetAnchorShearReinforcementNumber()
        {
            // Picks the bar count by location; any location other than the two listed falls back
            // to the minor-axis count.
            switch (m_location)
            {
                case (int) LoadID.ObjectInMinorDirInMinorAxis:
                    return m_anchorReinforcement.ShearReinforcementBarsNumberMinorAxis;
                case (int) LoadID.ObjectInMinorDirInMajorAxis:
                    return m_anchorReinforcement.ShearReinforcementBarsNumberMajorAxis;
                default:
                    return m_anchorReinforcement.ShearReinforcementBarsNumberMinorAxis;
            }
        }

        #endregion

        #region Get Capacities and Interactions

        // get the maximun value of tension among anchors
        private double GetMaximumAnchorTension()
        {
            // Returns the magnitude of m_loads.MinAnchorsTension.
            return Math.Abs(m_loads.MinAnchorsTension);
        }

        private double GetAnchorsTotalTension()
        {
            // Signed sum, so anchors with tension of opposite sign offset each other.
            double tensionTotal = 0;
            for (var i = 0; i < m_anchorGeometry.Count; i++)
            {
                tensionTotal += m_loads.AnchorTension(i);
            }
            return tensionTotal;
        }

        private double GetAnchorsSingleConcreteBreakoutTension()
        {
            // Returns 0 when no anchor carries tension, so
            // GetCriticalAnchorIndexForTensileConcreteBreakOut is not evaluated then.
            return GetAnchorsTensileCapacitiesApply()
                ? GetAnchorTension(GetCriticalAnchorIndexForTensileConcreteBreakOut())
                : 0;
        }

        private double GetAnchorsGroupConcreteBreakoutTension()
        {
            return GetAnchorsTensileCapacitiesApply() && GetAnchorGroupsForTensileBreakout().Count != 0
                ? GetAnchorGroupTensionForTensileConcreteBreakout(
                    GetCriticalGroupIndexForTensileConcreteBraeakOut())
                : 0;
        }

        private double GetAnchorsSingleSideFaceBlowoutTension()
        {
            // Requires headed bolts and some anchor tension before the critical anchor search
            // runs.
            return GetIsHeadedBolt() && GetAnchorsTensileCapacitiesApply()
                ? GetAnchorSingleTensionForSideFaceBlowout(GetCriticalAnchorIndexForSideFaceBlowout())
                : 0;
        }

        private double GetAnchorsGroupSideFaceBlowoutTension()
        {
            return GetAnchorsGroupSideFaceBlowoutApply() && GetAnchorsTensileCapacitiesApply()
                ? GetAnchorGroupTensionForSideFaceBlowout(GetCriticalGroupIndexForSideFaceBlowout())
                : 0;
        }

        private double GetMaximumAnchorShear()
        {
            double maximumShear = 0;
            if (GetAnchorsShearCapacitiesApply())
            {
                // Only the continuous base plate option uses the resultant of both shear
                // directions; other options use the longitudinal share.
                if (m_designCode.BasePlateDesignAxis != BasePlateDesignAxisOption.ContinuousBasePlate)
                    maximumShear = GetAnchorShear(0);
                else
                    maximumShear = GetAnchorShearResultant();
            }
            return maximumShear;
        }

        private double GetAnchorsTotalShear()
        {
            return m_loads.Shear;
        }

        private double GetAnchorsSingleConcreteBreakoutShear()
        {
            // Welded anchors have no single-anchor shear breakout demand, matching the null
            // capacity in that case.
            return GetAnchorsShearCapacitiesApply() && !GetAnchorWeldedToBasePlate()
                ? GetAnchorShear(GetCriticalAnchorIndexForShearConcreteBreakout())
                : 0;
        }

        private double GetAnchorsGroupConcreteBreakoutShear()
        {
            return GetAnchorsShearCapacitiesApply() && GetAnchorGroupsForShearBreakout().Count != 0
                ? GetAnchorGroupShearForShearConcreteBreakout(GetCriticalGroupIndexForShearConcreteBreakout())
                : 0;
        }

        private double GetAnchorsSinglePryoutShear()
        {
            return GetAnchorsShearCapacitiesApply()
                ? GetAnchorShear(GetCriticalAnchorIndexForShearConcretePryout())
                : 0;
        }

        private double GetAnchorsGroupPryoutShear()
        {
            return GetAnchorsShearCapacitiesApply() && GetAnchorGroupsForShearPryout().Count != 0
                ? GetAnchorGroupShearForShearConcretePryout(GetCriticalGroupIndexForShearConcretePryout())
                : 0;
        }

        private double? GetAnchorsTensionShearInteractionLimit()
        {
            // 1.2 is returned only when both tension and shear apply.
            return GetAnchorsTensileCapacitiesApply() && GetAnchorsShearCapacitiesApply() ? 1.2 : new double?();
        }

        private double? GetAnchorsSteelTensileStrength()
        {
            // Uses Phis, the effective area, the specified strength from fu and fy, and the steel
            // tension modification factor.
            return m_designCode.AnchorTensileStrength(m_designCode.Phis,
                GetAnchorTensileEffectiveArea(),
                m_designCode.AnchorSpecifiedSteelTensileStrength(GetAnchorFut(), GetAnchorFy()),
                m_designCode.ModificationFactorForSteelElementInTension());
        }

        private double? GetAnchorsProbableSteelResistance()
        {
            // Uses reduction factor 1, the gross area and the probable stress.
            return m_designCode.AnchorTensileStrength(1, GetAnchorGrossArea(), GetProbableYieldStress(),
                m_designCode.ModificationFactorForSteelElementInTension());
        }

        private double GetAnchorsProbableSteelResistanceAsDemand()
        {
            // Reads .Value directly because the nominal checks need a plain double as demand.
            return GetAnchorsProbableSteelResistance().Value;
        }

        private double? GetAnchorsSingleTensileConcreteBreakoutResistance()
        {
            // ACI-type tension reinforcement replaces the breakout check, so null is returned.
            if (GetAnchorTensionReinforcement())
                return null;

            var resistance = GetAnchorSingleTensileConcreteBreakout(GetCriticalAnchorIndexForTensileConcreteBreakOut(), m_designCode.Phic);

            if (GetSeismicConsiderationsForTension() && resistance.HasValue)
            {
                // The flag is passed to m_designCode right before each seismic adjustment; the
                // same order is used in every seismic branch below.
                m_designCode.AnchorSeismicConsiderations(GetSeismicConsiderationsForTension());
                resistance = m_designCode.AnchorSingleConcreteBreakoutResistanceSeismic(resistance);
            }
            return resistance;
        }

        private bool GetSeismicConsiderationsForTension()
        {
            return (m_designCode.SeismicProvisions &&
                    (m_designCode.AnchorTensionSeismicRequirementsOption !=
                     AnchorTensionSeismicRequirements.None));
        }

        private double? GetAnchorsSingleNominalTensileConcreteBreakoutResistance()
        {
            if (GetAnchorTensionReinforcement())
                return null;
            // Same critical anchor as the factored check, with reduction factor 1 and no seismic
            // adjustment.
            return GetAnchorSingleTensileConcreteBreakout(GetCriticalAnchorIndexForTensileConcreteBreakOut(), 1);
        }

        private double? GetAnchorsGroupTensileConcreteBreakoutResistance()
        {
            if (GetAnchorsTensileCapacitiesApply() && GetAnchorGroupsForTensileBreakout().Count != 0  && !GetAnchorTensionReinforcement())
            {
                // Seismic adjustment is applied only to a resistance that has a value.
                var resistance = GetAnchorGroupTensileConcreteBreakout(GetCriticalGroupIndexForTensileConcreteBraeakOut());

                if (GetSeismicConsiderationsForTension() && resistance.HasValue)
                {
                    m_designCode.AnchorSeismicConsiderations(GetSeismicConsiderationsForTension());
                    resistance = m_designCode.AnchorGroupNominalConcreteBreakoutResistanceSeismic(resistance);
                }

                return resistance;
            }

            return null;
        }

        private double? GetAnchorsGroupNominalTensileConcreteBreakoutResistance()
        {
            // Same conditions as the factored group breakout, with reduction factor 1.
            return GetAnchorsTensileCapacitiesApply() && GetAnchorGroupsForTensileBreakout().Count != 0 && !GetAnchorTensionReinforcement()
                ? GetAnchorGroupTensileConcreteBreakout(
                    GetCriticalGroupIndexForTensileConcreteBraeakOut(), 1)
                : new double?();
        }

        private double? GetAnchorsPulloutResistance()
        {
            // Pullout passes true to ModificationFactorForConcreteInTension, so it does not depend
            // on the reinforcement type; the bearing area and HookLength both go to the code.
            var pulloutResistance = m_designCode.AnchorSingleBoltPulloutResistance(m_designCode.Phic,
                GetIsHeadedBolt(),
                m_designCode.AnchorBoltBearingArea(GetIsHeadedBolt(),
                    m_anchorGeometry.HeadType, m_anchorGeometry.HeadSize,
                    m_anchorGeometry.Area),
                GetConcreteFc(), m_anchorGeometry.HookLength, m_anchorGeometry.Diameter, m_designCode.ModificationFactorForConcreteInTension(true));

            var resistance = m_designCode.AnchorPulloutResistance(pulloutResistance,
                m_designCode.AnchorPulloutFactorDueToCracking(m_designCode.CrackedConcrete));

            if (GetSeismicConsiderationsForTension() && resistance.HasValue)
            {
                m_designCode.AnchorSeismicConsiderations(GetSeismicConsiderationsForTension());
                resistance = m_designCode.AnchorPulloutResistanceSeismic(resistance);
            }
            return resistance;
        }

        private double? GetAnchorsNominalPulloutResistance()
        {
            // Same as the factored pullout with 1 in place of Phic.
            var pulloutResistance = m_designCode.AnchorSingleBoltPulloutResistance(1,
                GetIsHeadedBolt(),
                m_designCode.AnchorBoltBearingArea(GetIsHeadedBolt(),
                    m_anchorGeometry.HeadType, m_anchorGeometry.HeadSize,
                    m_anchorGeometry.Area),
                GetConcreteFc(), m_anchorGeometry.HookLength, m_anchorGeometry.Diameter, m_designCode.ModificationFactorForConcreteInTension(true));

            return m_designCode.AnchorPulloutResistance(pulloutResistance,
                m_designCode.AnchorPulloutFactorDueToCracking(m_designCode.CrackedConcrete)
                );
        }

        private double? GetAnchorsSingleSideFaceBlowoutResistance()
        {
            if (GetIsHeadedBolt())
            {
                // The critical anchor comes from the side-face search; non-headed bolts return
                // null.
                double? resistance = GetAnchorSingleSideFaceBlowout(GetCriticalAnchorIndexForSideFaceBlowout(),
                    m_designCode.Phic);

                if (GetSeismicConsiderationsForTension() && resistance.HasValue)
                {
                    m_designCode.AnchorSeismicConsiderations(GetSeismicConsiderationsForTension());
                    resistance = m_designCode.AnchorPulloutResistanceSeismic(resistance);
                }

                return resistance;
            }
            return null;
        }

        private double? GetAnchorsSingleNominalSideFaceBlowoutResistance()
        {
            return GetIsHeadedBolt()
                ? GetAnchorSingleSideFaceBlowout(GetCriticalAnchorIndexForSideFaceBlowout(), 1)
                : new double?();
        }

        private double? GetAnchorsGroupSideFaceBlowoutStrength()
        {
            if (GetAnchorsGroupSideFaceBlowoutApply())
            {
                // The group resistance is taken at the critical group, with the seismic adjustment
                // applied afterwards when it applies.
                double? resistance = GetAnchorGroupNominalSideFaceBlowout(GetCriticalGroupIndexForSideFaceBlowout());
                if (GetSeismicConsiderationsForTension() && resistance.HasValue)
                {
                    m_designCode.AnchorSeismicConsiderations(GetSeismicConsiderationsForTension());
                    resistance = m_designCode.AnchorGroupBoltSideBlowoutResistanceSeismic(resistance);
                }
                return resistance;
            }
            return null;
        }

        private double? GetAnchorsGroupNominalSideFaceBlowoutStrength()
        {
            return GetAnchorsGroupSideFaceBlowoutApply()
                ? GetAnchorGroupNominalSideFaceBlowout(GetCriticalGroupIndexForSideFaceBlowout(), 1)
                : new double?();
        }

        private double? GetGroupAnchorReinforcementTensileStrength()
        {
            // return if it has not reinforcement
            if (!GetAnchorTensionReinforcement() || !GetAnchorsTensileCapacitiesApply() ||
                GetAnchorGroupsForTensileBreakout().Count == 0)
                return new double?();
            // Resistance uses the bar area, grade and number of tension bars.
            return m_designCode.AnchorReinforcementTensileResistance(GetTensionAnchorReinforcementAs(),
                GetTensionAnchorReinforcementFy(),
                m_anchorReinforcement.TensionReinforcementBarsNumber, m_designCode.ModificationFactorForSteelElementInTension());
        }

        private double? GetAnchorsSteelShearStrength()
        {
            // Returns no value with a shear lug or friction; otherwise HasGrouting selects the
            // grouting case in the code's shear formula.
            return GetShearLugExist() || m_designCode.FrictionAtBasePlateAndConcrete
                ? new double?()
                : m_designCode.AnchorShearStrength(m_concreteSupport.HasGrouting,
                    m_designCode.AnchorTensileEffectiveArea(m_anchorGeometry.Diameter,
                        m_anchorGeometry.ThreadsNumber), m_designCode.AnchorSpecifiedSteelTensileStrength(GetAnchorFut(), GetAnchorFy()),
                    m_designCode.ModificationFactorForSteelElementInShear());
        }

        private double? GetAnchorsSingleShearConcreteBreakoutStrength()
        {
            // Any of these four conditions removes the single-anchor shear breakout check.
            if (GetShearLugExist() || m_designCode.FrictionAtBasePlateAndConcrete || GetAnchorWeldedToBasePlate() ||
                GetAnchorShearReinforcement())
                return new double?();
            return GetAnchorSingleNominalShearConcreteBreakout(GetCriticalAnchorIndexForShearConcreteBreakout());
        }

        private double? GetAnchorsGroupShearConcreteBreakoutStrength()
        {
            // ACI-type shear reinforcement removes the group breakout check and enables the
            // reinforcement shear check below.
            return GetAnchorsShearCapacitiesApply() && GetAnchorGroupsForShearBreakout().Count != 0 &&
                   !GetAnchorShearReinforcement()
                ? GetAnchorGroupNominalShearConcreteBreakout(GetCriticalGroupIndexForShearConcreteBreakout())
                : new double?();
        }

        private double? GetAnchorsSinglePryoutStrength()
        {
            // Single pryout is excluded only by a shear lug or friction.
            return GetShearLugExist() || m_designCode.FrictionAtBasePlateAndConcrete
                ? new double?()
                : GetAnchorSingleNominalShearConcretePryout(GetCriticalAnchorIndexForShearConcretePryout());
        }

        private double? GetAnchorsGroupPryoutStrength()
        {
            // Group pryout requires the shear test and at least one pryout group.
            return GetAnchorsShearCapacitiesApply() && GetAnchorGroupsForShearPryout().Count != 0
                ? GetAnchorGroupNominalShearConcretePryout(GetCriticalGroupIndexForShearConcretePryout())
                : new double?();
        }

        private double? GetGroupAnchorReinforcementShearStrength()
        {
            // The bar count depends on the location through GetAnchorShearReinforcementNumber.
            return GetAnchorShearReinforcement() && GetAnchorsShearCapacitiesApply()
                ? m_designCode.AnchorReinforcementShearResistance(GetShearAnchorReinforcementAs(),
                    GetShearAnchorReinforcementFy(),
                    GetAnchorShearReinforcementNumber(), m_designCode.ModificationFactorForSteelElementInTension())
                : new double?();
        }

        private double GetAnchorsTensionShearInteraction()
        {
            // interaction is zero if there is not capacities to apply
            if (!GetAnchorsTensileCapacitiesApply() && !GetAnchorsShearCapacitiesApply())
                return 0;

            // fill tensile and shear dictionaries
            Dictionary<int, CapacityDemand> Tensile, Shear;
            // Returns 0 only when neither tension nor shear applies. Otherwise both dictionaries
            // are filled at the current load, so the interaction uses current demands.
            FillCapacitiesAndDemands(out Tensile, out Shear);

            // get tensile critical capacity and solicitation
            double TensileCapacity,
                TensileDemand;
            GetTensileCriticalCapacityValuesAtCurrent(Tensile, out TensileCapacity, out TensileDemand);

            // get shear critical capacity and solicitation
            double ShearCapacity,
                ShearDemand;
            // The critical tension pair and critical shear pair are each chosen by ratio, then
            // their magnitudes go to the code's interaction formula.
            GetShearCriticalCapacityValuesAtCurrent(Shear, out ShearCapacity, out ShearDemand);

            // return interaction
            return m_designCode.AnchorTensionShearInteraction(Math.Abs(TensileDemand), Math.Abs(TensileCapacity),
                Math.Abs(ShearDemand), Math.Abs(ShearCapacity));
        }

        #endregion

        #endregion

        #endregion
    }
}
