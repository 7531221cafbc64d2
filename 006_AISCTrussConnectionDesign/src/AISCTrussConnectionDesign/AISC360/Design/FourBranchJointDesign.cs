/*
 * Designs a truss joint where four tubular branches meet one chord. Each load case is split into
 * K, overlapped-K, X and Y shares, and each share goes to a per-branch or per-pair designer. The
 * constructor runs this split once over every load case, then creates only the designers whose
 * share received data; the validity flags it sets guard every later call. Report writes the
 * classification, the warnings, each designer's checks and the combined branch and weld
 * interaction. The weld-size property and the two Fill methods fan out to the same set of active
 * designers. Branches 1 and 2 form one K pair and branches 3 and 4 the other.
 */
using System;
using System.Collections.Generic;
using MathExtensions;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using AISCTrussConnectionDesign.AISC360.DesignCode;
using AISCTrussConnectionDesign.LanguageStrings;
using AISCTrussConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.TrussConnectionLoadsClassification;

namespace AISCTrussConnectionDesign.AISC360.Design
{
    internal class FourBranchJointDesign
    {
        /// <summary>
        /// Shared framework object. It supplies the loads cursor used to step through load cases,
        /// runs delegates per case, and receives every report call and warning. Every sub-designer
        /// created here is given this same instance.
        /// </summary>
        ConnectionDesigner m_designer;
        /// <summary>
        /// Design-code helper supplying the gap, effective width, partial-ratio and minimum fillet
        /// weld formulas. It is also passed unchanged to every sub-designer.
        /// </summary>
        DesignCodeAISC m_designCode;
        /// <summary>
        /// Joint loads read inside delegates the designer runs per load case, so each read reflects
        /// whichever case the loads cursor currently points at.
        /// </summary>
        TrussDesignLoadsAISC m_loads;
        /// <summary>
        /// Holds one entry per processed load case: the case description paired with the
        /// classifier's results. CalculateBrachJointLoads fills it and ReportConnectionResultList
        /// prints it.
        /// </summary>
        List<Tuple<string, IConnectionResult[]>> m_connectionResultList = new List<Tuple<string, IConnectionResult[]>>();

        /// <summary>
        /// Section data for the four branches. Gap, overlap and effective width checks pair 1 with
        /// 2 and 3 with 4, while the projected-gap test pairs 1 with 3 and 2 with 4.
        /// </summary>
        TubularMemberDesignInfo m_branch1;
        TubularMemberDesignInfo m_branch2;
        TubularMemberDesignInfo m_branch3;
        TubularMemberDesignInfo m_branch4;
        /// <summary>
        /// Orientation of each branch on the chord. It is used to pick the branch axial force and
        /// moment out of m_loads, and to decide whether opposite branches can form a projected gap.
        /// </summary>
        readonly BranchOrientation m_branch1Orientation;
        readonly BranchOrientation m_branch2Orientation;
        readonly BranchOrientation m_branch3Orientation;
        readonly BranchOrientation m_branch4Orientation;
        /// <summary>
        /// Labels forwarded to the sub-designers so each branch is identified in their reports.
        /// </summary>
        readonly string m_branch1Number;
        readonly string m_branch2Number;
        readonly string m_branch3Number;
        readonly string m_branch4Number;
        /// <summary>
        /// Chord face each branch lands on, forwarded unchanged to whichever designer checks that
        /// branch.
        /// </summary>
        private readonly ChordConnectedFaceLocation m_chordConnectedFaceForBranch1;
        private readonly ChordConnectedFaceLocation m_chordConnectedFaceForBranch2;
        private readonly ChordConnectedFaceLocation m_chordConnectedFaceForBranch3;
        private readonly ChordConnectedFaceLocation m_chordConnectedFaceForBranch4;
        /// <summary>
        /// Chord section. Its depth enters every gap and projected-distance formula, and its
        /// thickness sets the fallback weld size when no designer exists.
        /// </summary>
        TubularMemberDesignInfo m_chord;
        /// <summary>
        /// Weld data shared by all sub-designers.
        /// </summary>
        TubularWeldDesignInfo m_weld;

        /// <summary>
        /// Per-branch load sets for the gapped-K checks, filled per load case in
        /// CalculateBrachJointLoads. They are created in the constructor before that call because
        /// Assign is invoked on them there.
        /// </summary>
        TrussSingleBranchLoadsAISC m_branch1KLoads;
        TrussSingleBranchLoadsAISC m_branch2KLoads;
        TrussSingleBranchLoadsAISC m_branch3KLoads;
        TrussSingleBranchLoadsAISC m_branch4KLoads;
        /// <summary>
        /// Pair load sets for the overlapped-K checks. The 3-4 set stores branch 4's axial force
        /// before branch 3's, matching the order (branch 4, then branch 3) in which its designer
        /// receives the members.
        /// </summary>
        KOverlappedJointLoadsAISC m_kOverlappedLoads12;
        KOverlappedJointLoadsAISC m_kOverlappedLoads34;
        /// <summary>
        /// X-joint share of each branch's load, one set per branch, filled independently of the
        /// other branches.
        /// </summary>
        TrussSingleBranchLoadsAISC m_branch1XLoads;
        TrussSingleBranchLoadsAISC m_branch2XLoads;
        TrussSingleBranchLoadsAISC m_branch3XLoads;
        TrussSingleBranchLoadsAISC m_branch4XLoads;
        /// <summary>
        /// Y-joint share of each branch's load, one set per branch, filled the same way as the X
        /// sets.
        /// </summary>
        TrussSingleBranchLoadsAISC m_branch1YLoads;
        TrussSingleBranchLoadsAISC m_branch2YLoads;
        TrussSingleBranchLoadsAISC m_branch3YLoads;
        TrussSingleBranchLoadsAISC m_branch4YLoads;

        /// <summary>
        /// Gapped-K designers, one per branch. They are created only when both branches of their
        /// pair have valid K loads, so they stay null otherwise. Every use sits behind that same
        /// pair test.
        /// </summary>
        TubularKGappedJointDesign m_designerKBranch1;
        TubularKGappedJointDesign m_designerKBranch2;
        TubularKGappedJointDesign m_designerKBranch3;
        TubularKGappedJointDesign m_designerKBranch4;
        /// <summary>
        /// Overlapped-K designers, one per pair, null unless the matching overlapped flag is set.
        /// The 3-4 designer receives branch 4 before branch 3.
        /// </summary>
        TubularKOverlappedJointDesign m_designerKoverlapped12;
        TubularKOverlappedJointDesign m_designerKoverlapped34;
        /// <summary>
        /// X and Y designers, one per branch. Each exists only when the matching X or Y flag is
        /// true.
        /// </summary>
        TubularYTXJointDesignAISC m_designerXBranch1;
        TubularYTXJointDesignAISC m_designerXBranch2;
        TubularYTXJointDesignAISC m_designerXBranch3;
        TubularYTXJointDesignAISC m_designerXBranch4;
        TubularYTXJointDesignAISC m_designerYBranch1;
        TubularYTXJointDesignAISC m_designerYBranch2;
        TubularYTXJointDesignAISC m_designerYBranch3;
        TubularYTXJointDesignAISC m_designerYBranch4;

        /// <summary>
        /// Set to 1 when any load case failed the classifier's equilibrium check, otherwise null.
        /// When it has a value, Report adds the equilibrium warning.
        /// </summary>
        int? m_warningEquilibrium;
        /// <summary>
        /// Notes collected from every load case's classification, printed under the equilibrium
        /// warning.
        /// </summary>
        List<string> m_equilibriumNotes;
        /// <summary>
        /// Validity flags. Each is set once any load case sends data to the matching load set and
        /// is never cleared, so a true flag means at least one case contributed. The flags decide
        /// which designers exist, which reports run and which ratios are combined.
        /// </summary>
        bool m_branch1KloadValid;
        bool m_branch2KloadValid;
        bool m_branch3KloadValid;
        bool m_branch4KloadValid;
        bool m_kOverlappedLoadValid12;
        bool m_kOverlappedLoadValid34;
        bool m_branch1XloadValid;
        bool m_branch2XloadValid;
        bool m_branch3XloadValid;
        bool m_branch4XloadValid;
        bool m_branch1YloadValid;
        bool m_branch2YloadValid;
        bool m_branch3YloadValid;
        bool m_branch4YloadValid;
        /// <summary>
        /// Weld ratio delegates held so the parameterless ReportBranchNTotalWeldInteraction methods
        /// can report them. ReportInteraction sets them just before each of those methods runs.
        /// </summary>
        SimpleFunctionDelegate m_weldInteractionRatio1;
        SimpleFunctionDelegate m_weldInteractionRatio2;
        SimpleFunctionDelegate m_weldInteractionRatio3;
        SimpleFunctionDelegate m_weldInteractionRatio4;

