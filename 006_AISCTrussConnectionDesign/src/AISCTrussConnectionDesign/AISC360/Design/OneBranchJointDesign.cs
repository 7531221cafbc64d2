/*
 * Designs a joint that has a single hollow branch on a hollow chord. The constructor walks every
 * load case on the designer's cursor and fills two load sets from each: one axial set and one
 * axial-plus-moment set. It then builds a truss designer, and adds a moment designer only when
 * some case bends the branch. Report passes any chord reinforcement to both designers, runs their
 * reports, and then reports the combined member and weld interaction ratios and the nomenclature.
 * The WeldSize setter keeps both designers on one size, and the weld optimization changes that
 * size through the capacities added in FillCapacitiesForWeldsOptimization.
 */
using AISCTrussConnectionDesign.AISC360.DesignCode;
using AISCTrussConnectionDesign.Design;
using AISCTrussConnectionDesign.Loads;
using AISCTrussConnectionDesign.LanguageStrings;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.TrussConnectionLoadsClassification;
using General.Core;

namespace AISCTrussConnectionDesign.AISC360.Design
{
    /// <summary>
    /// Joint with a single branch: a Y/T joint, or an X joint when a vertical joint load acts, with
    /// a moment design when some load case bends the branch. Built as TwoBranchJointDesign builds
    /// its first branch.
    /// </summary>
    class OneBranchJointDesign
    {
        private readonly ConnectionDesigner m_designer;
        private readonly DesignCodeAISC m_designCode;
        private readonly TrussDesignLoadsAISC m_loads;
        private readonly TubularMemberDesignInfo m_chord;
        private readonly TubularMemberDesignInfo m_branch;
        private readonly BranchOrientation m_branchOrientation;
        private readonly TubularWeldDesignInfo m_weld;
        private readonly string m_branchNumber;
        private readonly ChordConnectedFaceLocation m_chordConnectedFaceForBranch;

        /// <summary>
        /// Both sets are filled case by case in the constructor. The truss designer reads the axial
        /// set. ConsiderMomentConnection and the moment designer read the moment set.
        /// </summary>
        private readonly TrussSingleBranchLoadsAISC m_branchLoads;
        private readonly YTXMomentJointLoadsAISC m_branchMomentLoads;

        /// <summary>
        /// The constructor always builds the truss designer. m_designerMoment stays null when no
        /// case has a branch moment, and every use of it tests for null except GetTotalRatio, which
        /// ReportInteraction calls only once it is set.
        /// </summary>
        private TubularYTXJointDesignAISC m_designerTruss;
        private TubularYTXJointMomentDesignAISC m_designerMoment;

        /// <summary>
        /// AssignReinforcementInfo sets these, and Report applies them to the designers.
        /// AssignReinforcementInfo must therefore be called before Report for the reinforcement to
        /// count.
        /// </summary>
        private bool m_reinforcedChord;
        private TubularReinforcementPlateDesignInfo m_reinforcement;
        /// <summary>
        /// Holds GetTotalWeldRatio once ReportInteraction or FillCapacitiesForWeldsOptimization has
        /// assigned it. ReportBranchTotalWeldInteraction reads it, so one of those two must run
        /// first.
        /// </summary>
        private SimpleFunctionDelegate m_weldInteractionRatio;

        public OneBranchJointDesign(ConnectionDesigner designer, DesignCodeAISC designCode, TrussDesignLoadsAISC loads,
                                    TubularMemberDesignInfo chord, TubularMemberDesignInfo branch, BranchOrientation branchOrientation,
                                    TubularWeldDesignInfo weld, string branchNumbering, ChordConnectedFaceLocation chordConnectedFaceForBranch)
        {
            m_designer = designer;
            m_designCode = designCode;
            m_loads = loads;
            m_chord = chord;
            m_branch = branch;
            m_branchOrientation = branchOrientation;
            m_weld = weld;
            m_branchNumber = branchNumbering;
            m_chordConnectedFaceForBranch = chordConnectedFaceForBranch;

            m_branchLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branchMomentLoads = new YTXMomentJointLoadsAISC(m_designer.LoadsCursor);
            // Each pass runs the delegate with the cursor on case i. m_loads and CurrentID then
            // describe that case while both sets are assigned.
            for (int i = 0; i < m_designer.LoadsCursor.Count; i++)
            {
                m_designer.ExecuteMethodAt(delegate
                {
                    // The chord axial force is derived once per case from the left and right chord
                    // forces and the chord shape, and both load sets use the same value.
                    double chordAxial = LoadCalcs.ChordAxial(m_loads.ChordLeftAxial, m_loads.ChordRightAxial, m_chord.Shape);
                    m_branchLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, chordAxial, GetChordMoment(),
                                         GetBranchAxial(), m_loads.LoadType);
                    m_branchMomentLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, chordAxial, GetChordMoment(),
                                               GetBranchAxial(), LoadCalcs.BranchInPlaneMoment(m_loads, m_branchOrientation),
                                               LoadCalcs.BranchOutOfPlaneMoment(m_loads, m_branchOrientation), m_loads.LoadType);
                }, i);
            }

