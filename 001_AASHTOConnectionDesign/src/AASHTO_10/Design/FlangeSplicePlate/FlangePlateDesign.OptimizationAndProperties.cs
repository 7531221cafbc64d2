/*
 * Chooses the number of bolt columns on the top and bottom flange splices by collecting report
 * methods into a CapacityInfo and passing it, along with getter, setter and range delegates for
 * the column count, to m_optimizer.OptimizeNRowBolts. Which checks are collected depends on the
 * design code: codes ordered before AASHTO_10_LRFD_2017_8 use a long list with separate positive
 * and negative checks, while that code and later ones share AllChecksForLRFD8Optimizatio. Location
 * filters both kinds of list. Report builds a DesignTemplate over the loads' DataTable only when
 * m_loads is set, and ReportGeometry runs only at Location 1. The rest declares report row structs
 * and properties exposing plate, bolt, filler and member state, some of which read m_loads on
 * every access.
 */
using System.Data;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelConnectionElements.Elements;
using SteelConnectionElements.Optimization;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.LanguageStrings;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    internal partial class FlangePlateDesign : IDesignReport
    {
        /// <summary>
        /// Builds the top flange check list, then lets the optimizer change TopBoltsCols through
        /// the delegates passed at the end. The report methods are added as delegates and are not
        /// run while the list is built, so the checks are evaluated later against whatever column
        /// count is current at that time.
        /// </summary>
        public void OptimizeTopBoltColumns(UpdateDataDelegate update)
        {
            CapacityInfo checks = new CapacityInfo();
            checks.Reset();
            // DesignCode() values are compared by order. Every code earlier than
            // AASHTO_10_LRFD_2017_8 takes the legacy list below, and that code or any later one
            // takes the else branch.
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                // At Location 1 only, the column-count rule is added, along with gross-section
                // yielding and compression checks on the inner and outer splice plates for both
                // moment signs. At other locations none of them is in the list.
                if (this.Location == 1)
                {
                    // The count rule goes in through AddCheckInteger, separately from the capacity
                    // checks registered with AddCapacity.
                    checks.AddCheckInteger(this.CheckNumberOfBoltColumnsTop);
                    checks.AddCapacity(this.ReportYieldingFlexureOnGrossSectionInnerTopPlatePositive);
                    checks.AddCapacity(this.ReportYieldingFlexureOnGrossSectionInnerTopPlateNegative);
                    checks.AddCapacity(this.ReportYieldingFlexureOnGrossSectionOuterTopPlatePositive);
                    checks.AddCapacity(this.ReportYieldingFlexureOnGrossSectionOuterTopPlateNegative);
                    checks.AddCapacity(this.ReportCompressionYieldingFlexureOnGrossSectionInnerTopPlatePositive);
                    checks.AddCapacity(this.ReportCompressionYieldingFlexureOnGrossSectionInnerTopPlateNegative);
                    checks.AddCapacity(this.ReportCompressionYieldingFlexureOnGrossSectionOuterTopPlatePositive);
                    checks.AddCapacity(this.ReportCompressionYieldingFlexureOnGrossSectionOuterTopPlateNegative);
                }
                // Net-section checks on the inner and outer splice plates are also added only at
                // Location 1. Both the Pos/Neg and the Positive/Negative report of each plate are
                // registered.
                if (this.Location == 1)
                {
                    checks.AddCapacity(this.ReportYieldingFlexureOnNetSectionInnerTopPlatePos);
                    checks.AddCapacity(this.ReportYieldingFlexureOnNetSectionInnerTopPlatePositive);
                    checks.AddCapacity(this.ReportYieldingFlexureOnNetSectionInnerTopPlateNeg);
                    checks.AddCapacity(this.ReportYieldingFlexureOnNetSectionInnerTopPlateNegative);
                    checks.AddCapacity(this.ReportYieldingFlexureOnNetSectionOuterTopPlatePos);
                    checks.AddCapacity(this.ReportYieldingFlexureOnNetSectionOuterTopPlatePositive);
                    checks.AddCapacity(this.ReportYieldingFlexureOnNetSectionOuterTopPlateNeg);
                    checks.AddCapacity(this.ReportYieldingFlexureOnNetSectionOuterTopPlateNegative);
                }
                // The net-section checks on the flange plate itself are added at every location.
                checks.AddCapacity(this.ReportYieldingFlexureOnNetSectionTopFlangePlatePositive);
                checks.AddCapacity(this.ReportYieldingFlexureOnNetSectionTopFlangePlateNegative);

                // Splice plate block shear is added only at Location 1. Each plate and sign
                // contributes both an allowable-stress check and a capacity check.
                if (this.Location == 1)
                {
                    checks.AddCapacity(this.ReportTopInnerSplicePlateBlockShearRuptureAllowableStressPos);
                    checks.AddCapacity(this.ReportTopInnerSplicePlateBlockShearRuptureCapacityPos);

                    checks.AddCapacity(this.ReportTopInnerSplicePlateBlockShearRuptureAllowableStressNeg);
                    checks.AddCapacity(this.ReportopInnerSplicePlateBlockShearRuptureCapacityNeg);

                    checks.AddCapacity(this.ReportTopOuterSplicePlateBlockShearRuptureAllowableStressPos);
                    checks.AddCapacity(this.ReportTopOuterSplicePlateBlockShearRuptureCapacityPos);

                    checks.AddCapacity(this.ReportTopOuterSplicePlateBlockShearRuptureAllowableStressNeg);
                    checks.AddCapacity(this.ReportTopOuterSplicePlateBlockShearRuptureCapacityNeg);
                }

                // Flange plate block shear is added at every location, for both failure modes and
                // both moment signs: eight entries in all.
                checks.AddCapacity(this.ReportTopFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos);
                checks.AddCapacity(this.ReportTopFlangePlateBlockShearRuptureCapacityFailureMode1Pos);

                checks.AddCapacity(this.ReportTopFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos);
                checks.AddCapacity(this.ReportTopFlangePlateBlockShearRuptureCapacityFailureMode2Pos);

                checks.AddCapacity(this.ReportTopFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg);
                checks.AddCapacity(this.ReportTopFlangePlateBlockShearRuptureCapacityFailureMode1Neg);

                checks.AddCapacity(this.ReportTopFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg);
                checks.AddCapacity(this.ReportTopFlangePlateBlockShearRuptureCapacityFailureMode2Neg);

                // Slip checks for both signs are added regardless of Location.
                checks.AddCapacity(this.ReportTopGetMaxBoltShearCausingSlipPos);
                checks.AddCapacity(this.ReportTopGetMaxBoltShearCausingSlipNeg);
                // Bearing on the splice plate depends on Location 1, but bearing on the flange
                // plate (added next) does not.
                if (this.Location == 1)
                {
                    checks.AddCapacity(this.ReportBoltSBearingForceOnSplicePlateTopPos);
                    checks.AddCapacity(this.ReportMaxBoltSBearingForceOnSplicePlateTopNeg);
                }
                checks.AddCapacity(this.ReportBoltSBearingForceOnFlangePlateTopPos);
                checks.AddCapacity(this.ReportBoltSBearingForceOnFlangePlateTopNeg);
                // Bolt shear is added only at Location 1. Fatigue on both top plates is added at
                // every location.
                if (this.Location == 1)
                {
                    checks.AddCapacity(this.ReportBoltShearTopPos);
                    checks.AddCapacity(this.ReportBoltShearTopNeg);
                }
                checks.AddCapacity(this.ReportFatigueOnTopOuterPlate);
                checks.AddCapacity(this.ReportFatigueOnTopInnerPlate);
            }
            else
            {
                // The flag selects the top flange checks only.
                AllChecksForLRFD8Optimizatio(checks, true);
            }

            // The validity delegate limits the search to the range from
            // GetMinimumNumberOfBoltColumnsTop to GetMaximumNumberOfBoltColumnsTop, so 2 through
            // 10. For example, TopBoltsCols = 11 makes it return false, and 2 returns true. The
            // getter and setter touch only TopBoltsCols, so TopBoltsCols holds whatever count the
            // optimizer leaves.
            this.m_optimizer.OptimizeNRowBolts(
                update, // update delegate
                delegate () { return this.TopBoltsCols; },
                delegate (int value) { this.TopBoltsCols = value; },
                delegate () { return this.TopBoltsCols >= this.GetMinimumNumberOfBoltColumnsTop() &&
                    this.TopBoltsCols <= this.GetMaximumNumberOfBoltColumnsTop(); },
                checks);
        }

        /// <summary>
        /// This is the upper bound for the top range test. It is a constant and does not depend on
        /// plate width, bolt spacing or loads.
        /// </summary>
        private int GetMaximumNumberOfBoltColumnsTop()
        {
            return 10;
        }

        /// <summary>
        /// This is the lower bound shared by the top range test. The bottom method uses its own
        /// minimum, which is also 2.
        /// </summary>
        private int GetMinimumNumberOfBoltColumnsTop()
        {
            return 2;
        }

        /// <summary>
        /// Builds the check list for the 2020 and later codes. It adds the top flange checks when
        /// bTopFlange is true and the bottom flange checks otherwise.
        /// </summary>
        public void AllChecksForLRFD8Optimizatio(CapacityInfo procedures, bool bTopFlange = true)
        {
            // The top and bottom branches add their checks in the same order. Only the top branch
            // returns early, so the bottom list is built only when bTopFlange is false.
            if (bTopFlange)
            {
                // flange plate failure
                procedures.AddCapacity(this.ReportTopFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8);
                procedures.AddCapacity(this.ReportTopFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8);

                // Bearing on rows.
                procedures.AddCapacity(this.ReportTotalBearResistanceOnTopFlangeLRFD8);
                procedures.AddCapacity(this.ReportTotalBearResistanceOnTopInnerPlatesLRFD8);
                procedures.AddCapacity(this.ReportTotalBearResistanceOnTopOuterPlatesLRFD8);

                // Unlike the legacy lists, which test Location == 1, this branch adds the splice
                // plate checks at Location 2. At any other location the list holds just the five
                // checks above: two block shear and three bearing.
                if (this.Location == 2)
                {
                    // Yielding on gross
                    procedures.AddCapacity(this.ReportYieldingFlexureOnGrossSectionInnerTopPlateLRFD8);
                    procedures.AddCapacity(this.ReportYieldingFlexureOnGrossSectionOuterTopPlateLRFD8);

                    // Fracture on net
                    procedures.AddCapacity(this.ReportYieldingFlexureOnNetSectionInnerTopPlateLRFD8);
                    procedures.AddCapacity(this.ReportYieldingFlexureOnNetSectionOuterTopPlateLRFD8);

                    // Compression yielding is left out only for AASHTO_10_LRFD_2017_9. A Location
                    // 2 top list therefore holds 14 checks, or 12 under that code.
                    if (m_designCode.DesignCode() != AASHTODesignCode.AASHTO_10_LRFD_2017_9)
                    {
                        // Compression
                        procedures.AddCapacity(this.ReportCompressionYieldingFlexureOnGrossSectionInnerTopPlateLRFD8);
                        procedures.AddCapacity(this.ReportCompressionYieldingFlexureOnGrossSectionOuterTopPlateLRFD8);
                    }

                    // Block shear splice plates.
                    procedures.AddCapacity(this.ReportTopInnerSplicePlateBlockShearRuptureCapacityLRFD8);
                    procedures.AddCapacity(this.ReportTopOuterSplicePlateBlockShearRuptureCapacityLRFD8);

                    // Bolt shear.
                    procedures.AddCapacity(this.ReportBoltShearTopLRFD8);
                }
                // Returning here keeps the bottom flange checks out of a top flange list.
                return;
            }

            // Flange plate failure
            procedures.AddCapacity(this.ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8);
            procedures.AddCapacity(this.ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8);

            procedures.AddCapacity(this.ReportTotalBearResistanceOnBottomFlangeLRFD8);
            procedures.AddCapacity(this.ReportTotalBearResistanceOnBottomInnerPlatesLRFD8);
            procedures.AddCapacity(this.ReportTotalBearResistanceOnBottomOuterPlatesLRFD8);

            // The same Location 2 gate applies on the bottom side. Elsewhere the bottom list has
            // five entries; at Location 2 it has 14, or 12 under AASHTO_10_LRFD_2017_9.
            if (this.Location == 2)
            {
                // Yielding
                procedures.AddCapacity(this.ReportYieldingFlexureOnGrossSectionInnerBottomPlateLRFD8);
                procedures.AddCapacity(this.ReportYieldingFlexureOnGrossSectionOuterBottomPlateLRFD8);

                // Fracture on net
                procedures.AddCapacity(this.ReportYieldingFlexureOnNetSectionInnerBottomPlateLRFD8);
                procedures.AddCapacity(this.ReportYieldingFlexureOnNetSectionOuterBottomPlateLRFD8);

                if (m_designCode.DesignCode() != AASHTODesignCode.AASHTO_10_LRFD_2017_9)
                {
                    // Compression
                    procedures.AddCapacity(this.ReportCompressionYieldingFlexureOnGrossSectionInnerBottomPlateLRFD8);
                    procedures.AddCapacity(this.ReportCompressionYieldingFlexureOnGrossSectionOuterBottomPlateLRFD8);
                }
                // Block shear splice plates.
                procedures.AddCapacity(this.ReportBottomInnerSplicePlateBlockShearRuptureCapacityLRFD8);
                procedures.AddCapacity(this.ReportBottomOuterSplicePlateBlockShearRuptureCapacityLRFD8);

                // Bolt shear.
                procedures.AddCapacity(this.ReportBoltShearBottomLRFD8);

            }
        }

        /// <summary>
        /// This follows the same flow as OptimizeTopBoltColumns, except that no legacy bottom check
        /// depends on Location. Every entry below is added whatever the location, and the count may
        /// range up to 20 instead of 10.
        /// </summary>
        public void OptimizeBottomBoltColumns(UpdateDataDelegate update)
        {
            CapacityInfo checks = new CapacityInfo();
            checks.Reset();
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                // The bottom count rule is added unconditionally, whereas the top one is added
                // only at Location 1.
                checks.AddCheckInteger(this.CheckNumberOfBoltColumnsBottom);
                checks.AddCapacity(this.ReportYieldingFlexureOnGrossSectionInnerBottomPlatePositive);
                checks.AddCapacity(this.ReportYieldingFlexureOnGrossSectionInnerBottomPlateNegative);
                checks.AddCapacity(this.ReportYieldingFlexureOnGrossSectionOuterBottomPlatePositive);
                checks.AddCapacity(this.ReportYieldingFlexureOnGrossSectionOuterBottomPlateNegative);
                checks.AddCapacity(this.ReportCompressionYieldingFlexureOnGrossSectionInnerBottomPlatePositive);
                checks.AddCapacity(this.ReportCompressionYieldingFlexureOnGrossSectionInnerBottomPlateNegative);
                checks.AddCapacity(this.ReportCompressionYieldingFlexureOnGrossSectionOuterBottomPlatePositive);
                checks.AddCapacity(this.ReportCompressionYieldingFlexureOnGrossSectionOuterBottomPlateNegative);
                checks.AddCapacity(this.ReportYieldingFlexureOnNetSectionInnerBottomPlatePos);
                checks.AddCapacity(this.ReportYieldingFlexureOnNetSectionInnerBottomPlatePositive);
                checks.AddCapacity(this.ReportYieldingFlexureOnNetSectionInnerBottomPlateNeg);
                checks.AddCapacity(this.ReportYieldingFlexureOnNetSectionInnerBottomPlateNegative);
                checks.AddCapacity(this.ReportYieldingFlexureOnNetSectionOuterBottomPlatePos);
                checks.AddCapacity(this.ReportYieldingFlexureOnNetSectionOuterBottomPlatePositive);
                checks.AddCapacity(this.ReportYieldingFlexureOnNetSectionOuterBottomPlateNeg);
                checks.AddCapacity(this.ReportYieldingFlexureOnNetSectionOuterBottomPlateNegative);
                checks.AddCapacity(this.ReportYieldingFlexureOnNetSectionBottomFlangePlatePositive);
                checks.AddCapacity(this.ReportYieldingFlexureOnNetSectionBottomFlangePlateNegative);

                checks.AddCapacity(this.ReportBottomInnerSplicePlateBlockShearRuptureAllowableStressPos);
                checks.AddCapacity(this.ReportBottomInnerSplicePlateBlockShearRuptureCapacityPos);

                checks.AddCapacity(this.ReportBottomInnerSplicePlateBlockShearRuptureAllowableStressNeg);
                checks.AddCapacity(this.ReportBottomInnerSplicePlateBlockShearRuptureCapacityNeg);

                checks.AddCapacity(this.ReportBottomOuterSplicePlateBlockShearRuptureAllowableStressPos);
                checks.AddCapacity(this.ReportBottomOuterSplicePlateBlockShearRuptureCapacityPos);

                checks.AddCapacity(this.ReportBottomOuterSplicePlateBlockShearRuptureAllowableStressNeg);
                checks.AddCapacity(this.ReportBottomOuterSplicePlateBlockShearRuptureCapacityNeg);

                checks.AddCapacity(this.ReportBottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos);
                checks.AddCapacity(this.ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode1Pos);

                checks.AddCapacity(this.ReportBottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos);
                checks.AddCapacity(this.ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode2Pos);

                checks.AddCapacity(this.ReportBottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg );
                checks.AddCapacity(this.ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode1Neg);

                checks.AddCapacity(this.ReportBottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg );
                checks.AddCapacity(this.ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode2Neg );


                // Slip, bearing on splice and flange plates, bolt shear and fatigue follow, each
                // for both signs where the report exists per sign.
                checks.AddCapacity(this.ReportBottomGetMaxBoltShearCausingSlipPos);
                checks.AddCapacity(this.ReportBottomGetMaxBoltShearCausingSlipNeg);

                checks.AddCapacity(this.ReportBoltSBearingForceOnSplicePlateBottomPos);
                checks.AddCapacity(this.ReportBoltSBearingForceOnFlangePlateBottomPos);

                checks.AddCapacity(this.ReportBoltSBearingForceOnSplicePlateBottomNeg);
                checks.AddCapacity(this.ReportBoltSBearingForceOnFlangePlateBottomNeg);


                checks.AddCapacity(this.ReportBoltShearBottomPos);
                checks.AddCapacity(this.ReportBoltShearBottomNeg);
                checks.AddCapacity(this.ReportFatigueOnBottomOuterPlate);
                checks.AddCapacity(this.ReportFatigueOnBottomInnerPlate);
            }
            else
            {
                // Passing false yields the bottom flange list built in
                // AllChecksForLRFD8Optimizatio.
                AllChecksForLRFD8Optimizatio(checks, false);
            }

            // The range delegate accepts 2 through 20 bottom columns. For example, BottomBoltsCols
            // = 20 passes and 21 fails. The setter writes only BottomBoltsCols, leaving the top
            // count untouched.
            this.m_optimizer.OptimizeNRowBolts(
                update, // update delegate
                delegate () { return this.BottomBoltsCols; },
                delegate (int value) { this.BottomBoltsCols = value; },
                delegate () {
                    return this.BottomBoltsCols >= this.GetMinimumNumberOfBoltColumnsBottom() &&
                    this.BottomBoltsCols <= this.GetMaximumNumberOfBoltColumnsBottom();
                },
                checks);
        }

        /// <summary>
        /// This is the lower bound for the bottom range test. It has the same value as the top
        /// minimum but is kept as a separate method.
        /// </summary>
        private int GetMinimumNumberOfBoltColumnsBottom()
        {
            return 2;
        }

        /// <summary>
        /// This is the upper bound for the bottom range test. At 20, it is twice the top limit of
        /// 10.
        /// </summary>
        private int GetMaximumNumberOfBoltColumnsBottom()
        {
            return 20;
        }

        /// <summary>
        /// When m_loads is null, the method returns without building a template, so no report
        /// output is produced.
        /// </summary>
        public void Report()
        {
            if (this.m_loads == null)
            {
                return;
            }

            // The template receives the designer, this object as the IDesignReport source, a new
            // nomenclature and the load DataTable. The table is read from m_loads, which is why
            // the null test above comes first.
            DesignTemplate template = new DesignTemplate(
                this.m_designer,
                this,
                new EquationNomenclature(),
                m_loads.DataTable);

            template.Report();
        }

        /// <summary>
        /// Geometry and service design forces are reported only at Location 1. Geometry checks come
        /// first, then the service forces.
        /// </summary>
        public void ReportGeometry()
        {
            if (this.Location != 1) return;
            this.ReportGeometryChecks();
            this.ReportCalculateServiceDesignForcesLRFD8();
        }

        /// <summary>
        /// Capacity reporting is limited to the connector capacities.
        /// </summary>
        public void ReportCapacities()
        {
            this.ReportConnectorCapacities();
        }

        /// <summary>
        /// This adds no warnings, so nothing from this design is collected here.
        /// </summary>
        public void CollectWarnings()
        {
        }

        /// <summary>
        /// This adds no notes.
        /// </summary>
        public void CollectNotes()
        {
        }


        #region Private structures
        /// <summary>
        /// This is a row type for a report table of girder section values. The DataTableColumn
        /// attributes give each property's column index from 0 to 5.
        /// </summary>
        private struct GirderProperties
        {
            private string mDescription;
            private double mSteelOnly;
            private double mSteelAndRebar;
            private double mCompN;
            private double mComp3N;
            private double mSteelAndRebar3N;

            /// <summary>
            /// The constructor takes steelAndRebar3N last, but its column index is 3, ahead of
            /// CompN (4) and Comp3N (5). Pass values in constructor order, not column order.
            /// </summary>
            public GirderProperties(string descr, double steelOnly, double steelAndRebar, double compN, double comp3N, double steelAndRebar3N)
            {
                this.mDescription = descr;
                this.mSteelOnly = steelOnly;
                this.mSteelAndRebar = steelAndRebar;
                this.mCompN = compN;
                this.mComp3N = comp3N;
                this.mSteelAndRebar3N = steelAndRebar3N;
            }

            /// <summary>
            /// Column 0 is the only column whose attribute names a resource entry with
            /// AASHTOStrings as its type. The other columns give a literal header and
            /// typeof(double).
            /// </summary>
            [DataTableColumn(0, "REPORT_SCR_00000323", typeof(AASHTOStrings))]
            public string Description
            {
                get { return this.mDescription; }
                set { this.mDescription = value; }
            }

            [DataTableColumn(1, "Steel", typeof(double))]
            public double SteelOnly
            {
                get { return this.mSteelOnly; }
                set { this.mSteelOnly = value; }
            }

            [DataTableColumn(2, "Steel+Rebar n", typeof(double))]
            public double SteelAndRebar
            {
                get { return this.mSteelAndRebar; }
                set { this.mSteelAndRebar = value; }
            }
            [DataTableColumn(3, "Steel+Rebar 3n", typeof(double))]
            public double SteelAndRebar3N
            {
                get { return this.mSteelAndRebar3N; }
                set { this.mSteelAndRebar3N = value; }
            }

            [DataTableColumn(4, "Comp n", typeof(double))]
            public double CompN
            {
                get { return this.mCompN; }
                set { this.mCompN = value; }
            }

            [DataTableColumn(5, "Comp 3n", typeof(double))]
            public double Comp3N
            {
                get { return this.mComp3N; }
                set { this.mComp3N = value; }
            }
        }


        private partial struct StrengthLoadDetailsLRFD8
        {
            /// <summary>
            /// These are per-load LRFD8 strength fields. Many come in Top/Bottom (or Top/Bot) pairs
            /// or _pos/_neg pairs, and several pairs have an unsuffixed field beside them.
            /// </summary>
            private int mLoadID;
            private string mDescription;
            private double mDistAPos;
            private double mDistANeg;
            private double mAeTop;
            private double mAeBottom;
            private double mPfyTop;
            private double mPfyBottom;
            private double mPfy;
            private double mMu_pos;
            private double mMu_neg;
            private double mMf_pos;
            private double mMf_neg;
            /// <summary>
            /// The Rn and Rr bolt shear resistances are each stored three ways: top, bottom and
            /// unsuffixed.
            /// </summary>
            private double mRn_BoltShearResistanceTop;
            private double mRn_BoltShearResistanceBottom;
            private double mRn_BoltShearResistance;
            private double mRr_BoltShearResistanceTop;
            private double mRr_BoltShearResistanceBottom;
            private double mRr_BoltShearResistance;
            private double mMw_pos;
            private double mMw_neg;
            private double mAw_pos;
            private double mAw_neg;
            private double mHw_pos;
            private double mHw_neg;
            private double mHw_max;
            private double mTInner;
            private double mTOuter;
            private double mTInnerTop;
            private double mTOuterTop;
            private double mTInnerBot;
            private double mTOuterBot;
            private double mFyfTop;
            private double mFyfBot;

            /// <summary>
            /// Totals of Rr bolt shear are kept apart from the per-bolt Rr values, for each flange.
            /// </summary>
            private double mTotalRr_BoltShearResistanceTop;

            private double mTotalRr_BoltShearResistanceBottom;
        }


        #endregion

        #region Public properties
        /// <summary>
        /// Location is read-only here and comes from m_location. It decides which checks enter the
        /// optimization lists and whether ReportGeometry writes anything.
        /// </summary>
        public int Location
        {
            get { return this.m_location; }
        }

        public bool IsLeftPlate { get; set; }

        public double TopOuterPlateThickness { get; set; }
        public double TopInnerPlateThickness { get; set; }
        public double BottomOuterPlateThickness { get; set; }
        public double BottomInnerPlateThickness { get; set; }

        /// <summary>
        /// OptimizeTopBoltColumns both reads and assigns TopBoltsCols through its delegates. The
        /// value set before optimizing is what the getter first returns, and the optimizer's result
        /// replaces it.
        /// </summary>
        public int TopBoltsCols { get; set; }
        public int TopBoltsRows { get; set; }

        /// <summary>
        /// OptimizeBottomBoltColumns reads and assigns BottomBoltsCols in the same way. The bottom
        /// range is 2 to 20.
        /// </summary>
        public int BottomBoltsCols { get; set; }

        public int BottomBoltsRows { get; set; }

        public double TopFlangePlateTotalLength { get; set; }
        public double BottomFlangePlateTotalLength { get; set; }

        public FlangePlateDesignInfo TopPlate
        {
            get { return this.m_TopFlangePlate; }
        }

        public FlangePlateDesignInfo BottomPlate
        {
            get { return this.m_bottomFlangePlate; }
        }

        public BoltGroupDesignInfo TopBolts
        {
            get { return this.m_TopBolts; }
        }

        public BoltGroupDesignInfo BottomBolts
        {
            get { return this.m_BottomBolts; }
        }

        /// <summary>
        /// LeftBeam always returns m_member and RightBeam returns m_memberOpposite. IsLeftPlate
        /// does not switch them.
        /// </summary>
        public MemberDesignInfo LeftBeam
        {
            get { return this.m_member; }
        }

        public MemberDesignInfo RightBeam
        {
            get { return this.m_memberOpposite; }
        }
        /// <summary>
        /// The filler plate thicknesses and widths are read-only views of fields. Each OS variant
        /// reads its own field, so the two sets of values are independent.
        /// </summary>
        public double TopOuterFillerPlateThickness
        {
            get { return this.m_topOuterFillerPlateThickness; }
        }

        public double TopInnerFillerPlateThickness
        {
            get { return this.m_topInnerFillerPlateThickness; }
        }

        public double BottomOuterFillerPlateThickness
        {
            get { return this.m_bottomOuterFillerPlateThickness; }
        }

        public double BottomInnerFillerPlateThickness
        {
            get { return m_bottomInnerFillerPlateThickness; }
        }

        public double TopOuterFillerPlateThicknessOS
        {
            get { return this.m_topOuterFillerPlateThicknessOS; }
        }

        public double TopInnerFillerPlateThicknessOS
        {
            get { return m_topInnerFillerPlateThicknessOS; }
        }

        public double BottomOuterFillerPlateThicknessOS
        {
            get { return this.m_bottomOuterFillerPlateThicknessOS; }
        }

        public double BottomInnerFillerPlateThicknessOS
        {
            get { return m_bottomInnerFillerPlateThicknessOS; }
        }

        public double TopOuterFillerPlateWidth
        {
            get { return this.m_topOuterFillerPlateWidth; }
        }

        public double TopInnerFillerPlateWidth
        {
            get { return this.m_topInnerFillerPlateWidth; }
        }

        public double BottomInnerFillerPlateWidth
        {
            get { return this.m_bottomInnerFillerPlateWidth; }
        }

        public double BottomOuterFillerPlateWidth
        {
            get { return this.m_bottomOuterFillerPlateWidth; }
        }

        public double TopOuterFillerPlateWidthOS
        {
            get { return this.m_topOuterFillerPlateWidthOS; }
        }

        public double TopInnerFillerPlateWidthOS
        {
            get { return m_topInnerFillerPlateWidthOS; }
        }

        public double BottomInnerFillerPlateWidthOS
        {
            get { return m_bottomInnerFillerPlateWidthOS; }
        }

        public double BottomOuterFillerPlateWidthOS
        {
            get { return this.m_bottomOuterFillerPlateWidthOS; }
        }

        public SpliceGirderAlignment BeamToBeamConnectionPosition
        {
            get { return this.m_connectionPosition; }
        }


        /// <summary>
        /// The alpha factors are fetched from m_loads on every read and not cached. Report tests
        /// m_loads for null, but these getters do not, so read them only after loads are assigned.
        /// </summary>
        public double YieldStressReductionFactorTopPos
        {
            get
            {
                return this.m_loads.AlphaTopPos();
            }
        }


        public double YieldStressReductionFactorBottomPos
        {
            get
            {
                return this.m_loads.AlphaBottomPos();
            }
        }


        public double YieldStressReductionFactorTopNeg
        {
            get
            {
                return this.m_loads.AlphaTopNeg();
            }
        }

        public double YieldStressReductionFactorBottomNeg
        {
            get
            {
                return this.m_loads.AlphaBottomNeg();
            }
        }


        /// <summary>
        /// The splice plate length and widths are plain settable values, stored separately for the
        /// top and bottom flanges.
        /// </summary>
        public double TopSplicePlateLength { get; set; }
        public double TopOuterSplicePlateWidth { get; set; }
        public double TopInnerSplicePlateWidth { get; set; }

        public double BottomSplicePlateLength { get; set; }
        public double BottomOuterSplicePlateWidth { get; set; }
        public double BottomInnerSplicePlateWidth { get; set; }

        /// <summary>
        /// The optimize methods take their update delegate as a parameter. They do not read this
        /// property.
        /// </summary>
        public UpdateDataDelegate OnUpdateData { get; set; }
        #endregion
    }
}