        #region Branch geometric info

        /// <summary>
        /// Branch axial force for the current load case, picked out of the joint loads by the
        /// branch's orientation. The seven getters below do the same for the axial force or
        /// in-plane moment of each branch.
        /// </summary>
        double GetBranch1Axial()
        {
            return LoadCalcs.BranchAxial(m_loads, m_branch1Orientation);
        }

        double GetBranch1InPlaneMoment()
        {
            return LoadCalcs.BranchInPlaneMoment(m_loads, m_branch1Orientation);
        }

        double GetBranch2Axial()
        {
            return LoadCalcs.BranchAxial(m_loads, m_branch2Orientation);
        }

        double GetBranch2InPlaneMoment()
        {
            return LoadCalcs.BranchInPlaneMoment(m_loads, m_branch2Orientation);
        }

        double GetBranch3Axial()
        {
            return LoadCalcs.BranchAxial(m_loads, m_branch3Orientation);
        }

        double GetBranch3InPlaneMoment()
        {
            return LoadCalcs.BranchInPlaneMoment(m_loads, m_branch3Orientation);
        }

        double GetBranch4Axial()
        {
            return LoadCalcs.BranchAxial(m_loads, m_branch4Orientation);
        }

        double GetBranch4InPlaneMoment()
        {
            return LoadCalcs.BranchInPlaneMoment(m_loads, m_branch4Orientation);
        }

        /// <summary>
        /// True only when branch 1 points along PlusX, branch 3 along MinusX, and the projected
        /// distance between their tips exceeds the length tolerance. Because &amp;&amp;
        /// short-circuits, any other orientation returns false without computing the distance. The
        /// result goes to the X and Y designers of branches 1 and 3.
        /// </summary>
        bool BranchesCreateProjectedGap_1_3()
        {
            return m_branch1Orientation == BranchOrientation.PlusX &&
                   m_branch3Orientation == BranchOrientation.MinusX &&
                   GetProjectedDistanceBetweenBranchesTips_1_3().IsGreaterThan(DesignCodeAISC.ToleranceForLengths());
        }

        /// <summary>
        /// Same test for branches 2 and 4, requiring PlusZ and MinusZ. It is used by the X and Y
        /// designers of those two branches.
        /// </summary>
        bool BranchesCreateProjectedGap_2_4()
        {
            return m_branch2Orientation == BranchOrientation.PlusZ &&
                   m_branch4Orientation == BranchOrientation.MinusZ &&
                   GetProjectedDistanceBetweenBranchesTips_2_4().IsGreaterThan(DesignCodeAISC.ToleranceForLengths());
        }


        /// <summary>
        /// For each branch, the chord half-depth divided by tan(angle) is reduced by the branch
        /// half-depth divided by sin(angle), and the two results are added. Example: branch depths
        /// 100, both angles 45 degrees, chord depth 200. Each side gives 100/1 − 50/0.7071 = 100 −
        /// 70.71 = 29.29, so the total is 58.58, a positive gap. Near 90 degrees the chord term
        /// shrinks toward zero and the total turns negative.
        /// </summary>
        double GetProjectedDistanceBetweenBranchTips(double depth1, double depth2, double angle1, double angle2)
        {
            // Angles are taken in degrees, as SinDeg and TanDeg expect. An angle of zero would
            // divide by zero in both terms.
            var proj1 = (depth1 / 2.0) / angle1.SinDeg();
            var proj2 = depth2 / 2.0 / angle2.SinDeg();
            var chordOffset1 = m_chord.SectionDepth / 2.0 / angle1.TanDeg();
            var chordOffset2 = m_chord.SectionDepth / 2.0 / angle2.TanDeg();

            return chordOffset1 - proj1 + (chordOffset2 - proj2);
        }

        double GetProjectedDistanceBetweenBranchesTips_1_3()
        {
            return GetProjectedDistanceBetweenBranchTips(m_branch1.SectionDepth, 
                m_branch3.SectionDepth, m_branch1.SlopeAngle, m_branch3.SlopeAngle);
        }

        double GetProjectedDistanceBetweenBranchesTips_2_4()
        {
            return GetProjectedDistanceBetweenBranchTips(m_branch2.SectionDepth, 
                m_branch4.SectionDepth, m_branch2.SlopeAngle, m_branch4.SlopeAngle);
        }

        /// <summary>
        /// Chord moment for the current load case, computed from the total chord end axial forces
        /// and moments in m_loads together with chord shape, area and elastic section modulus. The
        /// chord axial force in the load sets comes from per-branch classification results, but
        /// this moment does not. As a result, every share of one load case gets the same moment.
        /// </summary>
        double GetChordMomentOnTheLowestCompressionSide()
        {
            return LoadCalcs.ChordMoment(m_loads.ChordLeftAxial, m_loads.ChordRightAxial, 
                m_loads.ChordLeftMoment, m_loads.ChordRightMoment, 
                m_chord.Shape, m_chord.SectionArea, m_chord.ElasticSectionModulus);
        }

        #endregion

        /// <summary>
        /// Returns the first brace result carrying the requested branch number, or null when that
        /// branch is absent from this classification result. Callers use null to skip the branch
        /// for this connection type.
        /// </summary>
        BranchResults? GetBranchResults(IConnectionResult connectionResults, BranchNumber branchNumber)
        {
            foreach (var res in connectionResults.BracesResults)
            {
                if (res.BranchNumber == branchNumber)
                {
                    return res;
                }
            }

            return null;
        }

