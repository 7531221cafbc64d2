/*
 * Designs a tubular truss joint where one branch meets a chord, reading each load sample through
 * the designer's load cursor. The constructor turns the shared truss load record into per-sample
 * single-branch loads and always builds an axial (truss-mode) sub-designer. It builds a moment
 * sub-designer only when some sample carries a branch moment with no vertical joint load. The
 * joint is treated as X-type when the vertical joint load exceeds the force tolerance. Report
 * checks equilibrium, passes any reinforcement given through AssignReinforcementInfo to the
 * sub-designers, writes their reports and the plate checks, and rates member and weld interaction
 * against a limit of 1.0.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.TrussConnectionLoadsClassification;
using TrussConnectionLoadsClassification = SteelFrameConnectionElements.TrussConnectionLoadsClassification;
using Bentley.Structural.Units;
using NZSConnectionDesign.Design;
using System.Collections.Generic;
using System.Linq;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
    class OneBranchJointDesign
    {
        /// <summary>
        /// Supplies the load cursor, the per-sample execution and every report call; all load reads
        /// below happen inside its callbacks so that m_loads reflects the sample being processed.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        private readonly DesignCodeNZS m_designCode;
        /// <summary>
        /// Joint-wide load record; the branch's own values are picked from it by
        /// m_branchOrientation.
        /// </summary>
        private readonly Loads.TrussDesignLoadsNZS m_loads;
        private readonly TubularChordBranches.TubularMemberDesignInfo m_chord;
        private readonly TubularChordBranches.TubularMemberDesignInfo m_branch;
        /// <summary>
        /// Selects which of the six branch slots in m_loads belongs to this branch; see
        /// GetBranchAxial.
        /// </summary>
        private readonly BranchOrientation m_branchOrientation;
        private readonly TubularChordBranches.TubularWeldDesignInfo m_weld;

        /// <summary>
        /// Created in the constructor, so it is non-null once construction completes; the null
        /// checks below still fall back to zero ratios.
        /// </summary>
        private TubularYTXJointDesign m_designerTruss;
        /// <summary>
        /// Stays null unless ConsiderMomentConnection returned true at construction; Report and the
        /// WeldSize setter guard their use with the same test.
        /// </summary>
        private TubularYTXJointMomentDesign m_designerMoment;
        private List<ConnectionType> m_classification = new List<ConnectionType>();
        /// <summary>
        /// Set only by AssignReinforcementInfo; when false, m_reinforcement is never read.
        /// </summary>
        private bool m_reinforcedChord;
        private TubularChordBranches.TubularReinforcementPlateDesignInfo m_reinforcement;
        /// <summary>
        /// Set by ReportInteraction just before ReportBranch1TotalWeldInteraction reads it, and
        /// later used by the capacity registered in FillCapacitiesForWeldsOptimization.
        /// </summary>
        private SimpleFunctionDelegate m_weldInteractionRatio;
        private readonly string m_branchNumber;
        #region Loads

        /// <summary>
        /// Keeps only compression, which is negative: an axial of -50 gives -50, while a tension of
        /// 30 gives 0.
        /// </summary>
        private double GetLargerLeftChordCompressionForce()
        {
            return System.Math.Min(m_loads.ChordLeftAxial, 0);
        }
        private double GetLargerRightChordCompressionForce()
        {
            return System.Math.Min(m_loads.ChordRightAxial, 0);
        }
        /// <summary>
        /// Picks the chord moment from the side with the algebraically larger axial, or from the
        /// opposite side when one side's axial is within tolerance of zero. For example, left -100
        /// and right -40 return the right moment, and equal nonzero axials return 0.
        /// </summary>
        private double GetChordMomentOnTheLowestCompressionSide()
        {
            if (System.Math.Abs(m_loads.ChordLeftAxial).IsLessThan(DesignCodeNZS.ToleranceForForces()) ||
                m_loads.ChordRightAxial.IsGreaterThan(m_loads.ChordLeftAxial))
                return m_loads.ChordRightMoment;
            else if (System.Math.Abs(m_loads.ChordRightAxial).IsLessThan(DesignCodeNZS.ToleranceForForces()) ||
                m_loads.ChordLeftAxial.IsGreaterThan(m_loads.ChordRightAxial))
                return m_loads.ChordLeftMoment;
            else
                return 0;
        }
        private double GetChordMomentOnTheConnectionLocation(double leftMoment, double rightMoment, BranchOrientation orientation)
        {
            // The branch orientation decides which chord face the branch lands on, and the chord
            // moment is evaluated for that face from the two end moments.
            TrussConnectionLoadsClassification.ConnectionFaceLocation connectionLocation = TrussConnectionLoadsClassification.LoadCalcs.FaceLocation(orientation);
            return TrussConnectionLoadsClassification.LoadCalcs.ChordMomentAtTheConnectionLocation(leftMoment, rightMoment, connectionLocation);
        }
        /// <summary>
        /// Builds one load entry per cursor sample. Each entry holds the most compressive chord
        /// axial of the two sides (0 if both are in tension), the larger chord shear, the chord
        /// moment at the branch face and the branch axial.
        /// </summary>
        private Loads.TrussSingleBranchLoadsNZS CreateYTLoads()
        {
            Loads.TrussSingleBranchLoadsNZS loads = new Loads.TrussSingleBranchLoadsNZS(m_designer.LoadsCursor);
            for (int sample = 0; sample < m_designer.LoadsCursor.Count; sample++)
            {
                // ExecuteMethodAt positions m_loads on the given sample before the callback runs,
                // so every getter inside reads that sample's values.
                m_designer.ExecuteMethodAt(() =>
                    {
                        loads.Assign(m_designer.LoadsCursor.CurrentID ,
                                     m_loads.Description,
                                     System.Math.Min(GetLargerLeftChordCompressionForce(), GetLargerRightChordCompressionForce()),
                                     System.Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
                                     GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment,m_branchOrientation),
                                     GetBranchAxial(),
                                     m_loads.LoadType);
                    }, sample);
            }
            return loads;
        }
        private Loads.TrussSingleBranchLoadsNZS CreateXLoads()
        {
            // Assembles the same per-sample quantities as CreateYTLoads for the X-joint path.
            Loads.TrussSingleBranchLoadsNZS loads = new Loads.TrussSingleBranchLoadsNZS(m_designer.LoadsCursor);
            for (int sample = 0; sample < m_designer.LoadsCursor.Count; sample++)
            {
                m_designer.ExecuteMethodAt(() =>
                    {
                        loads.Assign(m_designer.LoadsCursor.CurrentID ,
                                     m_loads.Description,
                                     System.Math.Min(GetLargerLeftChordCompressionForce(), GetLargerRightChordCompressionForce()),
                                     System.Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
                                     GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment,m_branchOrientation),
                                     GetBranchAxial(),
                                     m_loads.LoadType);
                    }, sample);
            }
            return loads;
        }
        /// <summary>
        /// Chooses the load builder from the joint type found by IsXJoint.
        /// </summary>
        private Loads.TrussSingleBranchLoadsNZS CreateOneBranchLoads()
        {

            if (IsXJoint() == false)
            {
                return CreateYTLoads();
            }
            else
            {
                return CreateXLoads();
            }
        }
        /// <summary>
        /// Returns true when at least one sample has a vertical joint load within tolerance of zero
        /// and a nonzero in-plane or out-of-plane branch moment. Samples with a vertical joint load
        /// count as having no moments. uniqueMoment latches true on the first such sample, so a
        /// later sample cannot reset the result.
        /// </summary>
        private bool ConsiderMomentConnection()
        {
            bool hasMoments = false;
            bool uniqueMoment = false;
            for (int sample = 0; sample < m_designer.LoadsCursor.Count; sample++)
            {
                m_designer.ExecuteMethodAt(() =>
                    {
                        if (m_loads.JointLoadVert.IsZeroForce() == false)
                            hasMoments = false;
                        else
                        {
                            bool momentIP = (GetBranchInPlaneMoment().IsZeroMoment()) ? false : true;
                            bool momentOP = (GetBranchOutOfPlaneMoment().IsZeroMoment()) ? false : true;
                            hasMoments = momentIP || momentOP;
                        }

                        if (hasMoments)
                            uniqueMoment = true;
                    }, sample);
            }
            if (uniqueMoment)
                return true;
            return hasMoments;
        }
        private Loads.YTXMomentJointLoadsNZS MomentLoads()
        {
            // Per sample, gathers the chord compression and face moment together with the branch
            // axial and both branch moments for the moment sub-designer.
            Loads.YTXMomentJointLoadsNZS loads = new Loads.YTXMomentJointLoadsNZS(m_designer.LoadsCursor);
            for (int sample = 0; sample < m_designer.LoadsCursor.Count; sample++)
            {
                m_designer.ExecuteMethodAt(() =>
                    {
                        loads.Assign(m_designer.LoadsCursor.CurrentID ,
                                     m_loads.Description,
                                     System.Math.Min(GetLargerLeftChordCompressionForce(), GetLargerRightChordCompressionForce()),
                                     GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment,m_branchOrientation),
                                     GetBranchAxial(),
                                     GetBranchInPlaneMoment(),
                                     GetBranchOutOfPlaneMoment(),
                                     m_loads.LoadType);
                    }, sample);
            }
            return loads;
        }
        
        /// <summary>
        /// Maps orientations to branch slots 1 to 6 in the order TopRight, Top, TopLeft,
        /// BottomLeft, Bottom, BottomRight; any other orientation throws ArgumentException. The two
        /// moment getters below use the same mapping.
        /// </summary>
        private double GetBranchAxial()
        {
            switch(m_branchOrientation)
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
                    throw new System.ArgumentException();
            }
        }
        private double GetBranchInPlaneMoment()
        {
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
                    throw new System.ArgumentException();
            }
        }
        private double GetBranchOutOfPlaneMoment()
        {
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
                    throw new System.ArgumentException();
            }
        }
        private double GetJointLoad()
        {
            double load = 0;
            // The value read inside the designer callback is captured through the closure and
            // returned after the call.
            m_designer.ExecuteMethod(() =>
            {
                load = m_loads.JointLoadVert;
            });
            return load;
        }
        /// <summary>
        /// A vertical joint load of magnitude above the force tolerance makes this an X joint;
        /// anything smaller gives the Y/T path.
        /// </summary>
        private bool IsXJoint()
        {
            return System.Math.Abs(GetJointLoad()).IsGreaterThan(DesignCodeNZS.ToleranceForForces());
        }
        /// <summary>
        /// Gives the report label matching the joint type chosen by IsXJoint.
        /// </summary>
        private int LocationDescriptorForReport()
        {
            if (IsXJoint())
                return (int)LanguageDescriptor.BranchX;
            else
                return (int)LanguageDescriptor.BranchY;
        }

        #endregion

        #region reports

        /// <summary>
        /// Common capacity limit for every interaction ratio reported here.
        /// </summary>
        private double? GetInteractionMaxValue()
        {
            return 1.0;
        }
        /// <summary>
        /// Reads m_reinforcement, so it is only meaningful after AssignReinforcementInfo. A branch
        /// 10 mm wider than the plate exceeds a small length tolerance and returns true.
        /// </summary>
        private bool IsBranchWiderThanReinforcingFlangePlate()
        {
            return m_branch.SectionWidth - m_reinforcement.Width > DesignTolerances.Length;
        }

        /// <summary>
        /// Each plate check returns null for round chords. Otherwise it pairs the plate's actual
        /// dimension with a code minimum; the flange minimum depends on branch depth, slope and
        /// both widths.
        /// </summary>
        private SmallDimensionCheckConstrains CheckReinforcingFlangePlateLength()
        {
            if (m_chord.IsRoundSection)
                return null;
            return new SmallDimensionCheckConstrains(m_reinforcement.Length,
                m_designCode.ReinforcingPlateMinimumLength_TYX_flange(m_branch.SectionDepth, m_branch.SlopeAngle, m_reinforcement.Width, m_branch.SectionWidth));
        }
        private SmallDimensionCheckConstrains CheckReinforcingSidePlateLength()
        {
            if (m_chord.IsRoundSection)
                return null;
            return new SmallDimensionCheckConstrains(m_reinforcement.Length,
                m_designCode.ReinforcingPlateMinimumLength_TYX_side(m_branch.SectionDepth, m_branch.SlopeAngle));
        }
        private SmallDimensionCheckConstrains CheckReinforcingFlangePlateWidth()
        {
            if (m_chord.IsRoundSection)
                return null;
            // The flange plate width is checked against the chord's clear width.
            return new SmallDimensionCheckConstrains(m_reinforcement.Width, m_chord.ClearWidth);
        }
        private SmallDimensionCheckConstrains CheckReinforcingSidePlateWidth()
        {
            if (m_chord.IsRoundSection)
                return null;
            // The side plate width is checked against the chord section depth.
            return new SmallDimensionCheckConstrains(m_reinforcement.Width, m_chord.SectionDepth);
        }
        private SmallDimensionCheckConstrains CheckReinforcingPlateThickness()
        {
            if (m_chord.IsRoundSection)
                return null;
            // Thickness has no minimum here, only a maximum derived from the branch wall
            // thickness.
            return new SmallDimensionCheckConstrains(m_reinforcement.Thickness, null, m_designCode.ReinforcingPlateMaximumThickness_K(m_branch.Thickness));
        }

        /// <summary>
        /// Rates the combined axial and moment ratio against 1.0; used when a moment sub-designer
        /// applies.
        /// </summary>
        private RCapacity ReportBranchTrussAxialAndMomentInteraction(SimpleFunctionDelegate totalRatio)
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, totalRatio, (int)LanguageDescriptor.MemberInteraction, (int)LanguageDescriptor.GlobalMemberInteractionLocation);
        }
        /// <summary>
        /// Rates the axial-only ratio against 1.0 when no moment sub-designer applies.
        /// </summary>
        private RCapacity ReportBranchInteractionForTrussModeOnly(SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, ratio, (int)LanguageDescriptor.MemberInteraction, (int)LanguageDescriptor.GlobalMemberInteractionLocation);
        }

        /// <summary>
        /// Rates whatever delegate is currently stored in m_weldInteractionRatio.
        /// </summary>
        private RCapacity ReportBranch1TotalWeldInteraction()
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, m_weldInteractionRatio, (int)LanguageDescriptor.Branch1WeldInteraction, (int)LanguageDescriptor.GlobalWeldInteractionLocation);
        }

        #endregion

        #region Checks

        /// <summary>
        /// Collects a single branch load for the sample, then checks force and moment balance
        /// between the net chord axial (right minus left), the chord shear and moment differences,
        /// the joint loads and that branch. Tolerances scale with the largest axial and with the
        /// largest moment, the moment being at least 1 kip·in.
        /// </summary>
        private bool JointInEquilibrium(out List<string> listNotes)
        {
            bool comply = true;
            System.Collections.Generic.List<TrussConnectionLoadsClassification.Load> branchLoads = new List<TrussConnectionLoadsClassification.Load>();
            TrussConnectionLoadsClassification.Load branchLoad = new TrussConnectionLoadsClassification.Load();
            List<string> notes = new List<string>();
            m_designer.ExecuteMethod(() =>
            {
                branchLoad = new TrussConnectionLoadsClassification.Load(m_branch.SlopeAngle, GetBranchAxial(), GetBranchInPlaneMoment(), BranchNumber.Branch1, false, false);
                branchLoads.Add(branchLoad);
                double maximumAxial = System.Math.Max(GetBranchAxial(), System.Math.Max(System.Math.Abs(m_loads.ChordLeftAxial), System.Math.Abs(m_loads.ChordRightAxial)));
                double maximumMoment = System.Math.Max(System.Math.Abs(GetBranchInPlaneMoment()), 1 * Bentley.Structural.Units.GlobalUnitSystem.Force.kip * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
                maximumMoment = System.Math.Max(maximumMoment, System.Math.Max(System.Math.Abs( m_loads.ChordLeftMoment), System.Math.Abs(m_loads.ChordRightMoment)));
                // Combined with the previous result so that one failing invocation keeps the joint
                // marked as not in equilibrium.
                comply = TrussConnectionLoadsClassification.LoadCalcs.JointInEquilibrium(-m_loads.ChordLeftAxial + m_loads.ChordRightAxial,
                                                                                        m_loads.ChordLeftShear - m_loads.ChordRightShear,
                                                                                        m_loads.ChordLeftMoment - m_loads.ChordRightMoment,
                                                                                        m_loads.JointLoadVert,
                                                                                        m_loads.JointLoadHorz,
                                                                                        branchLoads,
                                                                                        DesignTolerances.LoadClassificationTolerance(maximumAxial),
                                                                                        DesignTolerances.LoadClassificationToleranceMoments(maximumMoment),
                                                                                        out List<string> caseNotes) && comply;
                // Except removes notes already collected and repeats within caseNotes, so each
                // distinct note is added once.
                notes.AddRange(caseNotes.Except(notes));
                // Emptied so that a later run of this callback starts again with only one branch
                // load in the list.
                branchLoads.Clear();
            }
            );
            listNotes = notes;
            return comply;
        }

        #endregion

        /// <summary>
        /// Writes a subtitle, the not-in-equilibrium statement, each note on its own line and a
        /// blank line to close the section.
        /// </summary>
        private void ReportLoadsEquilibriumWarning(List<string> notes)
        {
            m_designer.ReportTitle(LanguageStrings.LanguageReport.EquilibriumNotes, ETitleType.SubTitle);
            m_designer.ReportText(LanguageStrings.LanguageReport.JointNotInEquilibrium);
            foreach (string note in notes)
            {
                m_designer.ReportText(note);
            }
            m_designer.ReportText(string.Empty);
        }
        /// <summary>
        /// Flange plates get a length check only when the branch is not wider than the plate, plus
        /// a width check. Side plates always get both length and width checks. Every plate type
        /// gets the thickness check.
        /// </summary>
        private void ReportChordReinforcementChecks()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.Reinforcement);
            try
            {
                #region flange plate reinforcement
                if (m_reinforcement.Type == TrussReinforcingPlateType.Flange)
                {
                    if (!IsBranchWiderThanReinforcingFlangePlate())
                        m_designer.ReportCheck(LanguageStrings.LanguageReport.Length, CheckReinforcingFlangePlateLength, DataType.Distance);
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.Width, CheckReinforcingFlangePlateWidth, DataType.Distance);
                }
                if (m_reinforcement.Type == TrussReinforcingPlateType.Side)
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.Length, CheckReinforcingSidePlateLength, DataType.Distance);
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.Width, CheckReinforcingSidePlateWidth, DataType.Distance);
                }
                m_designer.ReportCheck(LanguageStrings.LanguageReport.Thickness, CheckReinforcingPlateThickness, DataType.Distance);
                #endregion
            }
            finally
            {
                // Runs in finally so the paragraph opened by ReportBegin is closed even if a check
                // throws.
                m_designer.ReportEnd();
            }
        }
        /// <summary>
        /// Axial-only ratio from the truss sub-designer, or 0 without one.
        /// </summary>
        private double GetTrussRatio()
        {
            double ratio = 0;
            if (m_designerTruss != null)
                ratio = m_designerTruss.GetForceRatio();
            return ratio;
        }
        /// <summary>
        /// Combines the axial ratio and the in-plane moment ratio with the round or rectangular
        /// interaction formula, chosen by the branch shape; the out-of-plane ratio is passed as 0.
        /// </summary>
        private double GetTotalRatio()
        {
            double trussRatio = 0;
            double ipMomentRatio = 0;
            double opMomentRatio = 0;
            double totalRatio = 0;
            if (m_designerTruss != null)
                trussRatio = m_designerTruss.GetForceRatio();
            if (m_designerMoment != null)
            {
                ipMomentRatio = m_designerMoment.GetInPlaneMomentRatio();
            }
            if (m_branch.IsRoundSection)
                totalRatio = m_designCode.GlobalInteractionRatioRoundMembers(trussRatio, ipMomentRatio, opMomentRatio);
            else
                totalRatio = m_designCode.GlobalInteractionRatioRectangularMembers(trussRatio, ipMomentRatio, opMomentRatio);
            return totalRatio;
        }
        /// <summary>
        /// For round branches with an in-plane moment above tolerance, finds the weld stress from
        /// the branch axial and moment magnitudes on the effective throat of WeldSize, then rates
        /// it against the weld strength from Fexx. The result is the larger of that ratio and the
        /// axial weld ratio; for example 0.4 and 0.55 give 0.55.
        /// </summary>
        private double GetRoundMembersAxialBendingWeldInteractionRatio(double trussWeldRatio)
        {
            double branchMomentAP = 0;
            double branchMomentOP = 0;
            if(System.Math.Abs(GetBranchInPlaneMoment()).IsGreaterThan(DesignTolerances.Moment))
            {
                double nominalStrengthTB = m_designCode.RoundSectionNominalAxialBendingWeldStress(m_branch.SectionDepth, m_branch.Thickness, m_branch.SectionArea, m_branch.ElasticSectionModulus, m_branch.SlopeAngle, m_designCode.FilletWeldEffectiveThroatSize(WeldSize), System.Math.Abs(GetBranchAxial()), System.Math.Abs(GetBranchInPlaneMoment()), WeldSize, true);
                branchMomentAP = m_designCode.RoundSectionNominalAxialBendingWeldInteraction(nominalStrengthTB, m_designCode.MomentWeldFnw(m_weld.Fexx), m_branch.Thickness, WeldSize, m_weld.Type);
            }
            return MathEx.Max(trussWeldRatio, branchMomentAP, branchMomentOP);
        }
        /// <summary>
        /// Rectangular branches add the in-plane moment weld ratio to the axial weld ratio, so 0.4
        /// and 0.3 give 0.7. Round branches take the maximum from the method above instead. Without
        /// a moment sub-designer the axial weld ratio is returned alone.
        /// </summary>
        private double GetTotalWeldRatio()
        {
            double totalWeldRatio = 0;
            double trussWeldRatio = 0;
            double ipMomentWeldRatio = 0;
            if (m_designerTruss != null)
                trussWeldRatio = m_designerTruss.GetWeldForceRatio();
            totalWeldRatio = trussWeldRatio;
            if (m_designerMoment != null)
            {
                if (m_branch.IsRoundSection)
                    totalWeldRatio = GetRoundMembersAxialBendingWeldInteractionRatio(trussWeldRatio);
                else
                {
                    ipMomentWeldRatio = m_designerMoment.GetBranchWeldMomentRatioInPlane();
                    totalWeldRatio += ipMomentWeldRatio;
                }
            }
            return totalWeldRatio;
        }
        public OneBranchJointDesign(ConnectionDesigner designer, 
            DesignCodeNZS designCode, 
            Loads.TrussDesignLoadsNZS loads, 
            TubularChordBranches.TubularMemberDesignInfo chord, 
            TubularChordBranches.TubularMemberDesignInfo branch, 
            BranchOrientation branchOrientation,
            TubularChordBranches.TubularWeldDesignInfo weld,
            string branchNumber)
        {
            // Every field must be assigned before the sub-designers are built, because
            // CreateOneBranchLoads, IsXJoint and ConsiderMomentConnection read m_designer, m_loads
            // and m_branchOrientation.
            m_designer = designer;
            m_designCode = designCode;
            m_loads = loads;
            m_chord = chord;
            m_branch = branch;
            m_branchOrientation = branchOrientation;
            m_weld = weld;
            m_branchNumber = branchNumber;
            // The joint type and report label are computed here once and passed on to the truss
            // sub-designer.
            m_designerTruss = new TubularYTXJointDesign(m_designer, m_designCode, 
                CreateOneBranchLoads(), IsXJoint(), false, 
                m_chord, m_branch, m_weld, LocationDescriptorForReport(), m_branchNumber);
            if (ConsiderMomentConnection())
                m_designerMoment = new TubularYTXJointMomentDesign(m_designer, m_designCode, MomentLoads(), IsXJoint(), m_chord, m_branch, m_weld, 64, m_branchNumber);
        }

        /// <summary>
        /// Must be called before Report for the reinforcement to reach the sub-designers and the
        /// plate checks.
        /// </summary>
        public void AssignReinforcementInfo(TubularChordBranches.TubularReinforcementPlateDesignInfo reinforcementInfo)
        {
            m_reinforcedChord = true;
            m_reinforcement = reinforcementInfo;
        }
        public void Report()
        {
            List<string> notes = new List<string>();
            // The equilibrium warning is added as a note and the report continues; it does not
            // stop the design checks.
            if (!(JointInEquilibrium(out notes)))
            {
                m_designer.AddWarningAsNote((int)LanguageDescriptor.LoadsNotInEquilibrium);
                ReportLoadsEquilibriumWarning(notes);
            }
            if (m_reinforcedChord)
                m_designerTruss.AssignReinforcementInfo(m_reinforcement);
            m_designerTruss.Report();
            // Re-evaluates the same test used in the constructor, so m_designerMoment is non-null
            // whenever this branch runs, provided the loads have not changed since construction.
            if (ConsiderMomentConnection())
            {
                if (m_reinforcedChord)
                    m_designerMoment.AssignReinforcementInfo(m_reinforcement);
                m_designerMoment.Report();
            }

            if (m_reinforcedChord)
                ReportChordReinforcementChecks();

            // The ratio methods are passed as delegates, so they are evaluated inside the
            // reporting framework rather than here.
            ReportInteraction(GetTrussRatio, GetTotalRatio, GetTotalWeldRatio);

            m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);

            EquationNomenclature equationNomenclature = new EquationNomenclature();
            m_designer.ReportEquationNomenclature(equationNomenclature);
            m_designer.ReportOtherReferences(LanguageStrings.LanguageReport.OtherReferences, equationNomenclature);
        }
        
        /// <summary>
        /// Registers the sub-designers' weld capacities and then the combined weld interaction,
        /// whose delegate ReportInteraction stores in m_weldInteractionRatio just before.
        /// </summary>
        public void FillCapacitiesForWeldsOptimization(CapacityInfo procedures)
        {
            m_designerTruss.FillCapacitiesForWeldsOptimization(procedures);
            if (ConsiderMomentConnection())
                m_designerMoment.FillCapacitiesForWeldsOptimization(procedures);

            ReportInteraction(GetTrussRatio, GetTotalRatio, GetTotalWeldRatio);
            procedures.AddCapacity(ReportBranch1TotalWeldInteraction);
        }

        /// <summary>
        /// Uses the combined ratio when a moment sub-designer applies, and the axial-only ratio
        /// otherwise.
        /// </summary>
        private void ReportInteraction(SimpleFunctionDelegate trussRatio, SimpleFunctionDelegate totalRatio, SimpleFunctionDelegate branchWeldRatio)
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.Interaction);
            try
            {
                if (ConsiderMomentConnection())
                    ReportBranchTrussAxialAndMomentInteraction(totalRatio);
                else
                    ReportBranchInteractionForTrussModeOnly(trussRatio);
                // Must be stored before the weld interaction is reported, because
                // ReportBranch1TotalWeldInteraction reads this field rather than a parameter.
                m_weldInteractionRatio = branchWeldRatio;
                ReportBranch1TotalWeldInteraction();

            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Reads from the truss sub-designer first, then the moment sub-designer; with neither, it
        /// falls back to the code's minimum fillet weld size for the chord thickness.
        /// </summary>
        public double WeldSize
        {
            get
            {
                if (m_designerTruss != null)
                    return m_designerTruss.WeldSize;
                else if (m_designerMoment != null)
                    return m_designerMoment.WeldSize;
                else
                    return m_designCode.MinimumFilletWeldSize(m_chord.Thickness);
            }
            // Pushes the size to both sub-designers so their weld checks use the same value; the
            // moment one is updated only when moments apply.
            set
            {
                m_designerTruss.WeldSize = value;
                if (ConsiderMomentConnection())
                    m_designerMoment.WeldSize = value;
            }
        }
    }
}
