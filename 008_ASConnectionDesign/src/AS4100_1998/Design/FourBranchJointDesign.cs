/*
 * Checks a tubular truss joint where four branches meet one chord, to the AS 4100 rules reached
 * through DesignCodeAS. The constructor does all the preparation. It runs every load case through
 * ClassifierFourBranchesLoads, which splits each case into K, X and Y connection parts. It copies
 * each part into per-branch load sets and raises a validity flag for each set that receives data.
 * It then creates a sub-designer for each valid set. Report, WeldSize and the two Fill methods act
 * only on those sub-designers, and all of them test the same flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.TrussConnectionLoadsClassification;
using Bentley.Structural.Units;
using MathExtensions;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.Loads;
using ASConnectionDesign.AS4100_1998.Design.TubularChordBranches;
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Design
{
    /// <summary>
    /// Branches 1 and 2 form one adjacent pair and branches 3 and 4 the other; gap, overlap and
    /// beta are always computed within a pair. Branches 1 and 3, and branches 2 and 4, are compared
    /// only for a projected gap between their tips.
    /// </summary>
    class FourBranchJointDesign
    {
        #region Fileds
        /// <summary>
        /// Supplies the load-case cursor, the report output and the warning list; every
        /// sub-designer receives this same instance.
        /// </summary>
        ConnectionDesigner m_designer;
        DesignCodeAS m_designCode;
        /// <summary>
        /// Holds the forces of whichever load case the designer's cursor currently points at, so
        /// its values are only meaningful inside the cursor-driven loops.
        /// </summary>
        TrussDesignLoadsAS m_loads;
        TubularMemberDesignInfo m_branch1;
        TubularMemberDesignInfo m_branch2;
        TubularMemberDesignInfo m_branch3;
        TubularMemberDesignInfo m_branch4;
        /// <summary>
        /// Orientations pick which end forces in m_loads belong to each branch and which chord face
        /// a branch lands on; they are fixed at construction.
        /// </summary>
        readonly BranchOrientation m_branch1Orientation;
        readonly BranchOrientation m_branch2Orientation;
        readonly BranchOrientation m_branch3Orientation;
        readonly BranchOrientation m_branch4Orientation;
        /// <summary>
        /// Branch labels passed on to the sub-designers for their report headings.
        /// </summary>
        readonly string m_branch1Number;
        readonly string m_branch2Number;
        readonly string m_branch3Number;
        readonly string m_branch4Number;
        TubularMemberDesignInfo m_chord;
        /// <summary>
        /// One weld description is shared by every sub-designer, which is why a single WeldSize
        /// value can be pushed to all of them.
        /// </summary>
        TubularWeldDesignInfo m_weld;

        /// <summary>
        /// Per-branch loads for the K-gapped check, filled only while the 1-2 or 3-4 pair is
        /// classified as gapped.
        /// </summary>
        TrussSingleBranchLoadsAS m_branch1KLoads;
        TrussSingleBranchLoadsAS m_branch2KLoads;
        TrussSingleBranchLoadsAS m_branch3KLoads;
        TrussSingleBranchLoadsAS m_branch4KLoads;
        /// <summary>
        /// Loads for the overlapped K check of a whole pair, used instead of the per-branch K sets
        /// when that pair is classified as overlapped.
        /// </summary>
        KOverlappedJointLoadsAS m_kOverlappedLoads12;
        KOverlappedJointLoadsAS m_kOverlappedLoads34;
        /// <summary>
        /// Per-branch loads for the X (cross) part of each load case.
        /// </summary>
        TrussSingleBranchLoadsAS m_branch1XLoads;
        TrussSingleBranchLoadsAS m_branch2XLoads;
        TrussSingleBranchLoadsAS m_branch3XLoads;
        TrussSingleBranchLoadsAS m_branch4XLoads;
        /// <summary>
        /// Per-branch loads for the Y part of each load case.
        /// </summary>
        TrussSingleBranchLoadsAS m_branch1YLoads;
        TrussSingleBranchLoadsAS m_branch2YLoads;
        TrussSingleBranchLoadsAS m_branch3YLoads;
        TrussSingleBranchLoadsAS m_branch4YLoads;

        /// <summary>
        /// Sub-designers are created in InitializeDesigners only when their load set is valid, so
        /// any of these may stay null; always test the matching flag before use.
        /// </summary>
        TubularKGappedJointDesign m_designerKBranch1;
        TubularKGappedJointDesign m_designerKBranch2;
        TubularKGappedJointDesign m_designerKBranch3;
        TubularKGappedJointDesign m_designerKBranch4;
        TubularKOverlappedJointDesign m_designerKoverlapped12;
        TubularKOverlappedJointDesign m_designerKoverlapped34;
        TubularYTXJointDesign m_designerXBranch1;
        TubularYTXJointDesign m_designerXBranch2;
        TubularYTXJointDesign m_designerXBranch3;
        TubularYTXJointDesign m_designerXBranch4;
        TubularYTXJointDesign m_designerYBranch1;
        TubularYTXJointDesign m_designerYBranch2;
        TubularYTXJointDesign m_designerYBranch3;
        TubularYTXJointDesign m_designerYBranch4;
        /// <summary>
        /// One entry per load case, pairing the case description with the classifier output for
        /// that case; Report prints it afterwards.
        /// </summary>
        List<Tuple<string, IConnectionResult[]>> m_connectionResultList = new List<Tuple<string, IConnectionResult[]>>();
        
        /// <summary>
        /// Set once in the constructor; null means every classified case balanced.
        /// </summary>
        int? m_warningEquilibrium = null;
        List<string> m_equilibriumNotes;

        /// <summary>
        /// Each flag becomes true when at least one load case assigned data to the matching load
        /// set, and nothing in this class resets it. The gapped K checks use a pair's flags
        /// together (1 with 2, 3 with 4).
        /// </summary>
        bool m_branch1KloadValid = false;
        bool m_branch2KloadValid = false;
        bool m_branch3KloadValid = false;
        bool m_branch4KloadValid = false;
        bool m_kOverlappedLoadValid12 = false;
        bool m_kOverlappedLoadValid34 = false;

        bool m_branch1XloadValid = false; 
        bool m_branch2XloadValid = false; 
        bool m_branch3XloadValid = false; 
        bool m_branch4XloadValid = false; 

        bool m_branch1YloadValid = false; 
        bool m_branch2YloadValid = false; 
        bool m_branch3YloadValid = false;
        bool m_branch4YloadValid = false;

        /// <summary>
        /// Weld ratio functions kept in fields because the ReportBranchNTotalWeldInteraction
        /// methods take no arguments; ReportInteraction must set these before those methods run.
        /// </summary>
        SimpleFunctionDelegate m_weldInteractionRatio1;
        SimpleFunctionDelegate m_weldInteractionRatio2;
        SimpleFunctionDelegate m_weldInteractionRatio3;
        SimpleFunctionDelegate m_weldInteractionRatio4;
        #endregion

        #region Methods

        /// <summary>
        /// Axial force of branch 1 for the current load case; LoadCalcs chooses the member end from
        /// the orientation.
        /// </summary>
        double GetBranch1Axial()
        {
            return LoadCalcs.BranchAxial(m_loads, m_branch1Orientation);
        }
        /// <summary>
        /// In-plane moment of branch 1 for the current case; CalculateBrachJointLoads negates this
        /// value for branch 1 before classifying.
        /// </summary>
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
        /// <summary>
        /// In-plane moment of branch 4; like branch 1, it is passed to the classifier with its sign
        /// flipped.
        /// </summary>
        double GetBranch4InPlaneMoment()
        {
            return LoadCalcs.BranchInPlaneMoment(m_loads, m_branch4Orientation);
        }

        /// <summary>
        /// True only when branch 1 sits bottom-left, branch 3 sits bottom-right, and their tips are
        /// further apart along the chord than the length tolerance. A zero or negative distance
        /// means the tips touch or cross.
        /// </summary>
        bool BranchesCreateProjectedGap_1_3()
        {
            return m_branch1Orientation == BranchOrientation.BottomLeft && m_branch3Orientation == BranchOrientation.BottomRight
                && GetProjectedDistanceBetweenBranchesTips_1_3().IsGreaterThan(DesignCodeAS.ToleranceForLengths()); 
        }
        /// <summary>
        /// Same test for the top pair: branch 2 top-left, branch 4 top-right, with a tip distance
        /// above the length tolerance.
        /// </summary>
        bool BranchesCreateProjectedGap_2_4()
        {
            return m_branch2Orientation == BranchOrientation.TopLeft && m_branch4Orientation == BranchOrientation.TopRight
                && GetProjectedDistanceBetweenBranchesTips_2_4().IsGreaterThan(DesignCodeAS.ToleranceForLengths());
        }
        /// <summary>
        /// Measures along the chord axis the space between the tips of two branches that come from
        /// opposite sides toward the chord centreline. Each branch contributes half the chord depth
        /// over tan(angle) minus half its own depth over sin(angle). Example: chord depth 200,
        /// branch depth 100 at 45° gives 100 − 70.71 = 29.29 per branch, so two such branches give
        /// 58.58. Angles are in degrees, and an angle of 0 divides by zero.
        /// </summary>
        double GetProjectedDistanceBetweenBranchTips(double depth1, double depth2, double angle1, double angle2)
        {
            double distance;
            double dist1 = depth1 / 2.0 / angle1.SinDeg();
            double dist2 = depth2 / 2.0 / angle2.SinDeg();
            double dist3 = m_chord.SectionDepth / 2.0 / angle1.TanDeg();
            double dist4 = m_chord.SectionDepth / 2.0 / angle2.TanDeg();
            distance = dist3 - dist1 + (dist4 - dist2);
            return distance;
        }
        /// <summary>
        /// Projected tip distance for the bottom pair (branches 1 and 3), in the same length units
        /// as SectionDepth.
        /// </summary>
        double GetProjectedDistanceBetweenBranchesTips_1_3()
        {
            double distance;
            distance = GetProjectedDistanceBetweenBranchTips(
                m_branch1.SectionDepth,
                m_branch3.SectionDepth,
                m_branch1.SlopeAngle,
                m_branch3.SlopeAngle);
            return distance;
        }
        /// <summary>
        /// Projected tip distance for the top pair (branches 2 and 4).
        /// </summary>
        double GetProjectedDistanceBetweenBranchesTips_2_4()
        {
            double distance;
            distance = GetProjectedDistanceBetweenBranchTips(
               m_branch2.SectionDepth,
               m_branch4.SectionDepth,
               m_branch2.SlopeAngle,
               m_branch4.SlopeAngle);
            return distance;
        }
        /// <summary>
        /// Picks the chord moment from the side whose axial force is larger, or from the other side
        /// when one side carries almost no axial force. Example: left −100, right −50 returns the
        /// right moment, because −50 &gt; −100. The right side wins whenever the left axial is
        /// within the force tolerance of zero, even if the right axial is also near zero. Returns 0
        /// only when neither test holds, for example when both sides are equal.
        /// </summary>
        double GetChordMomentOnTheLowestCompressionSide()
        {
            if (Math.Abs(m_loads.ChordLeftAxial).IsLessThan(DesignCodeAS.ToleranceForForces()) == true ||
                 m_loads.ChordRightAxial.IsGreaterThan(m_loads.ChordLeftAxial) == true)
            {
                return m_loads.ChordRightMoment;
            }
            else if ( Math.Abs(m_loads.ChordRightAxial).IsLessThan(DesignCodeAS.ToleranceForForces()) == true || 
                m_loads.ChordLeftAxial.IsGreaterThan(m_loads.ChordRightAxial) == true)
            {
                return m_loads.ChordLeftMoment;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Turns the branch orientation into a chord face location; LoadCalcs then takes the chord
        /// moment at that location from the two end moments.
        /// </summary>
        double GetChordMomentOnTheConnectionLocation(double leftMoment, double rightMoment, BranchOrientation orientation)
        {
            var location = LoadCalcs.FaceLocation(orientation);
            return LoadCalcs.ChordMomentAtTheConnectionLocation(leftMoment, rightMoment, location);
        }

        /// <summary>
        /// Returns the first entry in BracesResults tagged with the given branch number. Returns
        /// null when the classifier produced nothing for that branch in this connection part, and
        /// callers then skip the branch.
        /// </summary>
        BranchResults? GetBranchResults(IConnectionResult connectionResults, BranchNumber branchNumber)
        {
            foreach (BranchResults branchRes in connectionResults.BracesResults)
            {
                if (branchRes.BranchNumber == branchNumber)
                {
                    return branchRes;
                }
            }
            return null;
        }
        /// <summary>
        /// Keeps only compression, taken as negative: −80 stays −80, and +20 becomes 0. Callers
        /// take the Min over both chord ends, so the result is the larger compression, or 0 when
        /// both ends are in tension.
        /// </summary>
        double GetLargerChordCompressionForce(double chordAxial)
        {
            return Math.Min(chordAxial, 0);
        }
        /// <summary>
        /// Shear carried by the chord gap, taken as the branch force component across the chord.
        /// Example: axial −100 at 30° gives |−100 × 0.5| = 50.
        /// </summary>
        double GetChordShearForceInGap(double branchAxial, double slopeAngle)
        {
            return Math.Abs(branchAxial * slopeAngle.SinDeg());
        }

        /// <summary>
        /// Runs once per load case, with case i made current through ExecuteMethodAt. Each case is
        /// classified and its K, X and Y parts are copied into the per-branch load sets. The
        /// validity flags are raised as a side effect. The out values are the combined equilibrium
        /// outcome for all cases.
        /// </summary>
        void CalculateBrachJointLoads(List<Tuple<string, IConnectionResult[]>> connectionResultList, 
            out int? warningEquilibrium, out List<string> equilibriumNotes)
        {
            bool warningChecked = true;
            List<string> notes = new List<string>();
            // The index covers every case in the cursor; the lambda reads m_loads and
            // LoadsCursor.CurrentID, so it relies on ExecuteMethodAt having moved to case i.
            for (int i = 0; i < m_designer.LoadsCursor.Count; i++)
            {
                m_designer.ExecuteMethodAt(() =>
                {
                    // The classifier gets the net chord shear and moment (left minus right), the
                    // external joint loads, and each branch's axial force and moment. The branch 1
                    // and branch 4 moments are negated, and branches 2 and 3 are passed as they
                    // are.
                    IConnectionResult[] connectionForcesResults = new ClassifierFourBranchesLoads(m_branch1.SlopeAngle, m_branch2.SlopeAngle, m_branch3.SlopeAngle, m_branch4.SlopeAngle).CalculateClassification(
                           m_loads.ChordLeftAxial,
                           m_loads.ChordRightAxial,
                           m_loads.ChordLeftShear - m_loads.ChordRightShear,
                           m_loads.ChordLeftMoment - m_loads.ChordRightMoment,
                           m_loads.JointLoadVert,
                           m_loads.JointLoadHorz,
                           GetBranch1Axial(), -GetBranch1InPlaneMoment(),
                           GetBranch2Axial(), GetBranch2InPlaneMoment(),
                           GetBranch3Axial(), GetBranch3InPlaneMoment(),
                           GetBranch4Axial(), -GetBranch4InPlaneMoment(),
                           out bool caseChecked, out List<string> caseNotes);
                    // One unbalanced case is enough to make the combined flag false for the whole
                    // run.
                    warningChecked = warningChecked && caseChecked;
                    // Except removes notes already collected and also repeated notes within this
                    // case, so each note text is kept only once, in first-seen order.
                    notes.AddRange(caseNotes.Except(notes));
                    // Stored before the parts are split up, so the report shows the raw
                    // classification of every case, including cases whose branch entries are null.
                    connectionResultList.Add(new Tuple<string, IConnectionResult[]>(m_loads.Description, connectionForcesResults));
                    foreach (var connectionRes in connectionForcesResults)
                    {
                        var branch1Loads = GetBranchResults(connectionRes, BranchNumber.Branch1);
                        var branch2Loads = GetBranchResults(connectionRes, BranchNumber.Branch2);
                        var branch3Loads = GetBranchResults(connectionRes, BranchNumber.Branch3);
                        var branch4Loads = GetBranchResults(connectionRes, BranchNumber.Branch4);

                        // A single case can yield several parts of different types. Each part only
                        // adds to its own load sets, so the K, X and Y sets of one branch can all
                        // become valid.
                        switch (connectionRes.ConnectionType)
                        {
                            case ConnectionType.K:
                                // The gapped or overlapped choice depends only on geometry, so
                                // every case sends a given pair down the same branch.
                                if (GetCalculatedAdjacentConfiuration12() == AdjacentBranchConfiguration.Gapped)
                                {
                                    if (branch1Loads != null)
                                    {
                                        // K-gapped inputs: the larger chord compression at either
                                        // end of this branch, the gap shear from the branch force,
                                        // and the chord moment at the face where branch 1 lands.
                                        m_branch1KLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                        Math.Min(GetLargerChordCompressionForce(branch1Loads.Value.ChordLeftAxial),
                                                 GetLargerChordCompressionForce(branch1Loads.Value.ChordRigthAxial)),
                                        GetChordShearForceInGap(branch1Loads.Value.Axial, m_branch1.SlopeAngle),
                                        GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch1Orientation),
                                        branch1Loads.Value.Axial,
                                        m_loads.LoadType);
                                        m_branch1KloadValid = true;
                                    }
                                    if (branch2Loads != null)
                                    {
                                        
                                        m_branch2KLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                         Math.Min(GetLargerChordCompressionForce(branch2Loads.Value.ChordLeftAxial),
                                                 GetLargerChordCompressionForce(branch2Loads.Value.ChordRigthAxial)),
                                        GetChordShearForceInGap(branch2Loads.Value.Axial, m_branch2.SlopeAngle),
                                         GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch2Orientation),
                                        branch2Loads.Value.Axial,
                                        m_loads.LoadType);
                                        m_branch2KloadValid = true;
                                    }
                                }
                                else
                                {
                                    // The overlapped check needs both branches of the pair, so the
                                    // load set is assigned only when the classifier returned an
                                    // entry for each.
                                    if (branch1Loads != null && branch2Loads != null)
                                    {
                                        // Chord end forces come from branch 1's entry, and the
                                        // overlapping branch force is listed before the overlapped
                                        // one.
                                        m_kOverlappedLoads12.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                                                    branch1Loads.Value.ChordLeftAxial, branch1Loads.Value.ChordRigthAxial,
                                                                    m_loads.ChordLeftMoment, m_loads.ChordRightMoment,
                                                                    branch1Loads.Value.Axial, branch2Loads.Value.Axial,
                                                                    m_loads.LoadType);
                                    }
                                    m_kOverlappedLoadValid12 = true;
                                }
                                // Same gapped or overlapped split for the 3-4 pair, using its own
                                // gap.
                                if (GetCalculatedAdjacentConfiuration34() == AdjacentBranchConfiguration.Gapped)
                                {
                                    if (branch3Loads != null)
                                    {
                                        m_branch3KLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                        Math.Min(GetLargerChordCompressionForce(branch3Loads.Value.ChordLeftAxial),
                                                 GetLargerChordCompressionForce(branch3Loads.Value.ChordRigthAxial)),
                                        GetChordShearForceInGap(branch3Loads.Value.Axial, m_branch3.SlopeAngle),
                                        GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch3Orientation),
                                        branch3Loads.Value.Axial,
                                        m_loads.LoadType);
                                        m_branch3KloadValid = true;
                                    }
                                    if (branch4Loads != null)
                                    {
                                        m_branch4KLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                        Math.Min(GetLargerChordCompressionForce(branch4Loads.Value.ChordLeftAxial),
                                                 GetLargerChordCompressionForce(branch4Loads.Value.ChordRigthAxial)),
                                        GetChordShearForceInGap(branch4Loads.Value.Axial, m_branch4.SlopeAngle),
                                        GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch4Orientation),
                                        branch4Loads.Value.Axial,
                                        m_loads.LoadType);
                                        m_branch4KloadValid = true;
                                    }
                                }
                                else
                                {
                                    if (branch3Loads != null && branch4Loads != null)
                                    {
                                        // For this pair, branch 4's axial force is passed in the
                                        // first branch slot and branch 3's in the second. This
                                        // matches InitializeDesigners, which passes m_branch4
                                        // before m_branch3 to the overlapped designer.
                                        m_kOverlappedLoads34.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                                                    branch3Loads.Value.ChordLeftAxial, branch3Loads.Value.ChordRigthAxial,
                                                                    m_loads.ChordLeftMoment, m_loads.ChordRightMoment,
                                                                    branch4Loads.Value.Axial, branch3Loads.Value.Axial,
                                                                    m_loads.LoadType);
                                    }
                                    m_kOverlappedLoadValid34 = true;
                                }
                                break;
                            // X and Y parts use the larger of the two chord end shears rather than
                            // a gap shear, since these checks do not pair branches.
                            case ConnectionType.X:
                                if (branch1Loads != null)
                                {
                                    // X inputs for branch 1: larger chord compression, larger
                                    // chord end shear, chord moment at branch 1's face, and branch
                                    // axial force.
                                    m_branch1XLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                    Math.Min(GetLargerChordCompressionForce(branch1Loads.Value.ChordLeftAxial),
                                             GetLargerChordCompressionForce(branch1Loads.Value.ChordRigthAxial)),
                                    Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
                                    GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch1Orientation),
                                    branch1Loads.Value.Axial,
                                    m_loads.LoadType);
                                    m_branch1XloadValid = true;
                                }

                                if (branch2Loads != null)
                                {
                                    m_branch2XLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                    Math.Min(GetLargerChordCompressionForce(branch2Loads.Value.ChordLeftAxial),
                                             GetLargerChordCompressionForce(branch2Loads.Value.ChordRigthAxial)),
                                    Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
                                    GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch2Orientation),
                                    branch2Loads.Value.Axial,
                                    m_loads.LoadType);
                                    m_branch2XloadValid = true;
                                }

                                if (branch3Loads != null)
                                {
                                    m_branch3XLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                  Math.Min(GetLargerChordCompressionForce(branch3Loads.Value.ChordLeftAxial),
                                           GetLargerChordCompressionForce(branch3Loads.Value.ChordRigthAxial)),
                                  Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
                                    GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch3Orientation),
                                    branch3Loads.Value.Axial,
                                  m_loads.LoadType);
                                    m_branch3XloadValid = true;
                                }

                                if (branch4Loads != null)
                                {
                                    m_branch4XLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                    Math.Min(GetLargerChordCompressionForce(branch4Loads.Value.ChordLeftAxial),
                                             GetLargerChordCompressionForce(branch4Loads.Value.ChordRigthAxial)),
                                    Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
                                    GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch4Orientation),
                                    branch4Loads.Value.Axial,
                                    m_loads.LoadType);
                                    m_branch4XloadValid = true;
                                }
                                break;
                            // Y parts are filled exactly like X parts, only into the Y load sets.
                            case ConnectionType.Y:
                                if (branch1Loads != null)
                                {
                                    m_branch1YLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                    Math.Min(GetLargerChordCompressionForce(branch1Loads.Value.ChordLeftAxial),
                                             GetLargerChordCompressionForce(branch1Loads.Value.ChordRigthAxial)),
                                    Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
                                    GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch1Orientation),
                                    branch1Loads.Value.Axial,
                                    m_loads.LoadType);
                                    m_branch1YloadValid = true;
                                }

                                if (branch2Loads != null)
                                {
                                    m_branch2YLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                   Math.Min(GetLargerChordCompressionForce(branch2Loads.Value.ChordLeftAxial),
                                            GetLargerChordCompressionForce(branch2Loads.Value.ChordRigthAxial)),
                                   Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
                                   GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch2Orientation),
                                   branch2Loads.Value.Axial,
                                   m_loads.LoadType);
                                    m_branch2YloadValid = true;
                                }

                                if (branch3Loads != null)
                                {
                                    m_branch3YLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                 Math.Min(GetLargerChordCompressionForce(branch3Loads.Value.ChordLeftAxial),
                                          GetLargerChordCompressionForce(branch3Loads.Value.ChordRigthAxial)),
                                 Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
                                 GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch3Orientation),
                                 branch3Loads.Value.Axial,
                                 m_loads.LoadType);
                                    m_branch3YloadValid = true;
                                }

                                if (branch4Loads != null)
                                {
                                    m_branch4YLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                    Math.Min(GetLargerChordCompressionForce(branch4Loads.Value.ChordLeftAxial),
                                             GetLargerChordCompressionForce(branch4Loads.Value.ChordRigthAxial)),
                                    Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
                                    GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch4Orientation),
                                    branch4Loads.Value.Axial,
                                    m_loads.LoadType);
                                    m_branch4YloadValid = true;
                                }
                                break;
                        }
                    }


                }, i);
            }

            // A false flag means the classifier reported the joint out of equilibrium for any
            // case evaluated. The warning id is only stored here; Report raises it.
            if (warningChecked == false)
            {
                // Stored as a nullable id and raised later by Report through AddWarningAsNote.
                warningEquilibrium = 48;
            }
            else
            {
                warningEquilibrium = null;
            }
            // Notes are returned even when the warning is null; Report only prints them when the
            // warning is set.
            equilibriumNotes = notes;
        }

        /// <summary>
        /// Tells whether a connection part has an entry for the given branch; it matches
        /// GetBranchResults but returns a bool.
        /// </summary>
        bool HasBranch(IConnectionResult connectionResult, BranchNumber branchNumber)
        {
            foreach (BranchResults br in connectionResult.BracesResults)
            {
                if (br.BranchNumber == branchNumber)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gap between branches 1 and 2 along the chord face, from their depths, angles and the
        /// chord depth, with zero eccentricity. A negative value means the branches overlap. The
        /// design code may return null, and callers then substitute a default.
        /// </summary>
        double? GetGapBetweenBranches12()
        {
            double theta1 = m_branch1.SlopeAngle;
            double theta2 = m_branch2.SlopeAngle;
            double offset = 0;
            double dist1 = m_branch1.SectionDepth;
            double dist2 = m_branch2.SectionDepth;
            return m_designCode.KGappedJointGap(dist1, theta1, dist2, theta2, offset, m_chord.SectionDepth);
        }

        /// <summary>
        /// Gap between branches 3 and 4, computed the same way with zero eccentricity.
        /// </summary>
        double? GetGapBetweenBranches34()
        {
            double theta1 = m_branch3.SlopeAngle;
            double theta2 = m_branch4.SlopeAngle; ;
            double offset = 0;
            double dist1 = m_branch3.SectionDepth;
            double dist2 = m_branch4.SectionDepth;
            return m_designCode.KGappedJointGap(dist1, theta1, dist2, theta2, offset, m_chord.SectionDepth);
        }
        /// <summary>
        /// Only a gap below minus the length tolerance counts as overlapped. A zero gap or a tiny
        /// negative one still counts as gapped, so near-touching branches go to the gapped K check.
        /// </summary>
        AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration(double gap)
        {
            if (gap.IsLessThan(-(DesignCodeAS.ToleranceForLengths())))
            {
                return AdjacentBranchConfiguration.Overlapped;
            }
            else
            {
                return AdjacentBranchConfiguration.Gapped;
            }
        }
        /// <summary>
        /// When no gap can be computed, −1 mm is used. That value falls into the overlapped case
        /// whenever the length tolerance is smaller than 1 mm.
        /// </summary>
        AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration12()
        {
            return GetCalculatedAdjacentConfiuration(GetGapBetweenBranches12() != null ? GetGapBetweenBranches12().Value : -1 * GlobalUnitSystem.Length.mm);
        }
        /// <summary>
        /// Both branches of the 1-2 pair must be round; a mixed pair returns false here and in
        /// AreBranches12Rectangular.
        /// </summary>
        bool AreBranches12Round()
        {
            return m_branch1.IsRoundSection && m_branch2.IsRoundSection;
        }
        bool AreBranches12Rectangular()
        {
            return m_branch1.IsRoundSection == false && m_branch2.IsRoundSection == false;
        }
        bool AreBranches34Round()
        {
            return m_branch3.IsRoundSection && m_branch4.IsRoundSection;
        }
        bool AreBranches34Rectangular()
        {
            return m_branch3.IsRoundSection == false && m_branch4.IsRoundSection == false;
        }
        /// <summary>
        /// Same rule as GetCalculatedAdjacentConfiuration12, applied to the 3-4 pair.
        /// </summary>
        AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration34()
        {
            return GetCalculatedAdjacentConfiuration(GetGapBetweenBranches34() != null ? GetGapBetweenBranches34().Value : -1 * GlobalUnitSystem.Length.mm);
        }
        /// <summary>
        /// Beta ratio of the 1-2 pair against the chord. Round chord: both branches must be round,
        /// otherwise ArgumentException is thrown. Rectangular chord: two rectangular branches use
        /// widths and depths, and any other mix uses the circular-branch formula with depths only.
        /// Only reached from InitializeDesigners for a gapped pair, so the throw happens during
        /// construction.
        /// </summary>
        double GetBetaRatio12()
        {
            double beta;
            if (m_chord.IsRoundSection)
            {
                if (AreBranches12Round())
                {
                    beta = m_designCode.KGapCHSChordToCHSBranchBeta(m_branch1.SectionDepth, m_branch2.SectionDepth, m_chord.SectionDepth);
                }
                else
                {
                    throw new ArgumentException();
                }
            }
            else
            {
                if (AreBranches12Rectangular())
                {
                    beta = m_designCode.KGapRHSChordToRHSBranchBeta(
                        m_branch1.SectionWidth, m_branch2.SectionWidth,
                        m_branch1.SectionDepth, m_branch2.SectionDepth, m_chord.SectionWidth);
                }
                else
                {
                    beta = m_designCode.KGapRHSChordToCHSBranchBeta(m_branch1.SectionDepth, m_branch2.SectionDepth, m_chord.SectionWidth);
                }
            }

            return beta;
        }
         /// <summary>
         /// Beta ratio of the 3-4 pair, following the same rules and the same exception as
         /// GetBetaRatio12.
         /// </summary>
         double GetBetaRatio34()
        {
            double beta;
            if (m_chord.IsRoundSection)
            {
                if (AreBranches34Round())
                {
                    beta = m_designCode.KGapCHSChordToCHSBranchBeta(m_branch3.SectionDepth, m_branch4.SectionDepth, m_chord.SectionDepth);
                }
                else
                {
                    throw new ArgumentException();
                }
            }
            else
            {
                if (AreBranches34Rectangular())
                {
                    beta = m_designCode.KGapRHSChordToRHSBranchBeta(
                        m_branch3.SectionWidth, m_branch4.SectionWidth,
                        m_branch3.SectionDepth, m_branch4.SectionDepth, m_chord.SectionWidth);
                }
                else
                {
                    beta = m_designCode.KGapRHSChordToCHSBranchBeta(m_branch3.SectionDepth, m_branch4.SectionDepth, m_chord.SectionWidth);
                }
            }

            return beta;
        }

        /// <summary>
        /// Prints the per-case classification table gathered by CalculateBrachJointLoads.
        /// </summary>
        void ReportConnectionResultList(List<Tuple<string, IConnectionResult[]>> connectionResultList)
        {
            ClassificationReport cr = new ClassificationReport(m_designer);
            cr.Report(connectionResultList);
        }

        /// <summary>
        /// Prints the equilibrium subtitle, a fixed message, then each collected note, ending with
        /// a blank line.
        /// </summary>
        void ReportLoadsEquilibriumWarning(List<string> notes)
        {
            m_designer.ReportTitle(LanguageReport.EquilibriumNotes, ConnectionDesignFramework.Reports.ETitleType.SubTitle);
            m_designer.ReportText(LanguageReport.JointNotInEquilibrium);
            foreach (string note in notes)
            {
                m_designer.ReportText(note);
            }
            m_designer.ReportText(string.Empty);
        }

        void ReportMomentsPresentInJointWarning()
        {
            m_designer.ReportTitle(LanguageReport.Warning, ConnectionDesignFramework.Reports.ETitleType.SubTitle);
            m_designer.ReportText(LanguageReport.MomentsPresentInJointAreNotSupported);
            m_designer.ReportText(string.Empty);
        }
        /// <summary>
        /// Prints the truss interaction and the total weld interaction for each branch inside one
        /// DesignCapacity paragraph. Each weld delegate is written to its field just before the
        /// matching weld report reads it. The finally block closes the paragraph even when a ratio
        /// function throws.
        /// </summary>
        void ReportInteraction(SimpleFunctionDelegate branch1TrussRatio, SimpleFunctionDelegate branch2TrussRatio, SimpleFunctionDelegate branch3TrussRatio, SimpleFunctionDelegate branch4TrussRatio,
            SimpleFunctionDelegate branch1WeldRatio, SimpleFunctionDelegate branch2WeldRatio, SimpleFunctionDelegate branch3WeldRatio, SimpleFunctionDelegate branch4WeldRatio)
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.Interaction);
            try
            {
                ReportBranch1Interaction(branch1TrussRatio);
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
        /// Reports branch 1's truss ratio against GetInteractionMaxValue; the two numbers are ids
        /// handed to the framework.
        /// </summary>
        RCapacity ReportBranch1Interaction(SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, ratio, 367, 70);
        }
        RCapacity ReportBranch2Interaction(SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, ratio, 368, 71);
        }
        RCapacity ReportBranch3Interaction(SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, ratio, 369, 72);
        }
        RCapacity ReportBranch4Interaction(SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, ratio, 370, 73);
        }
        /// <summary>
        /// Gathers branch 1's K, X and Y ratios and combines them through TrussModePartialRatio.
        /// Any mode without a designer contributes 0. If the pair has both gapped and overlapped
        /// data, the overlapped ratio is used because it is assigned last.
        /// </summary>
        double GetBranch1InteractionRatio()
        {
            double nk1 = 0;
            double nx1 = 0;
            double ny1 = 0;
            if (m_branch1KloadValid && m_branch2KloadValid)
            {
                nk1 = m_designerKBranch1.GetForceRatio();
            }
            if (m_kOverlappedLoadValid12)
            {
                // Branch 1 is the first branch given to the 1-2 overlapped designer, and it takes
                // the overlapping ratio.
                nk1 = m_designerKoverlapped12.GetOverlappingForceRatio();
            }
            if (m_branch1XloadValid)
            {
                nx1 = m_designerXBranch1.GetForceRatio();
            }
            if (m_branch1YloadValid)
            {
                ny1 = m_designerYBranch1.GetForceRatio();
            }
            return m_designCode.TrussModePartialRatio(ny1, nx1, nk1);
        }
        /// <summary>
        /// Same combination for branch 2, which takes the overlapped ratio of the 1-2 pair.
        /// </summary>
        double GetBranch2InteractionRatio()
        {
            double nk2 = 0;
            double nx2 = 0;
            double ny2 = 0;
            if (m_branch1KloadValid && m_branch2KloadValid)
            {
                nk2 = m_designerKBranch2.GetForceRatio();
            }
            if (m_kOverlappedLoadValid12)
            {
                nk2 = m_designerKoverlapped12.GetOverlappedForceRatio();
            }
            if (m_branch2XloadValid)
            {
                nx2 = m_designerXBranch2.GetForceRatio();
            }
            if (m_branch2YloadValid)
            {
                ny2 = m_designerYBranch2.GetForceRatio();
            }
            return m_designCode.TrussModePartialRatio(ny2, nx2, nk2);
        }
        /// <summary>
        /// Branch 3 takes the overlapped ratio of the 3-4 designer, since that designer receives
        /// branch 4 first.
        /// </summary>
        double GetBranch3InteractionRatio()
        {
            double nk3 = 0;
            double nx3 = 0;
            double ny3 = 0;
            if (m_branch3KloadValid && m_branch4KloadValid)
            {
                nk3 = m_designerKBranch3.GetForceRatio();
            }
            if (m_kOverlappedLoadValid34)
            {
                nk3 = m_designerKoverlapped34.GetOverlappedForceRatio();
            }
            if (m_branch3XloadValid)
            {
                nx3 = m_designerXBranch3.GetForceRatio();
            }
            if (m_branch3YloadValid)
            {
                ny3 = m_designerYBranch3.GetForceRatio();
            }
            return m_designCode.TrussModePartialRatio(ny3, nx3, nk3);
        }
        /// <summary>
        /// Branch 4 comes first in the 3-4 overlapped designer, so it takes the overlapping ratio.
        /// </summary>
        double GetBranch4InteractionRatio()
        {
            double nk4 = 0;
            double nx4 = 0;
            double ny4 = 0;
            if (m_branch3KloadValid && m_branch4KloadValid)
            {
                nk4 = m_designerKBranch4.GetForceRatio();
            }
            if (m_kOverlappedLoadValid34)
            {
                nk4 = m_designerKoverlapped34.GetOverlappingForceRatio();
            }
            if (m_branch4XloadValid)
            {
                nx4 = m_designerXBranch4.GetForceRatio();
            }
            if (m_branch4YloadValid)
            {
                ny4 = m_designerYBranch4.GetForceRatio();
            }
            return m_designCode.TrussModePartialRatio(ny4, nx4, nk4);
        }

        /// <summary>
        /// Limit that every interaction ratio is compared against; a ratio above 1 exceeds
        /// capacity.
        /// </summary>
        double? GetInteractionMaxValue()
        {
            return 1;
        }

        /// <summary>
        /// Adds the weld ratios of every check branch 1 takes part in, unlike the truss ratio,
        /// which combines them through the design code. Example: K 0.3 plus X 0.2 gives 0.5.
        /// </summary>
        double GetTotalWeldRatioBranch1()
        {
            double t = 0;
            if (m_branch1KloadValid && m_branch2KloadValid)
            {
                t += m_designerKBranch1.GetWeldForceRatio();
            }
            if (m_kOverlappedLoadValid12)
            {
                t += m_designerKoverlapped12.GetWeldOverlappingForceRatio();
            }
            if (m_branch1XloadValid)
            {
                t += m_designerXBranch1.GetWeldForceRatio();
            }
            if (m_branch1YloadValid)
            {
                t += m_designerYBranch1.GetWeldForceRatio();
            }
            return t;
        }
        /// <summary>
        /// Weld total for branch 2, using the overlapped weld ratio of the 1-2 pair.
        /// </summary>
        double GetTotalWeldRatioBranch2()
        {
            double t = 0;
            if (m_branch1KloadValid && m_branch2KloadValid)
            {
                t += m_designerKBranch2.GetWeldForceRatio();
            }
            if (m_kOverlappedLoadValid12)
            {
                t += m_designerKoverlapped12.GetWeldOverlappedForceRatio();
            }
            if (m_branch2XloadValid)
            {
                t += m_designerXBranch2.GetWeldForceRatio();
            }
            if (m_branch2YloadValid)
            {
                t += m_designerYBranch2.GetWeldForceRatio();
            }
            return t;
        }
        /// <summary>
        /// Weld total for branch 3, using the overlapped weld ratio because branch 3 is second in
        /// its overlapped designer.
        /// </summary>
        double GetTotalWeldRatioBranch3()
        {
            double t = 0;
            if (m_branch3KloadValid && m_branch4KloadValid)
            {
                t += m_designerKBranch3.GetWeldForceRatio();
            }
            if (m_kOverlappedLoadValid34)
            {
                t += m_designerKoverlapped34.GetWeldOverlappedForceRatio();
            }
            if (m_branch3XloadValid)
            {
                t += m_designerXBranch3.GetWeldForceRatio();
            }
            if (m_branch3YloadValid)
            {
                t += m_designerYBranch3.GetWeldForceRatio();
            }
            return t;
        }
        /// <summary>
        /// Weld total for branch 4, using the overlapping weld ratio because branch 4 is first in
        /// its overlapped designer.
        /// </summary>
        double GetTotalWeldRatioBranch4()
        {
            double t = 0;
            if (m_branch3KloadValid && m_branch4KloadValid)
            {
                t += m_designerKBranch4.GetWeldForceRatio();
            }
            if (m_kOverlappedLoadValid34)
            {
                t += m_designerKoverlapped34.GetWeldOverlappingForceRatio();
            }
            if (m_branch4XloadValid)
            {
                t += m_designerXBranch4.GetWeldForceRatio();
            }
            if (m_branch4YloadValid)
            {
                t += m_designerYBranch4.GetWeldForceRatio();
            }
            return t;
        }
        /// <summary>
        /// Reads m_weldInteractionRatio1, so ReportInteraction or FillWeldCapacitiesInteraction
        /// must have set that field before this runs.
        /// </summary>
        RCapacity ReportBranch1TotalWeldInteraction()
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, m_weldInteractionRatio1, 374, 74);
        }
        RCapacity ReportBranch2TotalWeldInteraction()
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, m_weldInteractionRatio2, 375, 75);
        }
        RCapacity ReportBranch3TotalWeldInteraction()
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, m_weldInteractionRatio3, 376, 76);
        }
        RCapacity ReportBranch4TotalWeldInteraction()
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, m_weldInteractionRatio4, 377, 77);
        }
        /// <summary>
        /// Creates a sub-designer for every valid load set; the flags set in
        /// CalculateBrachJointLoads decide which fields stay null. Gapped pairs need both flags of
        /// the pair. A null gap becomes 0 here, though the classification step treated a null gap
        /// as −1 mm.
        /// </summary>
        void InitializeDesigners()
        {
            if (m_branch1KloadValid && m_branch2KloadValid)
            {

                // Both branches of a pair share the same gap and beta; the numbers 45 and 46 are
                // ids passed on unchanged.
                m_designerKBranch1 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch1KLoads, m_chord, m_branch1, m_weld, 
                                                                GetGapBetweenBranches12() != null ? GetGapBetweenBranches12().Value : 0, GetBetaRatio12(),
                                                                45, m_branch1Number);
                m_designerKBranch2 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch2KLoads, m_chord, m_branch2, m_weld, 
                                                                GetGapBetweenBranches12() != null ? GetGapBetweenBranches12().Value : 0, GetBetaRatio12(),
                                                                46, m_branch2Number);
            }
            if (m_branch3KloadValid && m_branch4KloadValid)
            {
                m_designerKBranch3 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch3KLoads, m_chord, m_branch3, m_weld,
                    GetGapBetweenBranches34() != null ? GetGapBetweenBranches34().Value : 0, GetBetaRatio34(),
                    47, m_branch3Number);
                m_designerKBranch4 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch4KLoads, m_chord, m_branch4, m_weld,
                    GetGapBetweenBranches34() != null ? GetGapBetweenBranches34().Value : 0, GetBetaRatio34(),
                    48, m_branch4Number);
            }
            if (m_kOverlappedLoadValid12)
            {
                // The overlapped designer takes the overlap as a positive value, so the negative
                // gap is negated, for example a gap of −12 becomes an overlap of 12.
                m_designerKoverlapped12 = new TubularKOverlappedJointDesign(m_designer, m_designCode, m_kOverlappedLoads12,
                                                                m_chord, m_branch1, m_branch2, m_weld, GetGapBetweenBranches12() != null ? -GetGapBetweenBranches12().Value : 0,
                                                                66, m_branch1Number, m_branch2Number);
            }
            if (m_kOverlappedLoadValid34)
            {
                // Branch 4 is passed before branch 3, in the same order as the loads assigned to
                // m_kOverlappedLoads34.
                m_designerKoverlapped34 = new TubularKOverlappedJointDesign(m_designer, m_designCode, m_kOverlappedLoads34,
                                                                m_chord, m_branch4, m_branch3, m_weld, GetGapBetweenBranches34() != null ? -GetGapBetweenBranches34().Value : 0,
                                                                69, m_branch4Number, m_branch3Number);
            }
            if (m_branch1XloadValid)
            {
                // X designers of branches 1 and 3 get the bottom-pair projected gap test, and
                // those of branches 2 and 4 get the top-pair test.
                m_designerXBranch1 = new TubularYTXJointDesign(m_designer, m_designCode, m_branch1XLoads, true, BranchesCreateProjectedGap_1_3(),
                                                                m_chord, m_branch1, m_weld, 49, m_branch1Number);
            }
            if (m_branch2XloadValid)
            {
                m_designerXBranch2 = new TubularYTXJointDesign(m_designer, m_designCode, m_branch2XLoads, true, BranchesCreateProjectedGap_2_4(),
                                                                m_chord, m_branch2, m_weld, 50, m_branch2Number);
            }
            if (m_branch3XloadValid)
            {
                m_designerXBranch3 = new TubularYTXJointDesign(m_designer, m_designCode, m_branch3XLoads, true, BranchesCreateProjectedGap_1_3(),
                                                                m_chord, m_branch3, m_weld, 51, m_branch3Number);
            }
            if (m_branch4XloadValid)
            {
                m_designerXBranch4 = new TubularYTXJointDesign(m_designer, m_designCode, m_branch4XLoads, true, BranchesCreateProjectedGap_2_4(),
                                                                m_chord, m_branch4, m_weld, 52, m_branch4Number);
            }
            // Y designers are built like X designers, using the Y load sets.
            if (m_branch1YloadValid)
            {
                m_designerYBranch1 = new TubularYTXJointDesign(m_designer, m_designCode, m_branch1YLoads, true, BranchesCreateProjectedGap_1_3(),
                                                                m_chord, m_branch1, m_weld, 40, m_branch1Number);
            }
            if (m_branch2YloadValid)
            {
                m_designerYBranch2 = new TubularYTXJointDesign(m_designer, m_designCode, m_branch2YLoads, true, BranchesCreateProjectedGap_2_4(),
                                                                m_chord, m_branch2, m_weld, 41, m_branch2Number);
            }
            if (m_branch3YloadValid)
            {
                m_designerYBranch3 = new TubularYTXJointDesign(m_designer, m_designCode, m_branch3YLoads, true, BranchesCreateProjectedGap_1_3(),
                                                                m_chord, m_branch3, m_weld, 42, m_branch3Number);
            }
            if (m_branch4YloadValid)
            {
                m_designerYBranch4 = new TubularYTXJointDesign(m_designer, m_designCode, m_branch4YLoads, true, BranchesCreateProjectedGap_2_4(),
                                                                m_chord, m_branch4, m_weld, 43, m_branch4Number);
            }
        }

        #endregion

        #region Properties

        #region Joint
        /// <summary>
        /// Returns the weld size of the first existing sub-designer in a fixed order: gapped 1-2,
        /// gapped 3-4, overlapped 1-2, overlapped 3-4, then X and Y by branch. SetWeldSize writes
        /// one value to all of them, so any of them holds the shared size. With no sub-designer it
        /// falls back to the code's minimum fillet weld for the chord wall thickness.
        /// </summary>
        double GetWeldSize()
        {
            if (m_branch1KloadValid && m_branch2KloadValid)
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
            return m_designCode.MinimumFilletWeldSize(m_chord.Thickness);
        }

        /// <summary>
        /// Writes the same size to every existing sub-designer, so all checks run with one weld
        /// size.
        /// </summary>
        void SetWeldSize(double value)
        {
            if (m_branch1KloadValid && m_branch2KloadValid)
            {
                m_designerKBranch1.WeldSize = value;
                m_designerKBranch2.WeldSize = value;
            }
            if (m_branch3KloadValid && m_branch4KloadValid)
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
        /// Single weld size for the whole joint; setting it changes every sub-designer before the
        /// next capacity evaluation.
        /// </summary>
        public double WeldSize
        {
            get
            {
                return GetWeldSize();
            }
            set
            {
                SetWeldSize(value);
            }
        }

        #endregion

        /// <summary>
        /// Tests the load cases through ExecuteUntilTrueMethod until one has a moment at any of the
        /// four branches. The lambda writes hasMoments on each run, and the method returns the
        /// value from the last run.
        /// </summary>
        bool MomentsPresentInJoint()
        {
            bool hasMoments = false;
            m_designer.ExecuteUntilTrueMethod(() =>
            {
                bool branch1HasMoment = LoadCalcs.HasMoments(m_loads, m_branch1Orientation);
                bool branch2HasMoment = LoadCalcs.HasMoments(m_loads, m_branch2Orientation);
                bool branch3HasMoment = LoadCalcs.HasMoments(m_loads, m_branch3Orientation);
                bool branch4HasMoment = LoadCalcs.HasMoments(m_loads, m_branch4Orientation);
                hasMoments = branch1HasMoment || branch2HasMoment || branch3HasMoment || branch4HasMoment;
                return hasMoments;
            });
            return hasMoments;
        }
        /// <summary>
        /// Returns warning id 49 when any branch moment was found, and null otherwise.
        /// </summary>
        int? CheckMomentsPresentInFourBranchJoint()
        {
            if (MomentsPresentInJoint())
            {
                return 49;
            }
            return null;
        }

        #endregion

        #region Constructor
        public FourBranchJointDesign(ConnectionDesigner designer, DesignCodeAS designCode,
                                      TrussDesignLoadsAS loads,
                                      TubularMemberDesignInfo chord,
                                      TubularMemberDesignInfo branch1,
                                      TubularMemberDesignInfo branch2,
                                      TubularMemberDesignInfo branch3,
                                      TubularMemberDesignInfo branch4,
                                      BranchOrientation branch1Orientation,
                                      BranchOrientation branch2Orientation,
                                      BranchOrientation branch3Orientation,
                                      BranchOrientation branch4Orientation,
                                      TubularWeldDesignInfo weld,
                                      string branch1Number,
                                      string branch2Number,
                                      string branch3Number,
                                      string branch4Number)
        {
            // Orientations, sections and labels must be stored first, because the load calculation
            // below reads them.
            m_designer = designer;
            m_designCode = designCode;
            m_loads = loads;
            m_branch1 = branch1;
            m_branch2 = branch2;
            m_branch3 = branch3;
            m_branch4 = branch4;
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

            // Every load set is bound to the same cursor before CalculateBrachJointLoads assigns
            // into them by case id.
            m_branch1KLoads = new TrussSingleBranchLoadsAS(m_designer.LoadsCursor);
            m_branch2KLoads = new TrussSingleBranchLoadsAS(m_designer.LoadsCursor);
            m_branch3KLoads = new TrussSingleBranchLoadsAS(m_designer.LoadsCursor);
            m_branch4KLoads = new TrussSingleBranchLoadsAS(m_designer.LoadsCursor);
            m_kOverlappedLoads12 = new KOverlappedJointLoadsAS(m_designer.LoadsCursor);
            m_kOverlappedLoads34 = new KOverlappedJointLoadsAS(m_designer.LoadsCursor);
            m_branch1XLoads = new TrussSingleBranchLoadsAS(m_designer.LoadsCursor);
            m_branch2XLoads = new TrussSingleBranchLoadsAS(m_designer.LoadsCursor);
            m_branch3XLoads = new TrussSingleBranchLoadsAS(m_designer.LoadsCursor);
            m_branch4XLoads = new TrussSingleBranchLoadsAS(m_designer.LoadsCursor);
            m_branch1YLoads = new TrussSingleBranchLoadsAS(m_designer.LoadsCursor);
            m_branch2YLoads = new TrussSingleBranchLoadsAS(m_designer.LoadsCursor);
            m_branch3YLoads = new TrussSingleBranchLoadsAS(m_designer.LoadsCursor);
            m_branch4YLoads = new TrussSingleBranchLoadsAS(m_designer.LoadsCursor);

            // Classification must finish before InitializeDesigners, because the validity flags it
            // sets decide which sub-designers are created.
            CalculateBrachJointLoads(m_connectionResultList, out m_warningEquilibrium, out m_equilibriumNotes);
            InitializeDesigners();
        }
        #endregion

        #region Report
        /// <summary>
        /// Writes the full joint report in this order: classification table, equilibrium and moment
        /// warnings, each existing sub-designer's own report, then per-branch interactions, the
        /// global ratio and nomenclature. Sub-designers are only touched behind their flags,
        /// matching InitializeDesigners.
        /// </summary>
        public void Report()
        {
            ReportConnectionResultList(m_connectionResultList);
            // Any stored equilibrium warning is added as a note, then the unbalance notes are
            // printed.
            if(m_warningEquilibrium != null)
            {
                m_designer.AddWarningAsNote(m_warningEquilibrium);
                ReportLoadsEquilibriumWarning(m_equilibriumNotes);
            }
            // Re-scans the load cases for branch moments on each call; the warning is design-type
            // and its id comes from CheckMomentsPresentInFourBranchJoint.
            if (MomentsPresentInJoint())
            {
                m_designer.AddWarning(this, CheckMomentsPresentInFourBranchJoint(), WarningTypes.Design);
                ReportMomentsPresentInJointWarning();
            }
            if (m_branch1KloadValid && m_branch2KloadValid)
            {
                m_designerKBranch1.Report();
                m_designerKBranch2.Report();
            }
            if (m_branch3KloadValid && m_branch4KloadValid)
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
                // X and Y designers get the gap of their own adjacent pair, 1-2 for branches 1 and
                // 2 and 3-4 for branches 3 and 4, just before they report; this gap may be null.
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

            // Passes the ratio methods as delegates, so they are evaluated inside the report with
            // the designers' current weld size.
            ReportInteraction(GetBranch1InteractionRatio, GetBranch2InteractionRatio, GetBranch3InteractionRatio, GetBranch4InteractionRatio,
                GetTotalWeldRatioBranch1, GetTotalWeldRatioBranch2, GetTotalWeldRatioBranch3, GetTotalWeldRatioBranch4);

            m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);

            ASConnectionDesign.Design.EquationNomenclature nomenclature = new ASConnectionDesign.Design.EquationNomenclature();
            m_designer.ReportEquationNomenclature(nomenclature);
            m_designer.ReportOtherReferences(LanguageReport.OtherReferences, nomenclature);
        }
        /// <summary>
        /// Lets each existing sub-designer register its weld capacity checks, so a weld-size search
        /// covers every valid mode.
        /// </summary>
        public void FillCapacitiesForWeldsOptimization(ConnectionDesignFramework.Design.CapacityInfo procedures)
        {
            if (m_branch1KloadValid && m_branch2KloadValid)
            {
                m_designerKBranch1.FillCapacitiesForWeldsOptimization(procedures);
                m_designerKBranch2.FillCapacitiesForWeldsOptimization(procedures);
            }
            if (m_branch3KloadValid && m_branch4KloadValid)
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
        /// ReportInteraction runs first because it stores the four weld-ratio delegates in fields.
        /// The report methods added afterwards read those fields when the optimiser calls them, and
        /// without this call they would read unset fields.
        /// </summary>
        public void FillWeldCapacitiesInteraction(ConnectionDesignFramework.Design.CapacityInfo procedures)
        {
            ReportInteraction(GetBranch1InteractionRatio, GetBranch2InteractionRatio, GetBranch3InteractionRatio, GetBranch4InteractionRatio,
                GetTotalWeldRatioBranch1, GetTotalWeldRatioBranch2, GetTotalWeldRatioBranch3, GetTotalWeldRatioBranch4);
            procedures.AddCapacity(ReportBranch1TotalWeldInteraction);
            procedures.AddCapacity(ReportBranch2TotalWeldInteraction);
            procedures.AddCapacity(ReportBranch3TotalWeldInteraction);
            procedures.AddCapacity(ReportBranch4TotalWeldInteraction);
        }
        #endregion
    }
}