        /// <summary>
        /// Runs the classifier once per load case and routes each brace's share of the load into
        /// the K, overlapped-K, X or Y load sets. The delegate reads m_loads and
        /// LoadsCursor.CurrentID, so it depends on ExecuteMethodAt making load case i the current
        /// one. warningChecked and notes are combined over all calls. The values returned out of
        /// this method therefore reflect every load case processed.
        /// </summary>
        void CalculateBrachJointLoads(List<Tuple<string, IConnectionResult[]>> connectionResultList, out int? warningEquilibrium, out List<string> equilibriumNotes)
        {
            // Starts true and is ANDed with each case's flag. One failing case among many
            // therefore makes the final warning non-null.
            var warningChecked = true;
            var notes = new List<string>();

            // One pass per load case. ExecuteMethodAt receives the index so the delegate sees case
            // i as the current one.
            for(int i = 0 ; i < m_designer.LoadsCursor.Count ; ++i)
            {
                // The anonymous delegate writes into warningChecked, notes and the passed list of
                // the enclosing method, so those totals accumulate across all load cases.
                m_designer.ExecuteMethodAt(delegate()
                                    {
                                        bool caseChecked;
                                        List<string> caseNotes;
                                        // A new classifier is built per case from the four slope
                                        // angles. The chord shear and chord moment are passed as
                                        // left minus right differences. The in-plane moments of
                                        // branches 1 and 4 are passed negated, while those of
                                        // branches 2 and 3 keep the sign LoadCalcs returns.
                                        IConnectionResult[] results = new ClassifierFourBranchesLoads(m_branch1.SlopeAngle, m_branch2.SlopeAngle, 
                                                                                                      m_branch3.SlopeAngle, m_branch4.SlopeAngle)
                                                                         .CalculateClassification(m_loads.ChordLeftAxial,
                                                                                                  m_loads.ChordRightAxial,
                                                                                                  m_loads.ChordLeftShear - m_loads.ChordRightShear,
                                                                                                  m_loads.ChordLeftMoment - m_loads.ChordRightMoment,
                                                                                                  m_loads.JointLoadVert, m_loads.JointLoadHorz,
                                                                                                  GetBranch1Axial(), -GetBranch1InPlaneMoment(),
                                                                                                  GetBranch2Axial(), GetBranch2InPlaneMoment(),
                                                                                                  GetBranch3Axial(), GetBranch3InPlaneMoment(),
                                                                                                  GetBranch4Axial(), -GetBranch4InPlaneMoment(), 
                                                                                                  out caseChecked, out caseNotes);
                                        warningChecked = warningChecked && caseChecked;
                                        // caseNotes may come back null, so it is checked before
                                        // being appended.
                                        if (caseNotes != null) notes.AddRange(caseNotes);
                                        // Each case is recorded before routing, so the
                                        // classification report lists every case even when no load
                                        // set receives data from it.
                                        connectionResultList.Add(new Tuple<string, IConnectionResult[]>(m_loads.Description, results));

                                        // One case can yield several results, for example one K
                                        // and one X. Each result routes its own branch shares, and
                                        // a branch absent from a result gets no data from it.
                                        foreach(var result in results)
                                        {
                                            var branch1Results = GetBranchResults(result, BranchNumber.Branch1);
                                            var branch2Results = GetBranchResults(result, BranchNumber.Branch2);
                                            var branch3Results = GetBranchResults(result, BranchNumber.Branch3);
                                            var branch4Results = GetBranchResults(result, BranchNumber.Branch4);
                                            // Only K, X and Y results are routed; any other
                                            // connection type falls to default and fills nothing.
                                            switch(result.ConnectionType)
                                            {
                                                case ConnectionType.K:
                                                    // Gapped versus overlapped is decided from section
                                                    // depths, slope angles and chord depth only, so
                                                    // every load case sends pair 1-2 to the same kind of
                                                    // load set. Gapped K stores each branch separately,
                                                    // while overlapped stores both axial forces
                                                    // together.
                                                    if (GetCalculatedAdjacentConfiuration12() == AdjacentBranchConfiguration.Gapped)
                                                    {
                                                        // Each branch present in the K result gets its own
                                                        // gapped set. Its chord axial force comes from its
                                                        // own left and right chord results.
                                                        if(branch1Results != null)
                                                        {
                                                            m_branch1KLoads.Assign(m_designer.LoadsCursor.CurrentID, 
                                                                                   m_loads.Description,
                                                                                   LoadCalcs.ChordAxial(branch1Results.Value.ChordLeftAxial, branch1Results.Value.ChordRigthAxial, m_chord.Shape),
                                                                                   GetChordMomentOnTheLowestCompressionSide(),
                                                                                   branch1Results.Value.Axial, 
                                                                                   m_loads.LoadType);
                                                            // Set only when branch 1 actually appeared in a K
                                                            // result for some case. Its designer is created only
                                                            // if branch 2's flag is also set.
                                                            m_branch1KloadValid = true;
                                                        }
                                                        if(branch2Results != null)
                                                        {
                                                            m_branch2KLoads.Assign(m_designer.LoadsCursor.CurrentID, 
                                                                                   m_loads.Description,
                                                                                   LoadCalcs.ChordAxial(branch2Results.Value.ChordLeftAxial, branch2Results.Value.ChordRigthAxial, m_chord.Shape),
                                                                                   GetChordMomentOnTheLowestCompressionSide(),
                                                                                   branch2Results.Value.Axial, 
                                                                                   m_loads.LoadType);
                                                            m_branch2KloadValid = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The overlapped set is assigned only when both
                                                        // branches appear in this result. Its chord axial
                                                        // force is taken from branch 1's results.
                                                        if(branch1Results != null && branch2Results != null)
                                                        {
                                                            m_kOverlappedLoads12.Assign(m_designer.LoadsCursor.CurrentID, 
                                                                                        m_loads.Description,
                                                                                        LoadCalcs.ChordAxial(branch1Results.Value.ChordLeftAxial, branch1Results.Value.ChordRigthAxial, m_chord.Shape),
                                                                                        GetChordMomentOnTheLowestCompressionSide(),
                                                                                        branch1Results.Value.Axial, 
                                                                                        branch2Results.Value.Axial, 
                                                                                        m_loads.LoadType);
                                                        }
                                                        m_kOverlappedLoadValid12 = true;
                                                    }

                                                    // Same split for pair 3-4, decided by the 3-4 gap,
                                                    // independently of the choice made for pair 1-2.
                                                    if (GetCalculatedAdjacentConfiuration34() == AdjacentBranchConfiguration.Gapped)
                                                    {
                                                        if(branch3Results != null)
                                                        {
                                                            m_branch3KLoads.Assign(m_designer.LoadsCursor.CurrentID, 
                                                                                   m_loads.Description,
                                                                                  LoadCalcs.ChordAxial(branch3Results.Value.ChordLeftAxial, branch3Results.Value.ChordRigthAxial, m_chord.Shape),
                                                                                  GetChordMomentOnTheLowestCompressionSide(),
                                                                                  branch3Results.Value.Axial, 
                                                                                  m_loads.LoadType);
                                                            m_branch3KloadValid = true;
                                                        }
                                                        if(branch4Results != null)
                                                        {
                                                            m_branch4KLoads.Assign(m_designer.LoadsCursor.CurrentID, 
                                                                                   m_loads.Description,
                                                                                   LoadCalcs.ChordAxial(branch4Results.Value.ChordLeftAxial, branch4Results.Value.ChordRigthAxial, m_chord.Shape),
                                                                                   GetChordMomentOnTheLowestCompressionSide(),
                                                                                   branch4Results.Value.Axial, 
                                                                                   m_loads.LoadType);
                                                            m_branch4KloadValid = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if(branch3Results != null && branch4Results != null)
                                                        {
                                                            // The chord axial force comes from branch 3's
                                                            // results, but branch 4's axial force is passed
                                                            // first, matching the designer built with branch 4
                                                            // before branch 3.
                                                            m_kOverlappedLoads34.Assign(m_designer.LoadsCursor.CurrentID, 
                                                                                        m_loads.Description,
                                                                                        LoadCalcs.ChordAxial(branch3Results.Value.ChordLeftAxial, branch3Results.Value.ChordRigthAxial, m_chord.Shape),
                                                                                        GetChordMomentOnTheLowestCompressionSide(),
                                                                                        branch4Results.Value.Axial, 
                                                                                        branch3Results.Value.Axial, 
                                                                                        m_loads.LoadType);
                                                        }
                                                        m_kOverlappedLoadValid34 = true;
                                                    }
                                                    break;
                                                // X shares are stored per branch with no pairing:
                                                // any branch present in the X result fills its own
                                                // set.
                                                case ConnectionType.X:
                                                    if(branch1Results != null)
                                                    {
                                                        m_branch1XLoads.Assign(m_designer.LoadsCursor.CurrentID, 
                                                                               m_loads.Description,
                                                                               LoadCalcs.ChordAxial(branch1Results.Value.ChordLeftAxial, branch1Results.Value.ChordRigthAxial, m_chord.Shape),
                                                                               GetChordMomentOnTheLowestCompressionSide(),
                                                                               branch1Results.Value.Axial, 
                                                                               m_loads.LoadType);
                                                        m_branch1XloadValid = true;
                                                    }
                                                    if(branch2Results != null)
                                                    {
                                                        m_branch2XLoads.Assign(m_designer.LoadsCursor.CurrentID, 
                                                                               m_loads.Description,
                                                                               LoadCalcs.ChordAxial(branch2Results.Value.ChordLeftAxial, branch2Results.Value.ChordRigthAxial, m_chord.Shape),
                                                                               GetChordMomentOnTheLowestCompressionSide(),
                                                                               branch2Results.Value.Axial, 
                                                                               m_loads.LoadType);
                                                        m_branch2XloadValid = true;
                                                    }
                                                    if(branch3Results != null)
                                                    {
                                                        m_branch3XLoads.Assign(m_designer.LoadsCursor.CurrentID, 
                                                                               m_loads.Description,
                                                                               LoadCalcs.ChordAxial(branch3Results.Value.ChordLeftAxial, branch3Results.Value.ChordRigthAxial, m_chord.Shape),
                                                                               GetChordMomentOnTheLowestCompressionSide(),
                                                                               branch3Results.Value.Axial, 
                                                                               m_loads.LoadType);
                                                        m_branch3XloadValid = true;
                                                    }
                                                    if(branch4Results != null)
                                                    {
                                                        m_branch4XLoads.Assign(m_designer.LoadsCursor.CurrentID, 
                                                                               m_loads.Description,
                                                                               LoadCalcs.ChordAxial(branch4Results.Value.ChordLeftAxial, branch4Results.Value.ChordRigthAxial, m_chord.Shape),
                                                                               GetChordMomentOnTheLowestCompressionSide(),
                                                                               branch4Results.Value.Axial, 
                                                                               m_loads.LoadType);
                                                        m_branch4XloadValid = true;
                                                    }
                                                    break;
                                                // Y shares follow the same per-branch routing into
                                                // the Y load sets.
                                                case ConnectionType.Y:
                                                    if(branch1Results != null)
                                                    {
                                                        m_branch1YLoads.Assign(m_designer.LoadsCursor.CurrentID, 
                                                                               m_loads.Description,
                                                                               LoadCalcs.ChordAxial(branch1Results.Value.ChordLeftAxial, branch1Results.Value.ChordRigthAxial, m_chord.Shape),
                                                                               GetChordMomentOnTheLowestCompressionSide(),
                                                                               branch1Results.Value.Axial, 
                                                                               m_loads.LoadType);
                                                        m_branch1YloadValid = true;
                                                    }
                                                    if(branch2Results != null)
                                                    {
                                                        m_branch2YLoads.Assign(m_designer.LoadsCursor.CurrentID, 
                                                                               m_loads.Description,
                                                                               LoadCalcs.ChordAxial(branch2Results.Value.ChordLeftAxial, branch2Results.Value.ChordRigthAxial, m_chord.Shape),
                                                                               GetChordMomentOnTheLowestCompressionSide(),
                                                                               branch2Results.Value.Axial, 
                                                                               m_loads.LoadType);
                                                        m_branch2YloadValid = true;
                                                    }
                                                    if(branch3Results != null)
                                                    {
                                                        m_branch3YLoads.Assign(m_designer.LoadsCursor.CurrentID, 
                                                                               m_loads.Description,
                                                                               LoadCalcs.ChordAxial(branch3Results.Value.ChordLeftAxial, branch3Results.Value.ChordRigthAxial, m_chord.Shape),
                                                                               GetChordMomentOnTheLowestCompressionSide(),
                                                                               branch3Results.Value.Axial, 
                                                                               m_loads.LoadType);
                                                        m_branch3YloadValid = true;
                                                    }
                                                    if(branch4Results != null)
                                                    {
                                                        m_branch4YLoads.Assign(m_designer.LoadsCursor.CurrentID, 
                                                                               m_loads.Description,
                                                                               LoadCalcs.ChordAxial(branch4Results.Value.ChordLeftAxial, branch4Results.Value.ChordRigthAxial, m_chord.Shape),
                                                                               GetChordMomentOnTheLowestCompressionSide(),
                                                                               branch4Results.Value.Axial, 
                                                                               m_loads.LoadType);
                                                        m_branch4YloadValid = true;
                                                    }
                                                    break;
                                                default: break;
                                            }
                                        }
                                    }, i);
            }

            // Collapses the combined flag to 1 or null so Report can test HasValue. Example: with
            // three cases where only the second fails, warningChecked ends false and the result is
            // 1.
            warningEquilibrium = !warningChecked ? 
                1 : 
                null;
            equilibriumNotes = notes;
        }

        /// <summary>
        /// Same search as GetBranchResults, but it only answers whether the branch appears.
        /// </summary>
        bool HasBranch(IConnectionResult connectionResult, BranchNumber branchNumber)
        {
            foreach (var res in connectionResult.BracesResults)
            {
                if (res.BranchNumber == branchNumber)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gap for pair 1-2, from both branches' depths and slope angles and the chord depth; it
        /// may be null. A value below the negative length tolerance means overlap, which is why the
        /// overlapped designer receives the negated gap.
        /// </summary>
        double? GetGapBetweenBranches12()
        {
            return m_designCode.Rectangular_K_Gap(m_branch1.SectionDepth, m_branch1.SlopeAngle, 
                                                  m_branch2.SectionDepth, m_branch2.SlopeAngle, 0, 
                                                  m_chord.SectionDepth);
        }

        double? GetGapBetweenBranches34()
        {
            return m_designCode.Rectangular_K_Gap(m_branch3.SectionDepth, m_branch3.SlopeAngle, 
                                                  m_branch4.SectionDepth, m_branch4.SlopeAngle, 0, 
                                                  m_chord.SectionDepth);
        }

        /// <summary>
        /// Only a gap below minus the length tolerance counts as overlap; zero and small negative
        /// values within tolerance stay Gapped. Example: with a tolerance of 0.1 mm, −0.05 mm is
        /// Gapped and −2 mm is Overlapped.
        /// </summary>
        AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration(double gap)
        {
            if (gap.IsLessThan(-DesignCodeAISC.ToleranceForLengths()))
            {
                return AdjacentBranchConfiguration.Overlapped;
            }

            return AdjacentBranchConfiguration.Gapped;
        }

        /// <summary>
        /// A null gap is replaced by −1 mm, which is classified Overlapped whenever the length
        /// tolerance is below 1 mm. The gap is computed twice, once for the null test and once for
        /// the value.
        /// </summary>
        AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration12()
        {
            return GetCalculatedAdjacentConfiuration(GetGapBetweenBranches12().HasValue ? 
                GetGapBetweenBranches12().Value : GlobalUnitSystem.Length.mm * -1);
        }

        AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration34()
        {
            return GetCalculatedAdjacentConfiuration(GetGapBetweenBranches34().HasValue ? 
                GetGapBetweenBranches34().Value : GlobalUnitSystem.Length.mm * -1);
        }

        /// <summary>
        /// Effective width ratio for pair 1-2, with branch 2's width and depth passed ahead of
        /// branch 1's. The 3-4 version likewise passes branch 4 first. Both gapped designers of a
        /// pair receive the same ratio.
        /// </summary>
        double GetEffectiveWidthRatio12()
        {
            return m_designCode.Rectangular_Kgap_EffectiveWidthRatio(m_branch2.SectionWidth, m_branch2.SectionDepth, 
                                                                     m_branch1.SectionWidth, m_branch1.SectionDepth, 
                                                                     m_chord.SectionWidth);
        }

        double GetEffectiveWidthRatio34()
        {
            return m_designCode.Rectangular_Kgap_EffectiveWidthRatio(m_branch4.SectionWidth, m_branch4.SectionDepth, 
                                                                     m_branch3.SectionWidth, m_branch3.SectionDepth, 
                                                                     m_chord.SectionWidth);
        }

        /// <summary>
        /// Prints the per-case classification table collected in the constructor.
        /// </summary>
        void ReportConnectionResultList(List<Tuple<string, IConnectionResult[]>> connectionResultList)
        {
            new ClassificationReport(m_designer).Report(connectionResultList);
        }

        /// <summary>
        /// Writes a subtitle and a fixed message, then each note on its own line, and closes the
        /// block with an empty line.
        /// </summary>
        void ReportLoadsEquilibriumWarning(List<string> notes)
        {
            m_designer.ReportTitle(LanguageReport.EquilibriumNotes, ETitleType.SubTitle);
            m_designer.ReportText(LanguageReport.JointNotInEquilibrium);
            foreach(var note in notes)
            {
                m_designer.ReportText(note);
            }
            m_designer.ReportText(string.Empty);
        }

        /// <summary>
        /// Fixed warning block printed when any load case carries branch moments.
        /// </summary>
        void ReportMomentsPresentInJointWarning()
        {
            m_designer.ReportTitle(LanguageReport.Warning, ETitleType.SubTitle);
            m_designer.ReportText(LanguageReport.MomentsPresentInJointAreNotSupported);
            m_designer.ReportText(string.Empty);
        }

        /// <summary>
        /// Inside one design-capacity paragraph, reports each branch's combined truss ratio
        /// followed by its total weld ratio. The finally block closes the paragraph even if a ratio
        /// delegate throws, keeping the begin and end calls paired.
        /// </summary>
        void ReportInteraction(SimpleFunctionDelegate branch1TrussRatio, SimpleFunctionDelegate branch2TrussRatio, SimpleFunctionDelegate branch3TrussRatio, SimpleFunctionDelegate branch4TrussRatio,
                               SimpleFunctionDelegate branch1WeldRatio, SimpleFunctionDelegate branch2WeldRatio, SimpleFunctionDelegate branch3WeldRatio, SimpleFunctionDelegate branch4WeldRatio)
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Interaction);
            try
            {
                ReportBranch1Interaction(branch1TrussRatio);
                // Stored before the weld report call, because that method reads this field rather
                // than taking a parameter.
                m_weldInteractionRatio1 = branch1WeldRatio;
                ReportBranch1TotalWeldInteraction();

                ReportBranch2Interaction(branch2TrussRatio);
                m_weldInteractionRatio2 = branch2WeldRatio;
                ReportBranch2TotalWeldInteraction();

                ReportBranch3Interaction(branch3TrussRatio);
                m_weldInteractionRatio3 = branch3WeldRatio;
                ReportBranch3TotalWeldInteraction();

                ReportBranch4Interaction(branch4TrussRatio);
                m_weldInteractionRatio4 = branch4WeldRatio;
                ReportBranch4TotalWeldInteraction();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Each branch interaction is reported against the limit from GetInteractionMaxValue. The
        /// two numeric arguments differ per branch and are passed to the designer unchanged.
        /// </summary>
        RCapacity ReportBranch1Interaction(SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, ratio, 19, 70);
        }

        RCapacity ReportBranch2Interaction(SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, ratio, 20, 71);
        }

        RCapacity ReportBranch3Interaction(SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, ratio, 21, 72);
        }

        RCapacity ReportBranch4Interaction(SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, ratio, 22, 73);
        }