            // Location numbers are those TwoBranchJointDesign gives its first branch.
            bool isXJoint = IsXJoint();
            // The X-joint flag is passed to the designer and also picks which of the two location
            // numbers is handed over. The same choice is repeated for the moment designer below.
            m_designerTruss = new TubularYTXJointDesignAISC(m_designer, m_designCode, m_branchLoads, isXJoint, false,
                                                            m_chord, m_branch, m_weld, isXJoint ? 49 : 40, m_branchNumber, m_chordConnectedFaceForBranch);
            // This check must come after the loop, because ConsiderMomentConnection reads the
            // moment loads filled there.
            if (ConsiderMomentConnection())
            {
                m_designerMoment = new TubularYTXJointMomentDesignAISC(m_designer, m_designCode, m_branchMomentLoads, isXJoint,
                                                                       m_chord, m_branch, m_weld, isXJoint ? 62 : 64, m_branchNumber, m_chordConnectedFaceForBranch);
            }
        }

        private double GetBranchAxial()
        {
            return LoadCalcs.BranchAxial(m_loads, m_branchOrientation);
        }

        private double GetChordMoment()
        {
            return LoadCalcs.ChordMoment(m_loads.ChordLeftAxial, m_loads.ChordRightAxial, m_loads.ChordLeftMoment,
                                         m_loads.ChordRightMoment, m_chord.Shape, m_chord.SectionArea, m_chord.ElasticSectionModulus);
        }

        /// <summary>
        /// A vertical joint load in any load case makes the single branch an X joint.
        /// </summary>
        private bool IsXJoint()
        {
            bool hasJointLoad = false;
            // The delegate returns the flag it has just set. The value left behind is therefore
            // true once any case with a nonzero vertical joint load ends the run, and false when
            // no case has one.
            m_designer.ExecuteUntilTrueMethod(delegate
            {
                hasJointLoad = !m_loads.JointLoadVert.IsZeroForce();
                return hasJointLoad;
            });
            return hasJointLoad;
        }

        private bool ConsiderMomentConnection()
        {
            bool hasMoments = false;
            m_designer.ExecuteUntilTrueMethod(delegate
            {
                // A nonzero moment in either plane, in any single case, is enough to add the
                // moment design.
                hasMoments = !m_branchMomentLoads.BranchInPlaneMoment().IsZeroMoment() || !m_branchMomentLoads.BranchOutOfPlaneMoment().IsZeroMoment();
                return hasMoments;
            });
            return hasMoments;
        }

        private double? GetInteractionMaxValue()
        {
            return 1;
        }

        private double GetTrussRatio()
        {
            return m_designerTruss.GetForceRatio();
        }

        /// <summary>
        /// Called only when m_designerMoment exists. The truss ratio and both moment ratios go to
        /// the round or the rectangular global interaction, chosen by the branch section.
        /// </summary>
        private double GetTotalRatio()
        {
            double inPlaneM = m_designerMoment.GetInPlaneMomentRatio();
            double outOfPlaneM = m_designerMoment.GetOutOfPlaneMomentRatio();
            if (m_branch.IsRoundSection)
                return m_designCode.GlobalInteractionRatioRoundMembers(GetTrussRatio(), inPlaneM, outOfPlaneM);
            return m_designCode.GlobalInteractionRatioRectangularMembers(GetTrussRatio(), inPlaneM, outOfPlaneM);
        }

        /// <summary>
        /// Rectangular branches add the moment weld ratios to the truss weld ratio; round branches
        /// take the largest of the truss ratio and the axial-plus-bending ratio in each plane.
        /// </summary>
        private double GetTotalWeldRatio()
        {
            double trussWeldRatio = m_designerTruss.GetWeldForceRatio();
            if (m_designerMoment == null)
                return trussWeldRatio;
            // For example, a truss weld ratio of 0.4 with moment ratios of 0.3 in plane and 0.2
            // out of plane gives 0.9.
            if (!m_branch.IsRoundSection)
                return trussWeldRatio + m_designerMoment.GetRectBranchWeldMomentRatioInPlane() + m_designerMoment.GetRectBranchWeldMomentRatioOutOfPlane();

            // The axial force is taken as a magnitude. Each plane's ratio stays 0 unless its
            // moment exceeds the moment tolerance, so a plane without bending never lifts the
            // result above the truss ratio.
            double axial = Math.Abs(GetBranchAxial());
            double ratioInPlane = 0;
            double ratioOutOfPlane = 0;
            double inPlaneMoment = LoadCalcs.BranchInPlaneMoment(m_loads, m_branchOrientation);
            double outOfPlaneMoment = LoadCalcs.BranchOutOfPlaneMoment(m_loads, m_branchOrientation);
            if (Math.Abs(inPlaneMoment).IsGreaterThan(DesignTolerances.Moment))
            {
                // The last argument selects the plane: true here, false in the out-of-plane block.
                // Both blocks use the current WeldSize and its fillet effective throat, so
                // changing WeldSize changes both ratios.
                double stress = m_designCode.RoundSectionNominalAxialBendingWeldStress(m_branch.SectionDepth, m_branch.Thickness, m_branch.SectionArea,
                                m_branch.ElasticSectionModulus, m_branch.SlopeAngle, m_designCode.FilletWeldEffectiveThroatSize(WeldSize), axial,
                                Math.Abs(inPlaneMoment), WeldSize, true);
                ratioInPlane = m_designCode.RoundSectionNominalAxialBendingWeldInteraction(stress, m_designCode.MomentWeldFnw(m_weld.Fexx), m_branch.Thickness, WeldSize, m_weld.Type);
            }
            if (Math.Abs(outOfPlaneMoment).IsGreaterThan(DesignTolerances.Moment))
            {
                double stress = m_designCode.RoundSectionNominalAxialBendingWeldStress(m_branch.SectionDepth, m_branch.Thickness, m_branch.SectionArea,
                                m_branch.ElasticSectionModulus, m_branch.SlopeAngle, m_designCode.FilletWeldEffectiveThroatSize(WeldSize), axial,
                                Math.Abs(outOfPlaneMoment), WeldSize, false);
                ratioOutOfPlane = m_designCode.RoundSectionNominalAxialBendingWeldInteraction(stress, m_designCode.MomentWeldFnw(m_weld.Fexx), m_branch.Thickness, WeldSize, m_weld.Type);
            }
            // For example, a truss ratio of 0.5, an in-plane ratio of 0.7 and no out-of-plane
            // moment give 0.7.
            return MathEx.Max(new double[] { trussWeldRatio, ratioInPlane, ratioOutOfPlane });
        }

        private RCapacity ReportBranchTotalWeldInteraction()
        {
            // The check is made against the fixed limit of 1 that GetInteractionMaxValue returns,
            // with the ratio read through m_weldInteractionRatio.
            return m_designer.ReportCapacity(GetInteractionMaxValue, m_weldInteractionRatio, 39, 74);
        }

        private void ReportInteraction()
        {
            // The finally block keeps ReportBegin and ReportEnd paired even when a capacity report
            // throws.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Interaction);
            try
            {
                // With a moment design, the member check reports the combined ratio; without one,
                // it reports the truss ratio alone. Each case uses its own pair of location
                // numbers.
                if (m_designerMoment != null)
                    m_designer.ReportCapacity(GetInteractionMaxValue, GetTotalRatio, 36, 71);
                else
                    m_designer.ReportCapacity(GetInteractionMaxValue, GetTrussRatio, 19, 70);
                // Assigned just before the weld report, because that report reads the delegate.
                m_weldInteractionRatio = GetTotalWeldRatio;
                ReportBranchTotalWeldInteraction();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public void AssignReinforcementInfo(TubularReinforcementPlateDesignInfo reinforcementInfo)
        {
            m_reinforcedChord = true;
            m_reinforcement = reinforcementInfo;
        }

        public void Report()
        {
            // Reinforcement is handed over at report time, so it reaches each designer just before
            // that designer reports.
            if (m_reinforcedChord)
                m_designerTruss.AssignReinforcementInfo(m_reinforcement);
            m_designerTruss.Report();
            if (m_designerMoment != null)
            {
                if (m_reinforcedChord)
                    m_designerMoment.AssignReinforcementInfo(m_reinforcement);
                m_designerMoment.Report();
            }

            // The interaction checks run after both designers have reported, and the maximum
            // global ratio follows them.
            ReportInteraction();

            m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);
            // A single nomenclature object serves both the equation list and the other references.
            EquationNomenclature nomenclature = new EquationNomenclature();
            m_designer.ReportEquationNomenclature(nomenclature);
            m_designer.ReportOtherReferences(LanguageReport.OtherReferences, nomenclature);
        }

        public void FillCapacitiesForWeldsOptimization(CapacityInfo procedures)
        {
            // The moment designer adds its weld capacities only when it exists. The total weld
            // interaction is then added as a capacity of its own.
            m_designerTruss.FillCapacitiesForWeldsOptimization(procedures);
            if (m_designerMoment != null)
                m_designerMoment.FillCapacitiesForWeldsOptimization(procedures);
            m_weldInteractionRatio = GetTotalWeldRatio;
            procedures.AddCapacity(ReportBranchTotalWeldInteraction);
        }

        /// <summary>
        /// Reads the size from the truss designer. Setting it writes to both designers, so the
        /// truss and moment weld checks always use the same size.
        /// </summary>
        public double WeldSize
        {
            get { return m_designerTruss.WeldSize; }
            set
            {
                m_designerTruss.WeldSize = value;
                if (m_designerMoment != null)
                    m_designerMoment.WeldSize = value;
            }
        }
    }
}
