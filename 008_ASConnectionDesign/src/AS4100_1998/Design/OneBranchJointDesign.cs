/*
 * Designs one branch welded to a tubular chord. It picks that branch's axial force and moments out
 * of six load slots according to its orientation, and builds per-load-case chord and branch loads.
 * Those loads go to an axial truss joint design, and also to a separate moment design when some
 * load case has branch moments and no vertical joint load. Report checks joint equilibrium, runs
 * the sub-designs' reports and the optional plate reinforcement geometry checks, and then reports
 * the combined interaction and weld ratios against a limit of 1.0. The sub-designs receive a
 * reinforcement plate only inside Report, so AssignReinforcementInfo has to be called before
 * Report.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;

using SteelFrameConnectionElements.TrussConnectionLoadsClassification;
using SteelFrameConnectionElements;

using MathExtensions;

using Bentley.Structural.Units;

using ASConnectionDesign.Loads;
using ASConnectionDesign.Design;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.LanguageStrings;
using ASConnectionDesign.AS4100_1998.Design.TubularChordBranches;

namespace ASConnectionDesign.AS4100_1998.Design
{
    /// <summary>
    /// Design a connection with one branch.
    /// </summary>
    /// <remarks>This class is a subcomponent of another class.</remarks>
    class OneBranchJointDesign
    {
        /// <summary>
        /// Every field is stored before any sub-design is built, because CreateOneBranchLoads,
        /// IsXJoint, LocationDescriptorForReport and ConsiderMomentConnection all read m_designer,
        /// m_loads and m_branchOrientation. An orientation outside the six mapped values throws
        /// ArgumentException while the loads are being built.
        /// </summary>
        public OneBranchJointDesign(
            ConnectionDesigner designer,
            DesignCodeAS designCode,
            TrussDesignLoadsAS loads,
            TubularMemberDesignInfo chord,
            TubularMemberDesignInfo branch,
            BranchOrientation branchOrientation,
            TubularWeldDesignInfo weld,
            string branchNumber)
        {
            m_designer = designer;
            m_designCode = designCode;
            m_loads = loads;
            m_chord = chord;
            m_branch = branch;
            m_branchOrientation = branchOrientation;
            m_weld = weld;
            m_branchNumber = branchNumber;

            // The joint type is chosen once, here, from the vertical joint load. It decides both
            // which load builder runs and the report location descriptor passed in.
            m_designerTruss = new TubularYTXJointDesign(
                m_designer, m_designCode, CreateOneBranchLoads(), IsXJoint(), false,
                m_chord, m_branch, m_weld, LocationDescriptorForReport(), m_branchNumber);

            // When no load case qualifies as a moment connection, m_designerMoment stays null.
            // Later code either repeats this test or checks for null before using it.
            if (ConsiderMomentConnection() == true)
            {
                m_designerMoment = new TubularYTXJointMomentDesign(
                    m_designer, m_designCode, MomentLoads(), IsXJoint(),
                    m_chord, m_branch, m_weld, (int)CheckLoadsDisplay.BranchNumber, m_branchNumber);
            }
        }

        #region V.2 Add steel truss connection metal plate reinforcement

        /// <summary>
        /// When the chord is reinforced with plate.
        /// </summary>
        public void AssignReinforcementInfo(TubularReinforcementPlateDesignInfo reinforcementInfo)
        {
            // The plate is only recorded here. Report hands it to the truss and moment designs,
            // and the flag gates the plate geometry checks that read m_reinforcement.
            m_reinforcedChord = true;
            m_reinforcement = reinforcementInfo;
        }

        #endregion

        #region V. Run the structural code and report

        /// <summary>
        /// Report heading, summary data, nomenclature and optimization values.
        /// </summary>
        public void Report()
        {
            List<string> notes;
            // A joint that is out of equilibrium does not stop the design. A warning note and the
            // per-case notes are reported, and the checks below still run.
            if (!JointInEquilibrium(out notes))
            {
                m_designer.AddWarningAsNote((int)LanguageDescriptor.LoadsNotInEquilibrium);
                ReportLoadsEquilibriumWarning(notes);
            }

            // Define reinforcement before Truss because the weld capacity uses curved table.
            if (m_reinforcedChord == true)
                m_designerTruss.AssignReinforcementInfo(m_reinforcement);

            m_designerTruss.Report();

            if (ConsiderMomentConnection() == true)
            {
                // The moment design receives the same plate as the truss design above, before it
                // reports.
                if (m_reinforcedChord == true)
                    m_designerMoment.AssignReinforcementInfo(m_reinforcement);

                m_designerMoment.Report();
            }

            if (m_reinforcedChord == true)
                ReportChordReinforcementChecks();

            // The ratio methods are passed as delegates, so they are evaluated when the
            // interaction capacities are reported rather than at this call.
            ReportInteraction(GetTrussRatio, GetTotalRatio, GetTotalWeldRatio);

            m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);

            var equations = new EquationNomenclature();
            m_designer.ReportEquationNomenclature(equations);
            m_designer.ReportOtherReferences(LanguageReport.OtherReferences, equations);
        }

        #endregion
        #region VI. Optimization

        /// <summary>
        /// Fill procedures for welds' optimization.
        /// </summary>
        /// <param name="procedures">List to add procedures.</param>
        public void FillCapacitiesForWeldsOptimization(CapacityInfo procedures)
        {
            // The sub-designs add their own weld capacities to the same procedures object.
            m_designerTruss.FillCapacitiesForWeldsOptimization(procedures);

            if (ConsiderMomentConnection() == true)
                m_designerMoment.FillCapacitiesForWeldsOptimization(procedures);

            // ReportInteraction has to run before AddCapacity. It stores the weld ratio delegate
            // in m_weldInteractionRatio, and ReportBranch1TotalWeldInteraction reads that field.
            ReportInteraction(GetTrussRatio, GetTotalRatio, GetTotalWeldRatio);

            procedures.AddCapacity(ReportBranch1TotalWeldInteraction);
        }

        /// <summary>
        /// Weld size used by the truss and moment designs.
        /// </summary>
        public double WeldSize
        {
            get
            {
                // The getter reads the truss design first and then the moment design. It falls
                // back to the code minimum fillet size for the chord thickness only when neither
                // design exists.
                if (m_designerTruss != null)
                    return m_designerTruss.WeldSize;

                if (m_designerMoment != null)
                    return m_designerMoment.WeldSize;

                return m_designCode.MinimumFilletWeldSize(m_chord.Thickness);
            }
            set
            {
                // The truss design always takes the new size. The moment design takes it under the
                // same test that decided whether it was created.
                m_designerTruss.WeldSize = value;

                if (ConsiderMomentConnection() == true)
                    m_designerMoment.WeldSize = value;
            }
        }

        #endregion

        #region Private methods and properties

        #region Design

        private readonly ConnectionDesigner m_designer;
        private readonly DesignCodeAS m_designCode;
        private readonly TrussDesignLoadsAS m_loads;

        /// <summary>
        /// m_chord is the member the branch lands on; its thickness, clear width, depth and
        /// round/rectangular shape drive the weld fallback and plate checks.
        /// </summary>
        private readonly TubularMemberDesignInfo m_chord, m_branch;
        private readonly BranchOrientation m_branchOrientation;
        private readonly TubularWeldDesignInfo m_weld;

        private readonly string m_branchNumber;

        /// <summary>
        /// m_designerTruss is created in the constructor for every joint; m_designerMoment only
        /// when moments are considered.
        /// </summary>
        private TubularYTXJointDesign m_designerTruss;
        private TubularYTXJointMomentDesign m_designerMoment;

        /// <summary>
        /// m_reinforcedChord is set only by AssignReinforcementInfo; m_reinforcement is non-null
        /// whenever the flag is true unless a null plate was assigned.
        /// </summary>
        private bool m_reinforcedChord;
        private TubularReinforcementPlateDesignInfo m_reinforcement;

        private List<ConnectionType> m_classification = new List<ConnectionType>();

        #endregion

        #region Loads

        /// <summary>
        /// Math.Min clamps tension to zero. For example, an axial force of -120 stays -120, while
        /// +80 gives 0.0, so a chord side in tension adds no compression.
        /// </summary>
        private double GetLargerLeftChordCompressionForce()
        // Compression forces are negative.
        // If the largest compression value is on the left, the internal chord compression
        // must be obtained from the left part of the chord (on the branch side).
        {
            return Math.Min(m_loads.ChordLeftAxial, 0.0);
        }

        /// <summary>
        /// This is the same clamp as on the left side. A right axial force of -50 returns -50, and
        /// +30 returns 0.0.
        /// </summary>
        private double GetLargerRightChordCompressionForce()
        // Compression forces are negative.
        // If the largest compression value is on the right, the internal chord compression
        // must be obtained from the right part of the chord (on the branch side).
        {
            return Math.Min(m_loads.ChordRightAxial, 0.0);
        }

        #region Axial moments

        /// <summary>
        /// The method returns the moment from the side whose axial force is near zero, or
        /// algebraically larger, which means less compressive. For example, with left -100 and
        /// right -40 the right side wins, so ChordRightMoment is returned. The first test is
        /// checked before the second, so a left side near zero always selects the right moment.
        /// When both axials are non-zero and neither compares greater, the method returns 0.0.
        /// </summary>
        private double GetChordMomentOnTheLowestCompressionSide()
        // Used to check type of joint connection, not the global loads direction.
        // To define orientation on the non-axial chord moment for classification.
        {
            if (MathEx.IsLessThan(
                    Math.Abs(m_loads.ChordLeftAxial), DesignCodeAS.ToleranceForForces()) == true ||
                MathEx.IsGreaterThan(
                    m_loads.ChordRightAxial, m_loads.ChordLeftAxial) == true)
            {
                return m_loads.ChordRightMoment;
            }

            if (MathEx.IsLessThan(
                    Math.Abs(m_loads.ChordRightAxial), DesignCodeAS.ToleranceForForces()) == true ||
                MathEx.IsGreaterThan(
                    m_loads.ChordLeftAxial, m_loads.ChordRightAxial) == true)
            {
                return m_loads.ChordLeftMoment;
            }

            return 0.0;
        }

        private double GetChordMomentOnTheConnectionLocation(
            double leftMoment, double rightMoment, BranchOrientation orientation)
        // Used to check type of joint connection, not the global loads direction.
        {
            // The branch orientation is mapped to a chord face first. The chord moment at that
            // face is then derived from the left and right end moments.
            ConnectionFaceLocation location = LoadCalcs.FaceLocation(orientation);

            return LoadCalcs.ChordMomentAtTheConnectionLocation(
                leftMoment, rightMoment, location);
        }

        #endregion

        #endregion

        #region Truss loads creation

        private TrussSingleBranchLoadsAS CreateYTLoads()
        {
            // One entry is assigned per load-cursor index. Each one is tagged with the cursor's
            // CurrentID, so the sub-design can look up the values case by case.
            var loads = new TrussSingleBranchLoadsAS(m_designer.LoadsCursor);

            for (int i = 0; i < m_designer.LoadsCursor.Count; i++)
            {
                m_designer.ExecuteMethodAt(
                    () =>
                    {
                        double leftCompression = GetLargerLeftChordCompressionForce();
                        double rightCompression = GetLargerRightChordCompressionForce();
                        // The more compressive side governs. With left -120 and right -50,
                        // compression is -120; with both sides in tension it is 0.0.
                        double compression =
                            Math.Min(leftCompression, rightCompression);

                        // This is the algebraic maximum of the two chord shears, not the maximum
                        // of their absolute values.
                        double shear = Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear);

                        loads.Assign(
                            m_designer.LoadsCursor.CurrentID, m_loads.Description, compression, shear,
                            GetChordMomentOnTheConnectionLocation(
                                m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branchOrientation),
                            GetBranchAxial(), m_loads.LoadType);
                    },
                    i);
            }

            return loads;
        }

        private TrussSingleBranchLoadsAS CreateXLoads()
        {
            // X joints are built with the same per-case quantities as Y/T joints: the governing
            // chord compression, the larger chord shear, the chord moment at the branch face and
            // the branch axial force.
            var loads = new TrussSingleBranchLoadsAS(m_designer.LoadsCursor);

            for (int i = 0; i < m_designer.LoadsCursor.Count; i++)
            {
                m_designer.ExecuteMethodAt(
                    () =>
                    {
                        double leftCompression = GetLargerLeftChordCompressionForce();
                        double rightCompression = GetLargerRightChordCompressionForce();
                        double compression =
                            Math.Min(leftCompression, rightCompression);

                        double shear = Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear);

                        loads.Assign(
                            m_designer.LoadsCursor.CurrentID, m_loads.Description, compression, shear,
                            GetChordMomentOnTheConnectionLocation(
                                m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branchOrientation),
                            GetBranchAxial(), m_loads.LoadType);
                    },
                    i);
            }

            return loads;
        }

        private TrussSingleBranchLoadsAS CreateOneBranchLoads()
        {
            // A joint with no vertical joint load is built as a Y/T joint; otherwise it is built
            // as an X joint.
            if (IsXJoint() == false)
                return CreateYTLoads();

            return CreateXLoads();
        }

        #endregion

        #region Truss and moment connection creation

        private bool ConsiderMomentConnection()
        {
            // The result is true when at least one load case has a zero vertical joint load and a
            // non-zero in-plane or out-of-plane branch moment. For example, case 1 might have a
            // vertical load of 10 and case 2 zero vertical load with an in-plane moment of 5. Case
            // 2 sets uniqueMoment, so the method returns true.
            bool hasMoments = false;
            bool uniqueMoment = false;

            // Consider as moment connection when there are other moments.
            for (int i = 0; i < m_designer.LoadsCursor.Count; i++)
            {
                m_designer.ExecuteMethodAt(
                    () =>
                    {
                        // Any non-zero vertical joint load in a case cancels the moments for that
                        // case, whatever the branch moments are.
                        if (ClassifierExtensions.IsZeroForce(m_loads.JointLoadVert) == false)
                            hasMoments = false;
                        else
                        {
                            bool hasBranchInPlaneMoment = ClassifierExtensions.IsZeroMoment(GetBranchInPlaneMoment()) == false;
                            bool hasOutOfPlaneMoment = ClassifierExtensions.IsZeroMoment(GetBranchOutOfPlaneMoment()) == false;

                            hasMoments = hasBranchInPlaneMoment || hasOutOfPlaneMoment;
                        }

                        if (hasMoments == true)
                            uniqueMoment = true;
                    },
                    i);
            }

            // uniqueMoment remembers a qualifying case even when a later case resets hasMoments to
            // false.
            if (uniqueMoment == true)
                return true;

            return hasMoments;
        }

        #region Moment joint design

        private YTXMomentJointLoadsAS MomentLoads()
        {
            // These per-case loads add the branch in-plane and out-of-plane moments to the
            // compression, chord moment and branch axial values used by the truss loads. They
            // leave out the chord shear.
            var loads = new YTXMomentJointLoadsAS(m_designer.LoadsCursor);

            for (int i = 0; i < m_designer.LoadsCursor.Count; i++)
            {
                m_designer.ExecuteMethodAt(
                    () =>
                    {
                        double leftCompression = GetLargerLeftChordCompressionForce();
                        double rightCompression = GetLargerRightChordCompressionForce();
                        double compression = Math.Min(leftCompression, rightCompression);

                        loads.Assign(
                            m_designer.LoadsCursor.CurrentID, m_loads.Description, compression,
                                GetChordMomentOnTheConnectionLocation(
                                    m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branchOrientation),
                                GetBranchAxial(), GetBranchInPlaneMoment(), GetBranchOutOfPlaneMoment(),
                                m_loads.LoadType);
                    },
                    i);
            }

            return loads;
        }

        #region Branch axial

        private double GetBranchAxial()
        {
            // The six orientations map, counter-clockwise from TopRight, onto branch slots 1 to 6
            // in the load set. For example, Bottom reads Branch5Axial.
            switch (m_branchOrientation)
            {
                case BranchOrientation.TopRight:
                    return m_loads.Branch1Axial;
                case BranchOrientation.Top:
                    return m_loads.Branch2Axial;
                case BranchOrientation.TopLeft:
                    return m_loads.Branch3Axial;
                case BranchOrientation.BottomLeft:
                    return m_loads.Branch4Axial;
                case BranchOrientation.Bottom:
                    return m_loads.Branch5Axial;
                case BranchOrientation.BottomRight:
                    return m_loads.Branch6Axial;
                default:
                    // Any other orientation has no load slot. The exception is thrown from inside
                    // the load-building callbacks, including those run by the constructor.
                    throw new ArgumentException();
            }
        }

        #endregion

        #region Moments

        private double GetBranchInPlaneMoment()
        {
            // This uses the same orientation-to-slot mapping as GetBranchAxial, reading the
            // in-plane moments.
            switch (m_branchOrientation)
            {
                case BranchOrientation.TopRight:
                    return m_loads.Branch1InPlaneMoment;
                case BranchOrientation.Top:
                    return m_loads.Branch2InPlaneMoment;
                case BranchOrientation.TopLeft:
                    return m_loads.Branch3InPlaneMoment;
                case BranchOrientation.BottomLeft:
                    return m_loads.Branch4InPlaneMoment;
                case BranchOrientation.Bottom:
                    return m_loads.Branch5InPlaneMoment;
                case BranchOrientation.BottomRight:
                    return m_loads.Branch6InPlaneMoment;
                default:
                    throw new ArgumentException();
            }
        }

        private double GetBranchOutOfPlaneMoment()
        {
            // This uses the same orientation-to-slot mapping as GetBranchAxial, reading the
            // out-of-plane moments.
            switch (m_branchOrientation)
            {
                case BranchOrientation.TopRight:
                    return m_loads.Branch1OutOfPlaneMoment;
                case BranchOrientation.Top:
                    return m_loads.Branch2OutOfPlaneMoment;
                case BranchOrientation.TopLeft:
                    return m_loads.Branch3OutOfPlaneMoment;
                case BranchOrientation.BottomLeft:
                    return m_loads.Branch4OutOfPlaneMoment;
                case BranchOrientation.Bottom:
                    return m_loads.Branch5OutOfPlaneMoment;
                case BranchOrientation.BottomRight:
                    return m_loads.Branch6OutOfPlaneMoment;
                default:
                    throw new ArgumentException();
            }
        }
        #endregion
        #endregion

        #endregion

        #region Report

        #region Connection type

        private double GetJointLoad()
        {
            double load = 0.0;

            // The value is captured through the closure because ExecuteMethod takes an action and
            // returns nothing.
            m_designer.ExecuteMethod(() => { load = m_loads.JointLoadVert; });

            return load;
        }

        private bool IsXJoint()
        {
            // A vertical joint load whose magnitude exceeds the force tolerance makes the joint an
            // X joint; the sign does not matter. For example, -8 and +8 both give true when the
            // tolerance is below 8.
            return MathEx.IsGreaterThan(Math.Abs(GetJointLoad()), DesignCodeAS.ToleranceForForces());
        }

        private int LocationDescriptorForReport()
        {
            // The descriptor only selects how the truss design labels its load location in the
            // report.
            if (IsXJoint() == true)
                return (int)CheckLoadsDisplay.BranchX;

            return (int)CheckLoadsDisplay.BranchY;
        }

        #endregion

        private double? GetInteractionMaxValue()
        {
            // The interaction ratios are reported against a fixed limit of 1.0.
            return 1.0;
        }

        #region Check chord with plate reinforcement

        private bool IsBranchWiderThanReinforcingFlangePlate()
        {
            // For example, a branch 150 wide on a plate 140 wide gives 10, which is true when the
            // length tolerance is smaller. In that case the flange plate length check is skipped.
            return m_branch.SectionWidth - m_reinforcement.Width > DesignTolerances.Length;
        }

        private SmallDimensionCheckConstrains CheckReinforcingFlangePlateLength()
        {
            // Round chords get no rectangular plate constraint, so null is returned instead of a
            // minimum.
            if (m_chord.IsRoundSection == true)
                return null;

            // The minimum flange plate length comes from the design code using the branch depth,
            // slope, plate width and branch width.
            return new SmallDimensionCheckConstrains(
                Value: m_reinforcement.Length,
                MinValue: m_designCode.ReinforcingPlateMinimumLength_TYX_flange(
                    m_branch.SectionDepth, m_branch.SlopeAngle,
                    m_reinforcement.Width, m_branch.SectionWidth));
        }

        private SmallDimensionCheckConstrains CheckReinforcingSidePlateLength()
        {
            if (m_chord.IsRoundSection == true)
                return null;

            return new SmallDimensionCheckConstrains(
                Value: m_reinforcement.Length,
                MinValue: m_designCode.ReinforcingPlateMinimumLength_TYX_side(
                    m_branch.SectionDepth, m_branch.SlopeAngle));
        }

        private SmallDimensionCheckConstrains CheckReinforcingFlangePlateWidth()
        {
            if (m_chord.IsRoundSection == true)
                return null;

            // The flange plate must be at least as wide as the chord's clear width.
            return new SmallDimensionCheckConstrains(
                Value: m_reinforcement.Width,
                MinValue: m_chord.ClearWidth);
        }

        private SmallDimensionCheckConstrains CheckReinforcingSidePlateWidth()
        {
            if (m_chord.IsRoundSection == true)
                return null;

            // The side plate must be at least as wide as the chord's section depth.
            return new SmallDimensionCheckConstrains(
                Value: m_reinforcement.Width,
                MinValue: m_chord.SectionDepth);
        }

        private SmallDimensionCheckConstrains CheckReinforcingPlateThickness()
        {
            if (m_chord.IsRoundSection == true)
                return null;

            // Only an upper bound applies to thickness, and the code derives it from the branch
            // wall thickness.
            return new SmallDimensionCheckConstrains(
                Value: m_reinforcement.Thickness,
                MaxValue: m_designCode.ReinforcingPlateMaximumThickness_K(
                    m_branch.Thickness));
        }

        #endregion

        #region Report functions

        private RCapacity ReportBranchTrussAxialAndMomentInteraction(
            SimpleFunctionDelegate totalRatio)
        {
            // The total ratio delegate is evaluated against the 1.0 limit under the global
            // equation descriptor.
            return m_designer.ReportCapacity(
                GetInteractionMaxValue, totalRatio, (int)LanguageDescriptor.EquationGlobal, 0);
        }

        private RCapacity ReportBranchInteractionForTrussModeOnly(
            SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(
                GetInteractionMaxValue, ratio, (int)LanguageDescriptor.EquationGlobal, 0);
        }

        private RCapacity ReportBranch1TotalWeldInteraction()
        {
            // This reads the delegate stored by ReportInteraction, so it must not run before that
            // method has assigned m_weldInteractionRatio.
            return m_designer.ReportCapacity(
                GetInteractionMaxValue, m_weldInteractionRatio, (int)LanguageDescriptor.Branch1,
                (int)LanguageDescriptor.TotalWeldStress);
        }

        #endregion

        /// <summary>
        /// m_weldInteractionRatio is null until the first ReportInteraction call.
        /// </summary>
        private SimpleFunctionDelegate m_weldInteractionRatio;

        private void ReportInteraction(
            SimpleFunctionDelegate trussRatio,
            SimpleFunctionDelegate totalRatio,
            SimpleFunctionDelegate branchWeldRatio)
        {
            // The finally block ensures ReportEnd closes the paragraph even if a ratio delegate
            // throws.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Interaction);
            try
            {
                // Moment connections report the combined axial and moment ratio; otherwise only
                // the truss ratio is reported.
                if (ConsiderMomentConnection() == true)
                    ReportBranchTrussAxialAndMomentInteraction(totalRatio);
                else
                    ReportBranchInteractionForTrussModeOnly(trussRatio);

                // Set method to get weld ratio. Must use a delegate to update the value in case of reinforcement.
                m_weldInteractionRatio = branchWeldRatio;

                ReportBranch1TotalWeldInteraction();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportChordReinforcementChecks()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Reinforcement);
            try
            {
                // The length and width checks depend on the plate type. Every plate type gets the
                // thickness check below.
                if (m_reinforcement.Type == TrussReinforcingPlateType.Flange)
                {
                    // The length minimum is checked only when the branch fits within the plate
                    // width.
                    if (IsBranchWiderThanReinforcingFlangePlate() == false)
                    {
                        m_designer.ReportCheck(
                            LanguageReport.Length, CheckReinforcingFlangePlateLength);
                    }

                    m_designer.ReportCheck(
                        LanguageReport.Width, CheckReinforcingFlangePlateWidth);
                }

                if (m_reinforcement.Type == TrussReinforcingPlateType.Side)
                {
                    m_designer.ReportCheck(
                        LanguageReport.Length, CheckReinforcingSidePlateLength);

                    m_designer.ReportCheck(
                        LanguageReport.Width, CheckReinforcingSidePlateWidth);
                }

                m_designer.ReportCheck(
                    LanguageReport.Thickness, CheckReinforcingPlateThickness);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private bool JointInEquilibrium(out List<string> listNotes)
        {
            // Each callback run builds one Load for this branch from its slope, axial force and
            // in-plane moment. The out-of-plane moment is not part of the equilibrium sum.
            Load branchLoad = new Load();
            bool comply = true;

            var branchLoads = new List<Load>();
            List<string> notes = new List<string>();

            m_designer.ExecuteMethod(
                () =>
                {
                    // load(slope, axial, moment, branch, bIsCompressionPositive, lbIsModifiedSignMoment)
                    // All the moments are consistent. In this case, in-plane moment (I) is the only supplied value.
                    branchLoad = new Load(
                        m_branch.SlopeAngle, GetBranchAxial(), GetBranchInPlaneMoment(),
                        BranchNumber.Branch1, false, false);

                    branchLoads.Add(branchLoad);

                    double branchAxial = GetBranchAxial();
                    // The force tolerance is scaled by the largest magnitude among the branch
                    // axial force and the two chord axial forces. For example, with a branch force
                    // of -50, a left chord force of -200 and a right chord force of 150, the scale
                    // is 200.
                    double loadForce = Math.Max(
                        Math.Abs(branchAxial), Math.Max(Math.Abs(
                        m_loads.ChordLeftAxial), Math.Abs(m_loads.ChordRightAxial)));

                    double majorLoadForDisplayUnits = Math.Abs(GetBranchInPlaneMoment());
                    // The moment scale never drops below 1 kip·in. When every moment is zero, the
                    // moment tolerance is therefore still built from a non-zero value.
                    double loadMoment = System.Math.Max(
                        majorLoadForDisplayUnits, 1.0 * GlobalUnitSystem.Force.kip * GlobalUnitSystem.Length.In);
                    loadMoment = Math.Max(
                        loadMoment,
                        Math.Max(
                            Math.Abs(m_loads.ChordLeftMoment), Math.Abs(m_loads.ChordRightMoment)));

                    // The chord contributions are signed: right axial minus left axial, left shear
                    // minus right shear, and left moment minus right moment. Because comply is
                    // combined with &&, one failing run keeps the result false.
                    comply = LoadCalcs.JointInEquilibrium(
                        -m_loads.ChordLeftAxial + m_loads.ChordRightAxial,
                        m_loads.ChordLeftShear - m_loads.ChordRightShear,
                        m_loads.ChordLeftMoment - m_loads.ChordRightMoment,
                        m_loads.JointLoadVert, m_loads.JointLoadHorz, branchLoads,
                        DesignTolerances.LoadClassificationTolerance(loadForce),
                        DesignTolerances.LoadClassificationToleranceMoments(loadMoment),
                        out List<string> caseNotes) && comply;
                    // Except drops notes that are already listed, as well as repeats within
                    // caseNotes, so each note appears once.
                    notes.AddRange(caseNotes.Except(notes));

                    // Clearing the list lets each run of the callback start again with a single
                    // branch load.
                    branchLoads.Clear();
                });

            listNotes = notes;

            return comply;
        }

        private void ReportLoadsEquilibriumWarning(List<string> notes)
        {
            m_designer.ReportTitle(LanguageReport.EquilibriumNotes, ETitleType.SubTitle);

            m_designer.ReportText(LanguageReport.JointNotInEquilibrium);
            foreach (string note in notes)
                m_designer.ReportText(note);

            // The empty text line separates the notes from the report content that follows.
            m_designer.ReportText(string.Empty);
        }

        #region Ratios

        private double GetTrussRatio()
        {
            double trussRatio = 0.0;

            // A missing truss design contributes 0.0.
            if (m_designerTruss != null)
                trussRatio = m_designerTruss.GetForceRatio();

            return trussRatio;
        }

        private double GetTotalRatio()
        {
            double momentRatio = 0.0, momentWeldRatio = 0.0;

            // Only the in-plane moment ratio of the moment design enters the global ratio; it is
            // 0.0 without a moment design.
            if (m_designerMoment != null)
                momentRatio = m_designerMoment.GetInPlaneMomentRatio();

            // The branch section shape selects which code interaction formula combines the axial
            // and moment ratios.
            if (m_branch.IsRoundSection == true)
            {
                return m_designCode.GlobalInteractionRatioRoundMembers(
                    GetTrussRatio(), momentRatio, momentWeldRatio);
            }

            // The chord plane intersection is governed by the axial and bending web stress.
            return m_designCode.GlobalInteractionRatioRectangularMembers(
                GetTrussRatio(), momentRatio, momentWeldRatio);
        }

        private double GetRoundMembersAxialBendingWeldInteractionRatio(
            double trussWeldRatio)
        {
            // The pivot ratio is computed only when the in-plane moment exceeds the moment
            // tolerance. Otherwise the result is just trussWeldRatio.
            double pivotWeldRatio = 0.0, heelWeldRatio = 0.0;

            // Round HSS.

            // Nominal stresses are the same for pivot and heel.

            // When there is no in-plane bending, the highest weld ratio is stored in the other check.
            if (MathEx.IsGreaterThan(
                    Math.Abs(GetBranchInPlaneMoment()), DesignTolerances.Moment) == true)
            {
                // The nominal weld stress uses the effective throat of the current WeldSize and
                // the absolute branch axial force and in-plane moment, so the sign of the load
                // does not change it.
                double nominalStress = m_designCode.RoundSectionNominalAxialBendingWeldStress(
                    m_branch.SectionDepth, m_branch.Thickness, m_branch.SectionArea,
                    m_branch.ElasticSectionModulus, m_branch.SlopeAngle,
                    m_designCode.FilletWeldEffectiveThroatSize(WeldSize), Math.Abs(GetBranchAxial()),
                    Math.Abs(GetBranchInPlaneMoment()), WeldSize, true);

                pivotWeldRatio = m_designCode.RoundSectionNominalAxialBendingWeldInteraction(
                    nominalStress, m_designCode.MomentWeldFnw(m_weld.Fexx), m_branch.Thickness,
                    WeldSize, m_weld.Type);
            }

            // Because the result is a maximum, it is never below trussWeldRatio. For example, a
            // truss weld ratio of 0.6 and a pivot ratio of 0.75 give 0.75.
            return MathEx.Max(trussWeldRatio, pivotWeldRatio, heelWeldRatio);
        }

        private double GetTotalWeldRatio()
        {
            double totalWeldRatio = 0.0;
            double axialForceWeldRatio = 0.0;

            // The axial weld ratio is the starting total and is 0.0 without a truss design.
            if (m_designerTruss != null)
                axialForceWeldRatio = m_designerTruss.GetWeldForceRatio();

            totalWeldRatio = axialForceWeldRatio;

            // With moments, round branches take the larger of the axial and bending weld ratios,
            // while rectangular branches add the in-plane moment weld ratio. For example, 0.4 plus
            // 0.3 gives 0.7.
            if (m_designerMoment != null)
            {
                // The nominal axial stress are the same for pivot and heel (round).

                if (m_branch.IsRoundSection == true)
                {
                    totalWeldRatio = GetRoundMembersAxialBendingWeldInteractionRatio(
                        axialForceWeldRatio);
                }
                else
                {
                    // The chord plane intersection is governed by the web stress.
                    totalWeldRatio += m_designerMoment.GetBranchWeldMomentRatioInPlane();
                }
            }

            return totalWeldRatio;
        }
        #endregion

        #endregion

        #endregion
    }
}