        /// <summary>
        /// Gathers branch 1's ratios from whichever designers exist and combines them through the
        /// design code's partial-ratio rule, using 0 for any share that received no loads. Gapped K
        /// needs both pair flags because its designers are created only then. Gapped and overlapped
        /// flags of a pair are never both set, since the choice between them is fixed by geometry.
        /// </summary>
        double GetBranch1InteractionRatio()
        {
            double kBranch1Ratio = 0;
            double xBranch1Ratio = 0;
            double yBranch1Ratio = 0;

            if(m_branch1KloadValid && m_branch2KloadValid)
            {
                kBranch1Ratio = m_designerKBranch1.GetForceRatio();
            }
            // Within pair 1-2, branch 1 takes the overlapping ratio and branch 2 the overlapped
            // one, following the member order the designer received.
            if(m_kOverlappedLoadValid12)
            {
                kBranch1Ratio = m_designerKoverlapped12.GetOverlappingForceRatio();
            }
            if(m_branch1XloadValid)
            {
                xBranch1Ratio = m_designerXBranch1.GetForceRatio();
            }
            if(m_branch1YloadValid)
            {
                yBranch1Ratio = m_designerYBranch1.GetForceRatio();
            }

            return m_designCode.TrussModePartialRatio(yBranch1Ratio, xBranch1Ratio, kBranch1Ratio);
        }

        /// <summary>
        /// Branch 2 mirrors branch 1 but reads the overlapped ratio from the 1-2 overlap designer
        /// and uses its own X and Y designers.
        /// </summary>
        double GetBranch2InteractionRatio()
        {
            double kBranch2Ratio = 0;
            double xBranch2Ratio = 0;
            double yBranch2Ratio = 0;

            if(m_branch1KloadValid && m_branch2KloadValid)
            {
                kBranch2Ratio = m_designerKBranch2.GetForceRatio();
            }
            if (m_kOverlappedLoadValid12)
            {
                kBranch2Ratio = m_designerKoverlapped12.GetOverlappedForceRatio();
            }
            if(m_branch2XloadValid)
            {
                xBranch2Ratio = m_designerXBranch2.GetForceRatio();
            }
            if(m_branch2YloadValid)
            {
                yBranch2Ratio = m_designerYBranch2.GetForceRatio();
            }

            return m_designCode.TrussModePartialRatio(yBranch2Ratio, xBranch2Ratio, kBranch2Ratio);
        }

        /// <summary>
        /// Branch 3 uses the 3-4 designers. It takes the overlapped ratio from the overlap designer
        /// because branch 4 was given to it first.
        /// </summary>
        double GetBranch3InteractionRatio()
        {
            double kBranch3Ratio = 0;
            double xBranch3Ratio = 0;
            double yBranch3Ratio = 0;

            if(m_branch3KloadValid && m_branch4KloadValid)
            {
                kBranch3Ratio = m_designerKBranch3.GetForceRatio();
            }
            if (m_kOverlappedLoadValid34)
            {
                kBranch3Ratio = m_designerKoverlapped34.GetOverlappedForceRatio();
            }
            if(m_branch3XloadValid)
            {
                xBranch3Ratio = m_designerXBranch3.GetForceRatio();
            }
            if(m_branch3YloadValid)
            {
                yBranch3Ratio = m_designerYBranch3.GetForceRatio();
            }

            return m_designCode.TrussModePartialRatio(yBranch3Ratio, xBranch3Ratio, kBranch3Ratio);
        }

        /// <summary>
        /// Branch 4 takes the overlapping ratio from the 3-4 overlap designer, as branch 1 does for
        /// the 1-2 pair.
        /// </summary>
        double GetBranch4InteractionRatio()
        {
            double kBranch4Ratio = 0;
            double xBranch4Ratio = 0;
            double yBranch4Ratio = 0;

            if(m_branch3KloadValid && m_branch4KloadValid)
            {
                kBranch4Ratio = m_designerKBranch4.GetForceRatio();
            }
            if (m_kOverlappedLoadValid34)
            {
                kBranch4Ratio = m_designerKoverlapped34.GetOverlappingForceRatio();
            }
            if(m_branch4XloadValid)
            {
                xBranch4Ratio = m_designerXBranch4.GetForceRatio();
            }
            if(m_branch4YloadValid)
            {
                yBranch4Ratio = m_designerYBranch4.GetForceRatio();
            }

            return m_designCode.TrussModePartialRatio(yBranch4Ratio, xBranch4Ratio, kBranch4Ratio);
        }

        /// <summary>
        /// Limit that every strength interaction and weld total is reported against.
        /// </summary>
        double? GetInteractionMaxValue()
        {
            return 1;
        }

        /// <summary>
        /// Branch 1's weld ratios from all active designers are summed rather than combined through
        /// the design code as the strength ratios are. Example: 0.3 from the overlapped K designer
        /// plus 0.25 from the X designer gives 0.55.
        /// </summary>
        double GetTotalWeldRatioBranch1()
        {
            double ratio = 0;
            if(m_branch1KloadValid && m_branch2KloadValid)
            {
                ratio += m_designerKBranch1.GetWeldForceRatio();
            }
            if (m_kOverlappedLoadValid12)
            {
                ratio += m_designerKoverlapped12.GetWeldOverlappingForceRatio();
            }
            if(m_branch1XloadValid)
            {
                ratio += m_designerXBranch1.GetWeldForceRatio();
            }
            if(m_branch1YloadValid)
            {
                ratio += m_designerYBranch1.GetWeldForceRatio();
            }
            return ratio;
        }

        /// <summary>
        /// Branch 2's weld total, summed the same way, taking the overlapped weld ratio from the
        /// 1-2 overlap designer.
        /// </summary>
        double GetTotalWeldRatioBranch2()
        {
            double ratio = 0;
            if(m_branch1KloadValid && m_branch2KloadValid)
            {
                ratio += m_designerKBranch2.GetWeldForceRatio();
            }
            if (m_kOverlappedLoadValid12)
            {
                ratio += m_designerKoverlapped12.GetWeldOverlappedForceRatio();
            }
            if(m_branch2XloadValid)
            {
                ratio += m_designerXBranch2.GetWeldForceRatio();
            }
            if(m_branch2YloadValid)
            {
                ratio += m_designerYBranch2.GetWeldForceRatio();
            }
            return ratio;
        }

        /// <summary>
        /// Branch 3's weld total. From the 3-4 overlap designer it takes the overlapped weld ratio,
        /// consistent with GetBranch3InteractionRatio.
        /// </summary>
        double GetTotalWeldRatioBranch3()
        {
            double ratio = 0;
            if(m_branch3KloadValid && m_branch4KloadValid)
            {
                ratio += m_designerKBranch3.GetWeldForceRatio();
            }
            if (m_kOverlappedLoadValid34)
            {
                ratio += m_designerKoverlapped34.GetWeldOverlappedForceRatio();
            }
            if(m_branch3XloadValid)
            {
                ratio += m_designerXBranch3.GetWeldForceRatio();
            }
            if(m_branch3YloadValid)
            {
                ratio += m_designerYBranch3.GetWeldForceRatio();
            }
            return ratio;
        }

        /// <summary>
        /// Branch 4's weld total, taking the overlapping weld ratio from the 3-4 overlap designer.
        /// </summary>
        double GetTotalWeldRatioBranch4()
        {
            double ratio = 0;
            if(m_branch3KloadValid && m_branch4KloadValid)
            {
                ratio += m_designerKBranch4.GetWeldForceRatio();
            }
            if (m_kOverlappedLoadValid34)
            {
                ratio += m_designerKoverlapped34.GetWeldOverlappingForceRatio();
            }
            if(m_branch4XloadValid)
            {
                ratio += m_designerXBranch4.GetWeldForceRatio();
            }
            if(m_branch4YloadValid)
            {
                ratio += m_designerYBranch4.GetWeldForceRatio();
            }
            return ratio;
        }

        /// <summary>
        /// Reads m_weldInteractionRatio1, which ReportInteraction sets.
        /// FillWeldCapacitiesInteraction also registers this method as a capacity procedure.
        /// </summary>
        RCapacity ReportBranch1TotalWeldInteraction()
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, m_weldInteractionRatio1, 39, 74);
        }

        RCapacity ReportBranch2TotalWeldInteraction()
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, m_weldInteractionRatio2, 40, 75);
        }

        RCapacity ReportBranch3TotalWeldInteraction()
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, m_weldInteractionRatio3, 41, 76);
        }

        RCapacity ReportBranch4TotalWeldInteraction()
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, m_weldInteractionRatio4, 42, 77);
        }

        /// <summary>
        /// Builds only the designers whose load sets received data, using the flags left by
        /// CalculateBrachJointLoads, so it must run after that method. Null gaps become 0 for
        /// gapped designers. The overlapped designers receive the negated gap, so an overlap of −12
        /// arrives as 12. X and Y designers get the projected-gap result of pair 1-3 or 2-4.
        /// </summary>
        void InitializeDesigners()
        {
            if(m_branch1KloadValid && m_branch2KloadValid)
            {
                // Both designers of pair 1-2 share the same gap and effective width ratio. Only
                // the load set, branch, numeric argument, label and chord face differ between
                // them.
                m_designerKBranch1 = new TubularKGappedJointDesign(m_designer, m_designCode, 
                                                                   m_branch1KLoads, m_chord, m_branch1, m_weld, 
                                                                   GetGapBetweenBranches12().HasValue ? 
                                                                       GetGapBetweenBranches12().Value : 0, 
                                                                   GetEffectiveWidthRatio12(), 
                                                                   45, 
                                                                   m_branch1Number, m_chordConnectedFaceForBranch1);
                m_designerKBranch2 = new TubularKGappedJointDesign(m_designer, m_designCode, 
                                                                   m_branch2KLoads, m_chord, m_branch2, m_weld, 
                                                                   GetGapBetweenBranches12().HasValue ? 
                                                                       GetGapBetweenBranches12().Value : 0, 
                                                                   GetEffectiveWidthRatio12(), 
                                                                   46, 
                                                                   m_branch2Number, m_chordConnectedFaceForBranch2);
            }
            if(m_branch3KloadValid && m_branch4KloadValid)
            {
                m_designerKBranch3 = new TubularKGappedJointDesign(m_designer, m_designCode, 
                                                                   m_branch3KLoads, m_chord, m_branch3, m_weld, 
                                                                   GetGapBetweenBranches34().HasValue ? 
                                                                       GetGapBetweenBranches34().Value : 0, 
                                                                   GetEffectiveWidthRatio34(), 
                                                                   47, 
                                                                   m_branch3Number, m_chordConnectedFaceForBranch3);
                m_designerKBranch4 = new TubularKGappedJointDesign(m_designer, m_designCode, 
                                                                   m_branch4KLoads, m_chord, m_branch4, m_weld, 
                                                                   GetGapBetweenBranches34().HasValue ? 
                                                                       GetGapBetweenBranches34().Value : 0, 
                                                                   GetEffectiveWidthRatio34(), 
                                                                   48, 
                                                                   m_branch4Number, m_chordConnectedFaceForBranch4);
            }
            if(m_kOverlappedLoadValid12)
            {
                m_designerKoverlapped12 = new TubularKOverlappedJointDesign(m_designer, m_designCode, m_kOverlappedLoads12, 
                                                                            m_chord, m_branch1, m_branch2, m_weld, 
                                                                            GetGapBetweenBranches12().HasValue ? 
                                                                                -GetGapBetweenBranches12().Value : 0, 
                                                                            66,
                                                                            m_branch1Number, m_branch2Number,
                                                                            m_chordConnectedFaceForBranch1, 
                                                                            m_chordConnectedFaceForBranch2);

            }
            if(m_kOverlappedLoadValid34)
            {
                // Members and labels for pair 3-4 are passed with branch 4 first, matching the
                // order of axial forces stored in m_kOverlappedLoads34.
                m_designerKoverlapped34 = new TubularKOverlappedJointDesign(m_designer, m_designCode, m_kOverlappedLoads34, 
                                                                            m_chord, m_branch4, m_branch3, m_weld, 
                                                                            GetGapBetweenBranches34().HasValue ? 
                                                                                -GetGapBetweenBranches34().Value : 0, 
                                                                            69,
                                                                            m_branch4Number, m_branch3Number,
                                                                            m_chordConnectedFaceForBranch3, 
                                                                            m_chordConnectedFaceForBranch4);
            }
            // Every X and Y designer receives true for the first flag argument and the
            // projected-gap result of the pair its branch belongs to.
            if(m_branch1XloadValid)
            {
                m_designerXBranch1 = new TubularYTXJointDesignAISC(m_designer, m_designCode, m_branch1XLoads, 
                                                                   true, BranchesCreateProjectedGap_1_3(), m_chord, m_branch1, m_weld, 
                                                                   49, m_branch1Number,
                                                                   m_chordConnectedFaceForBranch1);
            }
            if(m_branch2XloadValid)
            {
                m_designerXBranch2 = new TubularYTXJointDesignAISC(m_designer, m_designCode, m_branch2XLoads, 
                                                                   true, BranchesCreateProjectedGap_2_4(), m_chord, m_branch2, m_weld, 
                                                                   50, m_branch2Number,
                                                                   m_chordConnectedFaceForBranch2);
            }
            if(m_branch3XloadValid)
            {
                m_designerXBranch3 = new TubularYTXJointDesignAISC(m_designer, m_designCode, m_branch3XLoads, 
                                                                   true, BranchesCreateProjectedGap_1_3(), m_chord, m_branch3, m_weld, 
                                                                   51, m_branch3Number,
                                                                   m_chordConnectedFaceForBranch3);
            }
            if(m_branch4XloadValid)
            {
                m_designerXBranch4 = new TubularYTXJointDesignAISC(m_designer, m_designCode, m_branch4XLoads, 
                                                                   true, BranchesCreateProjectedGap_2_4(), m_chord, m_branch4, m_weld, 
                                                                   52, m_branch4Number,
                                                                   m_chordConnectedFaceForBranch4);
            }
            if(m_branch1YloadValid)
            {
                m_designerYBranch1 = new TubularYTXJointDesignAISC(m_designer, m_designCode, m_branch1YLoads,
                                                                   true, BranchesCreateProjectedGap_1_3(), m_chord, m_branch1, m_weld,
                                                                   40, m_branch1Number,
                                                                   m_chordConnectedFaceForBranch1);
            }
            if(m_branch2YloadValid)
            {
                m_designerYBranch2 = new TubularYTXJointDesignAISC(m_designer, m_designCode, m_branch2YLoads,
                                                                   true, BranchesCreateProjectedGap_2_4(), m_chord, m_branch2, m_weld,
                                                                   41, m_branch2Number,
                                                                   m_chordConnectedFaceForBranch2);
            }
            if(m_branch3YloadValid)
            {
                m_designerYBranch3 = new TubularYTXJointDesignAISC(m_designer, m_designCode, m_branch3YLoads,
                                                                   true, BranchesCreateProjectedGap_1_3(), m_chord, m_branch3, m_weld,
                                                                   42, m_branch3Number,
                                                                   m_chordConnectedFaceForBranch3);
            }
            if(m_branch4YloadValid)
            {
                m_designerYBranch4 = new TubularYTXJointDesignAISC(m_designer, m_designCode, m_branch4YLoads,
                                                                   true, BranchesCreateProjectedGap_2_4(), m_chord, m_branch4, m_weld,
                                                                   43, m_branch4Number,
                                                                   m_chordConnectedFaceForBranch4);
            }
        }

        /// <summary>
        /// Returns the weld size of the first active designer in a fixed order: gapped K pairs,
        /// overlapped pairs, X branches, then Y branches. Because SetWeldSize writes one value to
        /// all active designers, after a set the designer chosen here does not change the result.
        /// </summary>
        double GetWeldSize()
        {
            if(m_branch1KloadValid && m_branch2KloadValid)
            {
                return m_designerKBranch1.WeldSize;
            }
            if(m_branch3KloadValid && m_branch4KloadValid)
            {
                return m_designerKBranch3.WeldSize;
            }
            if (m_kOverlappedLoadValid12)
            {
                return m_designerKoverlapped12.WeldSize;
            }
            if (m_kOverlappedLoadValid34)
            {
                return m_designerKoverlapped34.WeldSize;
            }
            if (m_branch1XloadValid)
            {
                return m_designerXBranch1.WeldSize;
            }
            if (m_branch2XloadValid)
            {
                return m_designerXBranch2.WeldSize;
            }
            if (m_branch3XloadValid)
            {
                return m_designerXBranch3.WeldSize;
            }
            if (m_branch4XloadValid)
            {
                return m_designerXBranch4.WeldSize;
            }
            if (m_branch1YloadValid)
            {
                return m_designerYBranch1.WeldSize;
            }
            if (m_branch2YloadValid)
            {
                return m_designerYBranch2.WeldSize;
            }
            if (m_branch3YloadValid)
            {
                return m_designerYBranch3.WeldSize;
            }
            if (m_branch4YloadValid)
            {
                return m_designerYBranch4.WeldSize;
            }

            // Reached when no load case routed any share. The code's minimum fillet D for the
            // chord thickness is converted to a weld size.
            return DesignCodeAISC.WeldDToWeldSize(m_designCode.MinimumDofFilletWelds(m_chord.Thickness));
        }

        /// <summary>
        /// Writes the same size to every active designer, using the same flags as construction so
        /// null designers are never touched.
        /// </summary>
        void SetWeldSize(double value)
        {
            if(m_branch1KloadValid && m_branch2KloadValid)
            {
                m_designerKBranch1.WeldSize = value;
                m_designerKBranch2.WeldSize = value;
            }
            if(m_branch3KloadValid && m_branch4KloadValid)
            {
                m_designerKBranch3.WeldSize = value;
                m_designerKBranch4.WeldSize = value;
            }
            if (m_kOverlappedLoadValid12)
            {
                m_designerKoverlapped12.WeldSize = value;
            }
            if (m_kOverlappedLoadValid34)
            {
                m_designerKoverlapped34.WeldSize = value;
            }
            if (m_branch1XloadValid)
            {
                m_designerXBranch1.WeldSize = value;
            }
            if (m_branch2XloadValid)
            {
                m_designerXBranch2.WeldSize = value;
            }
            if (m_branch3XloadValid)
            {
                m_designerXBranch3.WeldSize = value;
            }
            if (m_branch4XloadValid)
            {
                m_designerXBranch4.WeldSize = value;
            }
            if (m_branch1YloadValid)
            {
                m_designerYBranch1.WeldSize = value;
            }
            if (m_branch2YloadValid)
            {
                m_designerYBranch2.WeldSize = value;
            }
            if (m_branch3YloadValid)
            {
                m_designerYBranch3.WeldSize = value;
            }
            if (m_branch4YloadValid)
            {
                m_designerYBranch4.WeldSize = value;
            }
        }

        /// <summary>
        /// Passes the four-branch moment test to ExecuteUntilTrueMethod. hasMoments is captured by
        /// the delegate, so the method returns the last value evaluated, and false when the
        /// delegate never runs.
        /// </summary>
        bool MomentsPresentInJoint()
        {
            var hasMoments = false;
            m_designer.ExecuteUntilTrueMethod(delegate()
            {
                var hasMomentsBranch1 = LoadCalcs.HasMoments(m_loads, m_branch1Orientation);
                var hasMomentsBranch2 = LoadCalcs.HasMoments(m_loads, m_branch2Orientation);
                var hasMomentsBranch3 = LoadCalcs.HasMoments(m_loads, m_branch3Orientation);
                var hasMomentsBranch4 = LoadCalcs.HasMoments(m_loads, m_branch4Orientation);
                hasMoments = hasMomentsBranch1 || hasMomentsBranch2 || hasMomentsBranch3 || hasMomentsBranch4;
                return hasMoments;
            });
            return hasMoments;
        }

        /// <summary>
        /// Returns warning code 2 when moments are present, otherwise null. Report reads .Value
        /// only after MomentsPresentInJoint returned true for the same loads.
        /// </summary>
        int? CheckMomentsPresentInFourBranchJoint()
        {
            if (MomentsPresentInJoint())
            {
                return 2;
            }
            return null;
        }

        /// <summary>
        /// Stores the inputs, creates the empty load sets, splits every load case into them, then
        /// builds the designers. The order matters: Assign needs the load sets to exist, and
        /// InitializeDesigners reads the flags CalculateBrachJointLoads sets. All classification
        /// happens here, so Report and the weld members only read the results.
        /// </summary>
        public FourBranchJointDesign(ConnectionDesigner designer, DesignCodeAISC designCode, TrussDesignLoadsAISC loads, 
                                     TubularMemberDesignInfo chord, 
                                     TubularMemberDesignInfo branch1, TubularMemberDesignInfo branch2, TubularMemberDesignInfo branch3, TubularMemberDesignInfo branch4, 
                                     BranchOrientation branch1Orientation, BranchOrientation branch2Orientation, BranchOrientation branch3Orientation, BranchOrientation branch4Orientation,
                                     TubularWeldDesignInfo weld,
                                     string branch1Number, string branch2Number, string branch3Number, string branch4Number,
                                     ChordConnectedFaceLocation chordConnectedFaceForBranch1, 
                                     ChordConnectedFaceLocation chordConnectedFaceForBranch2,
                                     ChordConnectedFaceLocation chordConnectedFaceForBranch3, 
                                     ChordConnectedFaceLocation chordConnectedFaceForBranch4)
        {
            m_designer = designer;
            m_designCode = designCode;
            m_loads = loads;
            m_branch1 = branch1; m_branch2 = branch2; m_branch3 = branch3; m_branch4 = branch4;
            m_branch1Orientation = branch1Orientation; 
            m_branch2Orientation = branch2Orientation; 
            m_branch3Orientation = branch3Orientation; 
            m_branch4Orientation = branch4Orientation;
            m_chord = chord;
            m_weld = weld;
            m_branch1Number = branch1Number; 
            m_branch2Number = branch2Number; 
            m_branch3Number = branch3Number; 
            m_branch4Number = branch4Number;
            m_chordConnectedFaceForBranch1 = chordConnectedFaceForBranch1;
            m_chordConnectedFaceForBranch2 = chordConnectedFaceForBranch2;
            m_chordConnectedFaceForBranch3 = chordConnectedFaceForBranch3;
            m_chordConnectedFaceForBranch4 = chordConnectedFaceForBranch4;

            m_branch1KLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch2KLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch3KLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch4KLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);

            m_kOverlappedLoads12 = new KOverlappedJointLoadsAISC(m_designer.LoadsCursor);
            m_kOverlappedLoads34 = new KOverlappedJointLoadsAISC(m_designer.LoadsCursor);

            m_branch1XLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch2XLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch3XLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch4XLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);

            m_branch1YLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch2YLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch3YLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch4YLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);

            // The equilibrium outcome is kept in fields so Report can print it later.
            CalculateBrachJointLoads(m_connectionResultList, out m_warningEquilibrium, out m_equilibriumNotes);

            InitializeDesigners();
        }

        /// <summary>
        /// Output order is the classification table, the equilibrium warning, the moment warning,
        /// each active designer's checks, the combined interaction, the maximum ratio heading, then
        /// nomenclature and references.
        /// </summary>
        public void Report()
        {
            ReportConnectionResultList(m_connectionResultList);

            if (m_warningEquilibrium.HasValue)
            {
                // The equilibrium warning is added as a note, while the moment warning below is
                // registered as a design warning against this object.
                m_designer.AddWarningAsNote(m_warningEquilibrium.Value);
                ReportLoadsEquilibriumWarning(m_equilibriumNotes);
            }
            // Moment detection runs over the load cases at this point. When it finds a moment,
            // warning code 2 is registered and a fixed message is printed.
            if (MomentsPresentInJoint())
            {
                m_designer.AddWarning(this, CheckMomentsPresentInFourBranchJoint().Value, WarningTypes.Design);
                ReportMomentsPresentInJointWarning();
            }

            // Designer reports use the same flag tests as InitializeDesigners, so only designers
            // that were created are reported. A gapped pair prints both of its branches.
            if(m_branch1KloadValid && m_branch2KloadValid)
            {
                m_designerKBranch1.Report();
                m_designerKBranch2.Report();
            }
            if(m_branch3KloadValid && m_branch4KloadValid)
            {
                m_designerKBranch3.Report();
                m_designerKBranch4.Report();
            }
            if (m_kOverlappedLoadValid12)
            {
                m_designerKoverlapped12.Report();
            }
            if (m_kOverlappedLoadValid34)
            {
                m_designerKoverlapped34.Report();
            }
            if (m_branch1XloadValid)
            {
                // X and Y designers of branches 1 and 2 get the 1-2 gap, and those of branches 3
                // and 4 get the 3-4 gap, which may be null. This info is assigned just before each
                // Report call.
                m_designerXBranch1.AssignCrossJointAdditionalInfo(GetGapBetweenBranches12(), true);
                m_designerXBranch1.Report();
            }
            if (m_branch2XloadValid)
            {
                m_designerXBranch2.AssignCrossJointAdditionalInfo(GetGapBetweenBranches12(), true);
                m_designerXBranch2.Report();
            }
            if (m_branch3XloadValid)
            {
                m_designerXBranch3.AssignCrossJointAdditionalInfo(GetGapBetweenBranches34(), true);
                m_designerXBranch3.Report();
            }
            if (m_branch4XloadValid)
            {
                m_designerXBranch4.AssignCrossJointAdditionalInfo(GetGapBetweenBranches34(), true);
                m_designerXBranch4.Report();
            }
            if (m_branch1YloadValid)
            {
                m_designerYBranch1.AssignCrossJointAdditionalInfo(GetGapBetweenBranches12(), true);
                m_designerYBranch1.Report();
            }
            if (m_branch2YloadValid)
            {
                m_designerYBranch2.AssignCrossJointAdditionalInfo(GetGapBetweenBranches12(), true);
                m_designerYBranch2.Report();
            }
            if (m_branch3YloadValid)
            {
                m_designerYBranch3.AssignCrossJointAdditionalInfo(GetGapBetweenBranches34(), true);
                m_designerYBranch3.Report();
            }
            if (m_branch4YloadValid)
            {
                m_designerYBranch4.AssignCrossJointAdditionalInfo(GetGapBetweenBranches34(), true);
                m_designerYBranch4.Report();
            }

            // Ratios are passed as method groups, so each is evaluated when reported, after the
            // designer reports above have run.
            ReportInteraction(GetBranch1InteractionRatio, GetBranch2InteractionRatio, GetBranch3InteractionRatio, GetBranch4InteractionRatio,
                              GetTotalWeldRatioBranch1, GetTotalWeldRatioBranch2, GetTotalWeldRatioBranch3, GetTotalWeldRatioBranch4);

            m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);
            // One nomenclature object is reused for both the nomenclature and the references
            // sections.
            var eq = new global::AISCTrussConnectionDesign.Design.EquationNomenclature();
            m_designer.ReportEquationNomenclature(eq);
            m_designer.ReportOtherReferences(LanguageReport.OtherReferences, eq);
        }

        /// <summary>
        /// Collects weld capacity procedures from every active designer into procedures, guarded by
        /// the same flags as construction.
        /// </summary>
        public void FillCapacitiesForWeldsOptimization(CapacityInfo procedures)
        {
            if(m_branch1KloadValid && m_branch2KloadValid)
            {
                m_designerKBranch1.FillCapacitiesForWeldsOptimization(procedures);
                m_designerKBranch2.FillCapacitiesForWeldsOptimization(procedures);
            }
            if(m_branch3KloadValid && m_branch4KloadValid)
            {
                m_designerKBranch3.FillCapacitiesForWeldsOptimization(procedures);
                m_designerKBranch4.FillCapacitiesForWeldsOptimization(procedures);
            }
            if (m_kOverlappedLoadValid12)
            {
                m_designerKoverlapped12.FillCapacitiesForWeldsOptimization(procedures);
            }
            if (m_kOverlappedLoadValid34)
            {
                m_designerKoverlapped34.FillCapacitiesForWeldsOptimization(procedures);
            }
            if (m_branch1XloadValid)
            {
                m_designerXBranch1.FillCapacitiesForWeldsOptimization(procedures);
            }
            if (m_branch2XloadValid)
            {
                m_designerXBranch2.FillCapacitiesForWeldsOptimization(procedures);
            }
            if (m_branch3XloadValid)
            {
                m_designerXBranch3.FillCapacitiesForWeldsOptimization(procedures);
            }
            if (m_branch4XloadValid)
            {
                m_designerXBranch4.FillCapacitiesForWeldsOptimization(procedures);
            }
            if (m_branch1YloadValid)
            {
                m_designerYBranch1.FillCapacitiesForWeldsOptimization(procedures);
            }
            if (m_branch2YloadValid)
            {
                m_designerYBranch2.FillCapacitiesForWeldsOptimization(procedures);
            }
            if (m_branch3YloadValid)
            {
                m_designerYBranch3.FillCapacitiesForWeldsOptimization(procedures);
            }
            if (m_branch4YloadValid)
            {
                m_designerYBranch4.FillCapacitiesForWeldsOptimization(procedures);
            }
        }

        /// <summary>
        /// Calls ReportInteraction first so the four weld ratio fields are set, then registers the
        /// branch weld-total reports that read them. Reversing the order would register reports
        /// whose fields are still unset on a first call.
        /// </summary>
        public void FillWeldCapacitiesInteraction(CapacityInfo procedures)
        {
            ReportInteraction(GetBranch1InteractionRatio, GetBranch2InteractionRatio, GetBranch3InteractionRatio, GetBranch4InteractionRatio,
                              GetTotalWeldRatioBranch1, GetTotalWeldRatioBranch2, GetTotalWeldRatioBranch3, GetTotalWeldRatioBranch4);

            procedures.AddCapacity(ReportBranch1TotalWeldInteraction);
            procedures.AddCapacity(ReportBranch2TotalWeldInteraction);
            procedures.AddCapacity(ReportBranch3TotalWeldInteraction);
            procedures.AddCapacity(ReportBranch4TotalWeldInteraction);
        }

        /// <summary>
        /// Reading returns the first active designer's size or the code minimum. Writing pushes the
        /// value to all active designers.
        /// </summary>
        public double WeldSize
        {
            get { return GetWeldSize(); }
            set { SetWeldSize(value); }
        }
    }
}
