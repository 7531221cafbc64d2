/*
 * Designs a two-branch tubular truss joint by sorting each load case into Y, K or X actions and
 * passing the resulting loads to separate per-branch joint designers. The constructor stores the
 * geometry and loads, then CalculateTwoBrachJointLoads walks every load case through the
 * designer's load cursor, classifies it, fills the per-branch load containers and sets a validity
 * flag for each action found. InitializeDesigners then creates a sub-designer only for each flag
 * that was set, or for each branch whose moment loads are nonzero. Report, the WeldSize property
 * and the capacity fillers fan out to those sub-designers behind the same flags or null checks.
 * Interaction ratios are not computed up front; they are handed to the designer as delegates and
 * evaluated when capacities are reported. AssignReinforcementInfo has to be called before Report
 * for the reinforcement to reach the sub-designers and for the plate checks to appear.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using System;
using System.Collections.Generic;
using System.Linq;
using ASConnectionDesign.Loads;
using ASConnectionDesign.Design;
using ASConnectionDesign.AS4100_1998.Design.TubularChordBranches;
using ASConnectionDesign.AS4100_1998.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.TrussConnectionLoadsClassification;
using ASConnectionDesign.LanguageStrings;
using MathExtensions;
using General.Core;


namespace ASConnectionDesign.AS4100_1998.Design
{
    /// <summary>
    /// Represents a two-brace joint design
    /// </summary>
    internal class TwoBranchJointDesign
    {
        #region Members

        // Designer
        private readonly ConnectionDesigner m_designer = null;
        /// <summary>
        /// Design code object that supplies every formula, limit and tolerance-dependent ratio used
        /// below; the sub-designers receive the same instance.
        /// </summary>
        private readonly DesignCodeAS m_designCode = null;
        /// <summary>
        /// Loads of the joint as seen through the designer's load cursor; its chord and branch
        /// values change with the current load case, so it is only read inside per-case delegates
        /// or loops.
        /// </summary>
        private readonly TrussDesignLoadsAS m_loads = null;
        private readonly TubularMemberDesignInfo m_branch1;
        private readonly TubularMemberDesignInfo m_branch2;
        private readonly TubularMemberDesignInfo m_chord;
        private readonly TubularWeldDesignInfo m_weld;
        /// <summary>
        /// Orientations decide the slope swaps, sign inversions, opposition tests and the
        /// overlapped/overlapping branch choice, so both are fixed at construction.
        /// </summary>
        private readonly BranchOrientation m_branch1Orientation;
        private readonly BranchOrientation m_branch2Orientation;
        private readonly string m_branch1Number = string.Empty;
        private readonly string m_branch2Number = string.Empty;
        /// <summary>
        /// Set only when K joint data is passed to the constructor; otherwise it keeps the enum
        /// default, which then decides whether K results go to the gapped or the overlapped
        /// containers.
        /// </summary>
        private AdjacentBranchConfiguration m_kConfiguration;
        /// <summary>
        /// Gap and overlap stay 0 when no K joint data is given; they feed the eccentricity, gap
        /// and overlap checks and the K sub-designers.
        /// </summary>
        private double m_gap;
        private double m_overlap;
        /// <summary>
        /// Becomes true only through AssignReinforcementInfo; every use of m_reinforcement is
        /// guarded by this flag or runs only from code reached after it is set.
        /// </summary>
        private bool m_reinforcedChord;
        private TubularReinforcementPlateDesignInfo m_reinforcement;
        /// <summary>
        /// Load containers are created once in the constructor against the load cursor and filled
        /// per load case by Assign, keyed by the cursor's current id.
        /// </summary>
        private readonly TrussSingleBranchLoadsAS m_branch1YLoads;
        private readonly TrussSingleBranchLoadsAS m_branch2YLoads;
        private readonly TrussSingleBranchLoadsAS m_branch1KLoads;
        private readonly TrussSingleBranchLoadsAS m_branch2KLoads;
        private readonly TrussSingleBranchLoadsAS m_branch1XLoads;
        private readonly TrussSingleBranchLoadsAS m_branch2XLoads;
        /// <summary>
        /// Holds both overlapped-joint branch axials per case, chosen by orientation through
        /// GetOverlappingBranchAxial and GetOverlappedBranchAxial.
        /// </summary>
        private readonly KOverlappedJointLoadsAS m_kOverlappedLoads;
        /// <summary>
        /// Moment containers are filled from both the Y and the X classification, so one container
        /// per branch serves the Y/T and the X moment designers.
        /// </summary>
        private readonly YTXMomentJointLoadsAS m_branch1MomentLoads;
        private readonly YTXMomentJointLoadsAS m_branch2MomentLoads;
        /// <summary>
        /// Null when every load case balanced, otherwise the fixed warning number that Report
        /// passes to AddWarningAsNote.
        /// </summary>
        private int? m_warningEquilibrium;
        private List<string> m_listNotes;
        /// <summary>
        /// One entry per processed load case: the case description and the classifier's results,
        /// later written out by ClassificationReport.
        /// </summary>
        private List<Tuple<string, IConnectionResult[]>> m_connectionResultList = new List<Tuple<string, IConnectionResult[]>>();
        /// <summary>
        /// Holds the cross-condition value the classifier reported for the last load case it ran
        /// on, since each case overwrites it.
        /// </summary>
        private bool m_twoBranchSameSideCrossCompression;
        /// <summary>
        /// Sub-designers stay null unless InitializeDesigners created them; the matching validity
        /// flag or a null check guards each use.
        /// </summary>
        private TubularYTXJointDesign m_designerYTBranch1;
        private TubularYTXJointDesign m_designerYTBranch2;
        private TubularYTXJointMomentDesign m_designerMomentYTBranch1;
        private TubularYTXJointMomentDesign m_designerMomentYTBranch2;
        private TubularYTXJointDesign m_designerXBranch1;
        private TubularYTXJointMomentDesign m_designerMomentX1;
        private TubularYTXJointDesign m_designerXBranch2;
        private TubularYTXJointMomentDesign m_designerMomentX2;
        private TubularKGappedJointDesign m_designerKBranch1;
        private TubularKGappedJointDesign m_designerKBranch2;
        private TubularKOverlappedJointDesign m_designerKoverlapped;
        /// <summary>
        /// Validity flags start false and are only ever set to true, once any load case yields that
        /// classification for the branch.
        /// </summary>
        private bool m_branch1YloadValid;
        private bool m_branch2YloadValid;
        private bool m_branch1KloadValid;
        private bool m_branch2KloadValid;
        private bool m_branch1XloadValid;
        private bool m_branch2XloadValid;
        private bool m_kOverlappedLoadValid;
        /// <summary>
        /// Weld ratio delegates stored by ReportInteraction and read by
        /// ReportBranch1TotalWeldInteraction and ReportBranch2TotalWeldInteraction, so
        /// ReportInteraction must run before those two are invoked.
        /// </summary>
        private SimpleFunctionDelegate m_weldInteractionRatio1;
        private SimpleFunctionDelegate m_weldInteractionRatio2;
        #endregion

        #region Member functions


        /// <summary>
        /// Gets the brace 1 axial.
        /// </summary>
        /// <returns></returns>
        private double GetBranch1Axial()
        {
            // Picks the current load case's axial force for branch 1 from the joint loads using
            // its orientation.
            return LoadCalcs.BranchAxial(m_loads, m_branch1Orientation);
        }

        /// <summary>
        /// Gets the brace 2 axial.
        /// </summary>
        /// <returns></returns>
        private double GetBranch2Axial()
        {
            // Same lookup as GetBranch1Axial, using branch 2's orientation.
            return LoadCalcs.BranchAxial(m_loads, m_branch2Orientation);
        }

        /// <summary>
        /// Gets the branch in plane moment
        /// </summary>
        /// <returns></returns>
        private double GetBranchInPlaneMoment(BranchOrientation orientation)
        {
            // Reads the current case's in-plane moment for whichever orientation is passed, so one
            // helper serves both branches.
            return LoadCalcs.BranchInPlaneMoment(m_loads, orientation);
        }

        /// <summary>
        /// Gets the branch out of plane moment
        /// </summary>
        /// <returns></returns>
        private double GetBranchOutOfPlaneMoment(BranchOrientation orientation)
        {
            // Out-of-plane counterpart of GetBranchInPlaneMoment, also orientation-driven.
            return LoadCalcs.BranchOutOfPlaneMoment(m_loads, orientation);
        }

        /// <summary>
        /// calculation auxiliar function fo moment on chord when one segmenet has zero axial load.
        /// </summary>
        /// <returns></returns>
        private double GetChordMomentOnTheLowestCompressionSide()
        {
            // Compression is negative here, so the side with the algebraically larger axial force
            // carries less compression. Example: left -50, right -80 fails this test, passes the
            // next one and returns the left moment. A left force within the tolerance returns the
            // right moment straight away.
            if (MathEx.IsLessThan(Math.Abs(m_loads.ChordLeftAxial), DesignCodeAS.ToleranceForForces()) || MathEx.IsGreaterThan(m_loads.ChordRightAxial, m_loads.ChordLeftAxial))
            {
                return m_loads.ChordRightMoment;
            }

            // Mirror test for the right side. It is reached only when the left axial is nonzero
            // and not smaller than the right axial, so the right side is near zero or the left
            // force is larger.
            if (MathEx.IsLessThan(Math.Abs(m_loads.ChordRightAxial), DesignCodeAS.ToleranceForForces()) || MathEx.IsGreaterThan(m_loads.ChordLeftAxial, m_loads.ChordRightAxial))
            {
                return m_loads.ChordLeftMoment;
            }

            // Reached when both axials are equal and outside the tolerance, for example -40 and
            // -40, where neither side is the lower-compression side.
            return 0.0;
        }

        /// <summary>
        /// Gets the chord moment on the connection location. Will determine the moment over the joint location considering that the specification requires the governing moment for the joint.  
        /// </summary>
        /// <returns></returns>
        private double GetChordMomentOnTheConnectionLocation(double leftMoment, double rightMoment, BranchOrientation orientation)
        {
            // The orientation is turned into a chord face first; the left/right chord moments are
            // then combined for that face, so two branches on different faces can get different
            // chord moments from the same case.
            ConnectionFaceLocation location = LoadCalcs.FaceLocation(orientation);
            return LoadCalcs.ChordMomentAtTheConnectionLocation(leftMoment, rightMoment, location);
        }

        /// <summary>
        /// Determines if the moment loads should be taken into consideration.
        /// </summary>
        /// <param name="loads"></param>
        /// <returns></returns>
        private bool ConsiderMomentConnection(YTXMomentJointLoadsAS loads)
        {
            // hasMoments is captured by the delegate, so the value returned is the one from the
            // delegate's last evaluation by ExecuteUntilTrueMethod. Returning true lets that
            // method stop once a nonzero moment is found.
            bool hasMoments = false;
            m_designer.ExecuteUntilTrueMethod(
                delegate ()
                {
                    bool inPlaneNonZeroMoment = !loads.BranchInPlaneMoment().IsZeroMoment();
                    bool outOfPlaneNonZeroMoment = !loads.BranchOutOfPlaneMoment().IsZeroMoment();
                    hasMoments = inPlaneNonZeroMoment || outOfPlaneNonZeroMoment;
                    return hasMoments;
                }
                );
            return hasMoments;
        }

        /// <summary>
        /// Allows manipulating the axial load on the chord to consider only compression cases.
        /// </summary>
        /// <param name="chordAxial"></param>
        /// <returns></returns>
        private double GetLargerChordCompressionForce(double chordAxial)
        {
            // Keeps only compression, with compression taken as negative. Example: 30 (tension)
            // gives 0, and -40 gives -40. Taking Math.Min of two clipped sides then picks the
            // larger compression.
            return Math.Min(chordAxial, 0.0);
        }

        /// <summary>
        /// Calculations auxiliar function for special cases when one of the axial loads on the members are applied directly as 
        /// concentrated forces on the chord.
        /// </summary>
        /// <param name="branchAxial"></param>
        /// <param name="slopeAngle"></param>
        /// <returns></returns>
        private double GetChordShearForceInGap(double branchAxial, double slopeAngle)
        {
            // Vertical component of the branch force, always positive. Example: axial -100 at a 30
            // degree slope gives |(-100)(0.5)| = 50.
            return Math.Abs(branchAxial * MathEx.SinDeg(slopeAngle));
        }

        /// <summary>
        /// Process the loads of the trusses.
        /// </summary>
        /// <param name="connectionResultList"> List of planar joint loads results. </param>
        /// <param name="warningEquilibrium"> If there is no equilibrium will be stored here the register number of the warning explanation. </param>
        /// <param name="equilibriumNotes"> Notes of the anomalies in the loads. </param>
        /// <param name="twoBranchCrossConnectionCondition"></param>
        private void CalculateTwoBrachJointLoads(List<Tuple<string, IConnectionResult[]>> connectionResultList, out int? warningEquilibrium, out List<string> equilibriumNotes, out bool twoBranchCrossConnectionCondition)
        {
            // Starts true so that an empty load list reports no equilibrium warning; any load case
            // out of equilibrium clears it, and the notes of every case are kept.
            bool warningChecked = true;
            // Accumulates the distinct equilibrium notes over all load cases; the caller receives
            // this list through equilibriumNotes.
            List<string> notes = new List<string>();
            bool twoBranchCrossCondition = false;
            // One pass per load case known to the load cursor; an empty cursor adds no results and
            // sets no flags.
            for (int loadCounter = 0; loadCounter < m_designer.LoadsCursor.Count; ++loadCounter)
            {
                // The delegate reads m_loads and LoadsCursor.CurrentID, so it relies on
                // ExecuteMethodAt positioning the cursor at loadCounter before running it.
                m_designer.ExecuteMethodAt(
                    delegate
                    {
                        // When the branch's load component must be inverted, the other branch's
                        // slope is used, so the slope matches the load value that
                        // InvertedBranchLoadComponent supplies below.
                        double slopeAngle1 = LoadCalcs.InvertBranchComponentForLoadCalculation(m_branch1Orientation) ? m_branch2.SlopeAngle : m_branch1.SlopeAngle;
                        double slopeAngle2 = LoadCalcs.InvertBranchComponentForLoadCalculation(m_branch2Orientation) ? m_branch1.SlopeAngle : m_branch2.SlopeAngle;
                        // A new classifier is built for each case because the opposition flag can
                        // change with the loads; AreBranchesOpposite looks at the current axials
                        // and vertical joint load.
                        ClassifierTwoBranchesLoads calculate =
                            new ClassifierTwoBranchesLoads(slopeAngle1, slopeAngle2, AreBranchesOpposite());
                        // The chord shear difference, moment difference and vertical joint load
                        // flip sign together when InvertJointLoad holds for the pair; for example,
                        // left shear 10 and right shear 4 give 6, or -6 when inverted. Branch 2
                        // keeps its own axial and moment when the branches are opposite; otherwise
                        // its values go through the same inversion as branch 1.
                        IConnectionResult[] connectionResult = calculate.CalculateClassification(
                            m_loads.ChordLeftAxial,
                            m_loads.ChordRightAxial,
                            ((LoadCalcs.InvertJointLoad(new BranchOrientation[] { m_branch1Orientation, m_branch2Orientation })) ? -1.0 : 1.0) * (m_loads.ChordLeftShear - m_loads.ChordRightShear),
                            ((LoadCalcs.InvertJointLoad(new BranchOrientation[] { m_branch1Orientation, m_branch2Orientation })) ? -1.0 : 1.0) * (m_loads.ChordLeftMoment - m_loads.ChordRightMoment),
                            LoadCalcs.InvertJointLoad(new BranchOrientation[] { m_branch1Orientation, m_branch2Orientation }) ? 
                            -m_loads.JointLoadVert : m_loads.JointLoadVert, 
                            m_loads.JointLoadHorz,
                            LoadCalcs.InvertedBranchLoadComponent(m_branch1Orientation, GetBranch1Axial(), GetBranch2Axial()),
                            -LoadCalcs.InvertedBranchLoadComponent(m_branch1Orientation, GetBranchInPlaneMoment(m_branch1Orientation), GetBranchInPlaneMoment(m_branch2Orientation)),
                            AreBranchesOpposite() ? GetBranch2Axial() : LoadCalcs.InvertedBranchLoadComponent(m_branch2Orientation, GetBranch2Axial(), GetBranch1Axial()),
                            AreBranchesOpposite() ? GetBranchInPlaneMoment(m_branch2Orientation) : LoadCalcs.InvertedBranchLoadComponent(m_branch2Orientation, GetBranchInPlaneMoment(m_branch2Orientation), GetBranchInPlaneMoment(m_branch1Orientation)),
                            LoadCalcs.IsBranchVertical(LoadCalcs.InvertBranchComponentForLoadCalculation(m_branch1Orientation) ? m_branch2Orientation : m_branch1Orientation),
                            LoadCalcs.IsBranchVertical(LoadCalcs.InvertBranchComponentForLoadCalculation(m_branch2Orientation) ? m_branch1Orientation : m_branch2Orientation),
                            m_branch2Orientation == BranchOrientation.Bottom, out bool caseChecked, out List<string> caseNotes, out twoBranchCrossCondition);
                        // A single unbalanced case is enough to raise the warning, because the
                        // flag is combined with AND across all cases.
                        warningChecked = warningChecked && caseChecked;
                        // Except skips notes already collected from earlier cases, so a note
                        // repeated in many cases is listed once.
                        notes.AddRange(caseNotes.Except(notes));
                        // Results are recorded under the case description even when the
                        // classification holds no branch results, so the classification report
                        // lists every case.
                        connectionResultList.Add(new Tuple<string, IConnectionResult[]>(m_loads.Description, connectionResult));
                        // A result may hold entries for one branch, both, or none;
                        // GetBranchResults returns null for a missing branch, and the code below
                        // skips that branch.
                        foreach (IConnectionResult result in connectionResult)
                        {
                            // BranchResults is a struct, so the nullable form is used and the
                            // is-pattern checks below test for a value.
                            BranchResults? braceResult1 = GetBranchResults(result, BranchNumber.Branch1);
                            BranchResults? braceResult2 = GetBranchResults(result, BranchNumber.Branch2);
                            switch (result.ConnectionType)
                            {
                                // Y action: chord compression is the larger compression of the two
                                // clipped sides, for example left -20 and right 15 give min(-20,
                                // 0) = -20. Chord shear is the larger raw chord shear, and the
                                // chord moment is taken at the branch's face.
                                case ConnectionType.Y:
                                    if (braceResult1 is BranchResults)
                                    {
                                        m_branch1YLoads.Assign(m_designer.LoadsCursor.CurrentID,
                                            m_loads.Description,
                                            Math.Min(GetLargerChordCompressionForce(braceResult1.Value.ChordLeftAxial), GetLargerChordCompressionForce(braceResult1.Value.ChordRigthAxial)),
                                            Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
                                            GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch1Orientation),
                                            braceResult1.Value.Axial,
                                            m_loads.LoadType);
                                        // Once set, the Y designer for branch 1 will be built even
                                        // if later cases are classified differently.
                                        m_branch1YloadValid = true;
                                        // The moment container gets the same chord force and chord
                                        // moment as the Y loads plus the branch's in-plane and
                                        // out-of-plane moments, so the moment designer checks the
                                        // same case.
                                        m_branch1MomentLoads.Assign(m_designer.LoadsCursor.CurrentID,
                                            m_loads.Description,
                                            Math.Min(GetLargerChordCompressionForce(braceResult1.Value.ChordLeftAxial), GetLargerChordCompressionForce(braceResult1.Value.ChordRigthAxial)),
                                            GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch1Orientation),
                                            braceResult1.Value.Axial,
                                            GetBranchInPlaneMoment(m_branch1Orientation),
                                            GetBranchOutOfPlaneMoment(m_branch1Orientation),
                                            m_loads.LoadType);
                                    }

                                    // Same handling for branch 2, using its own face for the chord
                                    // moment.
                                    if (braceResult2 is BranchResults)
                                    {
                                        m_branch2YLoads.Assign(m_designer.LoadsCursor.CurrentID,
                                            m_loads.Description,
                                            Math.Min(GetLargerChordCompressionForce(braceResult2.Value.ChordLeftAxial), GetLargerChordCompressionForce(braceResult2.Value.ChordRigthAxial)),
                                            Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
                                            GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch2Orientation),
                                            braceResult2.Value.Axial,
                                            m_loads.LoadType);
                                        m_branch2YloadValid = true;
                                        m_branch2MomentLoads.Assign(m_designer.LoadsCursor.CurrentID,
                                            m_loads.Description,
                                            Math.Min(GetLargerChordCompressionForce(braceResult2.Value.ChordLeftAxial), GetLargerChordCompressionForce(braceResult2.Value.ChordRigthAxial)),
                                            GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch2Orientation),
                                            braceResult2.Value.Axial,
                                            GetBranchInPlaneMoment(m_branch2Orientation),
                                            GetBranchOutOfPlaneMoment(m_branch2Orientation),
                                            m_loads.LoadType);
                                    }

                                    break;
                                // K action: the gapped or overlapped path is chosen by the
                                // configuration from the constructor, not by the loads.
                                case ConnectionType.K:
                                    // Gap
                                    if (m_kConfiguration == AdjacentBranchConfiguration.Gapped)
                                    {
                                        // For a gapped K, the chord shear is not taken from the
                                        // chord shears; it is the branch's vertical force
                                        // component from GetChordShearForceInGap, using the
                                        // swapped slope angle chosen above.
                                        if (braceResult1 is BranchResults)
                                        {
                                            m_branch1KLoads.Assign(m_designer.LoadsCursor.CurrentID,
                                             m_loads.Description,
                                             Math.Min(GetLargerChordCompressionForce(braceResult1.Value.ChordLeftAxial), GetLargerChordCompressionForce(braceResult1.Value.ChordRigthAxial)),
                                             GetChordShearForceInGap(braceResult1.Value.Axial, slopeAngle1),
                                             GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch1Orientation),
                                             braceResult1.Value.Axial,
                                             m_loads.LoadType);
                                            m_branch1KloadValid = true;
                                        }

                                        if (braceResult2 is BranchResults)
                                        {
                                            m_branch2KLoads.Assign(m_designer.LoadsCursor.CurrentID,
                                                m_loads.Description,
                                                Math.Min(GetLargerChordCompressionForce(braceResult2.Value.ChordLeftAxial), GetLargerChordCompressionForce(braceResult2.Value.ChordRigthAxial)),
                                                GetChordShearForceInGap(braceResult2.Value.Axial, slopeAngle2),
                                                GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch2Orientation),
                                                braceResult2.Value.Axial,
                                                m_loads.LoadType);
                                            m_branch2KloadValid = true;
                                        }
                                    }
                                    else // Overlap
                                    {
                                        // The overlapped container needs both branches at once:
                                        // raw, unclipped chord axials from branch 1's result, both
                                        // chord moments, and the two branch axials routed to
                                        // overlapping and overlapped by orientation.
                                        if (braceResult1 is BranchResults && braceResult2 is BranchResults)
                                        {
                                            m_kOverlappedLoads.Assign(m_designer.LoadsCursor.CurrentID,
                                                m_loads.Description,
                                                braceResult1.Value.ChordLeftAxial,
                                                braceResult1.Value.ChordRigthAxial,
                                                m_loads.ChordLeftMoment, m_loads.ChordRightMoment,
                                                GetOverlappingBranchAxial(
                                                    LoadCalcs.InvertedBranchLoadComponent(m_branch1Orientation, braceResult1.Value.Axial, braceResult2.Value.Axial),
                                                    LoadCalcs.InvertedBranchLoadComponent(m_branch2Orientation, braceResult2.Value.Axial, braceResult1.Value.Axial)),
                                                GetOverlappedBranchAxial(
                                                    LoadCalcs.InvertedBranchLoadComponent(m_branch1Orientation, braceResult1.Value.Axial, braceResult2.Value.Axial),
                                                    LoadCalcs.InvertedBranchLoadComponent(m_branch2Orientation, braceResult2.Value.Axial, braceResult1.Value.Axial)),
                                                m_loads.LoadType);
                                        }

                                        m_kOverlappedLoadValid = true;
                                    }

                                    break;
                                // X action: same chord force, shear and moment rules as the Y
                                // case, but stored in the X containers; the shared moment
                                // containers are filled here as well.
                                case ConnectionType.X:
                                    if (braceResult1 is BranchResults)
                                    {
                                        m_branch1XLoads.Assign(m_designer.LoadsCursor.CurrentID,
                                            m_loads.Description,
                                            Math.Min(GetLargerChordCompressionForce(braceResult1.Value.ChordLeftAxial), GetLargerChordCompressionForce(braceResult1.Value.ChordRigthAxial)),
                                            Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
                                            GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch1Orientation),
                                            braceResult1.Value.Axial,
                                         m_loads.LoadType);
                                        m_branch1XloadValid = true;
                                        m_branch1MomentLoads.Assign(m_designer.LoadsCursor.CurrentID,
                                            m_loads.Description,
                                            Math.Min(GetLargerChordCompressionForce(braceResult1.Value.ChordLeftAxial), GetLargerChordCompressionForce(braceResult1.Value.ChordRigthAxial)),
                                            GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch1Orientation),
                                            braceResult1.Value.Axial,
                                            GetBranchInPlaneMoment(m_branch1Orientation),
                                            GetBranchOutOfPlaneMoment(m_branch1Orientation),
                                         m_loads.LoadType);
                                    }

                                    if (braceResult2 is BranchResults)
                                    {
                                        m_branch2XLoads.Assign(m_designer.LoadsCursor.CurrentID,
                                            m_loads.Description,
                                            Math.Min(GetLargerChordCompressionForce(braceResult2.Value.ChordLeftAxial), GetLargerChordCompressionForce(braceResult2.Value.ChordRigthAxial)),
                                            Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
                                            GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch2Orientation),
                                            braceResult2.Value.Axial,
                                      m_loads.LoadType);
                                        m_branch2MomentLoads.Assign(m_designer.LoadsCursor.CurrentID,
                                            m_loads.Description,
                                            Math.Min(GetLargerChordCompressionForce(braceResult2.Value.ChordLeftAxial), GetLargerChordCompressionForce(braceResult2.Value.ChordRigthAxial)),
                                            GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch2Orientation),
                                            braceResult2.Value.Axial,
                                            GetBranchInPlaneMoment(m_branch2Orientation),
                                            GetBranchOutOfPlaneMoment(m_branch2Orientation),
                                         m_loads.LoadType);
                                        m_branch2XloadValid = true;
                                    }

                                    break;
                            }
                        }
                    },
                    loadCounter
                    );
            }

            // Turns the equilibrium flag into the fixed warning number, or null when every case
            // balanced.
            warningEquilibrium = warningChecked == false ? 48 : null;
            equilibriumNotes = notes;
            // Passes out whatever value the last classified case left in the captured variable.
            twoBranchCrossConnectionCondition = twoBranchCrossCondition;
        }

        /// <summary>
        /// Determines if exactly one of the branches carries no axial force
        /// </summary>
        /// <returns></returns>
        private bool KJointWithOneZeroAxialMember()
        {
            // Exactly one branch must be unloaded: axials 0 and -50 give true, while both zero or
            // both nonzero give false. The axials are those of the current load case.
            bool kJointWithZeroFirstMember = GetBranch1Axial().IsZeroForce() && !GetBranch2Axial().IsZeroForce();
            bool kJointWithZeroSecondMember = GetBranch2Axial().IsZeroForce() && !GetBranch1Axial().IsZeroForce();
            return kJointWithZeroFirstMember || kJointWithZeroSecondMember;
        }

        /// <summary>
        /// Obtains the results of the given branch
        /// </summary>
        /// <returns></returns>
        private BranchResults? GetBranchResults(IConnectionResult connectionResults, BranchNumber branchNumber)
        {
            // Returns the first entry for the requested branch number, or null when the result
            // holds none, as for a single-branch classification.
            foreach (BranchResults braceResults in connectionResults.BracesResults)
            {
                if (braceResults.BranchNumber == branchNumber)
                {
                    return braceResults;
                }
            }

            return null;
        }

        /// <summary>
        /// Determines if the branches are opposite with respect to the chord
        /// </summary>
        /// <returns></returns>
        private bool AreBranchesOpposite()
        {
            // Diagonally opposite or top/bottom pairs count as opposite by geometry alone; the
            // pairs are order-sensitive, so branch 1 must be the upper branch.
            bool opposite1 = m_branch1Orientation == BranchOrientation.TopLeft && m_branch2Orientation == BranchOrientation.BottomRight;
            bool opposite2 = m_branch1Orientation == BranchOrientation.TopRight && m_branch2Orientation == BranchOrientation.BottomLeft;
            bool opposite3 = m_branch1Orientation == BranchOrientation.Top && m_branch2Orientation == BranchOrientation.Bottom;
            // A K-type layout also counts as opposite when one branch carries no axial force and
            // the vertical joint load exceeds the force tolerance, because the load then acts
            // across the chord.
            bool opposite4 = KJointWithOneZeroAxialMember() && MathEx.IsGreaterThan(Math.Abs(m_loads.JointLoadVert), DesignCodeAS.ToleranceForForces());
            return opposite1 || opposite2 || opposite3 || opposite4;
        }

        /// <summary>
        /// Determines if the branches are opposite with respect to the chord in case of two branch cross connection
        /// </summary>
        /// <returns></returns>
        private bool AreBranchesOppositeForCrossConnection()
        {
            bool areOpposite = false;
            // Opposition depends on the current case's loads through the fourth test above, so it
            // is evaluated through ExecuteUntilTrueMethod; the captured value from the last
            // evaluation is returned.
            m_designer.ExecuteUntilTrueMethod(
                delegate ()
                {
                    areOpposite = AreBranchesOpposite();
                    return areOpposite;
                }
                );
            return areOpposite;
        }

        /// <summary>
        /// checks if the brace 1 is square
        /// </summary>
        /// <returns></returns>
        private bool IsSquareBranch1()
        {
            // Square means rectangular with depth approximately equal to width; round sections
            // never count, whatever their dimensions.
            return m_branch1.IsRoundSection == false && MathEx.IsApproximatelyEqual(m_branch1.SectionDepth, m_branch1.SectionWidth);
        }

        /// <summary>
        /// checks if the brace 2 is square
        /// </summary>
        /// <returns></returns>
        private bool IsSquareBranch2()
        {
            return m_branch2.IsRoundSection == false && MathEx.IsApproximatelyEqual(m_branch2.SectionDepth, m_branch2.SectionWidth);
        }

        /// <summary>
        /// checks if the branches are round
        /// </summary>
        /// <returns></returns>
        private bool AreBothBranchesRound()
        {
            // Both flags must be true; one round and one rectangular branch gives false here and
            // in AreBothBranchesRectangular.
            return m_branch1.IsRoundSection == true && m_branch2.IsRoundSection == true;
        }

        /// <summary>
        /// checks that both branches are treated as rectangular sections.
        /// </summary>
        /// <returns></returns>
        private bool AreBothBranchesRectangular()
        {
            return m_branch1.IsRoundSection == false && m_branch2.IsRoundSection == false;
        }

        /// <summary>
        /// checks the case where branches are orietnat as T joints
        /// </summary>
        /// <returns></returns>
        private bool BranchesCreateProjectedGap()
        {
            // Only the two diagonal opposite pairings can form a projected gap, and only when the
            // projected distance exceeds the length tolerance; a top/bottom pair never does.
            bool opposite1 = m_branch1Orientation == BranchOrientation.TopLeft && m_branch2Orientation == BranchOrientation.BottomRight;
            bool opposite2 = m_branch1Orientation == BranchOrientation.TopRight && m_branch2Orientation == BranchOrientation.BottomLeft;
            return (opposite1 || opposite2) && MathEx.IsGreaterThan(GetProjectedDistanceBetweenBranchTips(), DesignCodeAS.ToleranceForLengths());
        }

        /// <summary>
        /// Obtains the projected distance between branches in T joints immediately along the chord direction.
        /// </summary>
        /// <returns></returns>
        private double GetProjectedDistanceBetweenBranchTips()
        {
            // For each branch, the chord face offset (chord depth/2/tan slope) minus the branch
            // tip offset (branch depth/2/sin slope) is measured along the chord. Example: chord
            // depth 200, branch depth 100, both at 45 degrees: 100 - 70.7 = 29.3 per branch, or
            // 58.6 in total. A slope of 0 or 180 would divide by zero.
            double distanceFromTipToIntersectionBranch1 = m_branch1.SectionDepth / 2 / MathEx.SinDeg(m_branch1.SlopeAngle);
            double distanceFromTipToIntersectionBranch2 = m_branch2.SectionDepth / 2 / MathEx.SinDeg(m_branch2.SlopeAngle);
            double distanceFromChordToIntersectionBranch1 = m_chord.SectionDepth / 2 / MathEx.TanDeg(m_branch1.SlopeAngle);
            double distanceFromChordToIntersectionBranch2 = m_chord.SectionDepth / 2 / MathEx.TanDeg(m_branch2.SlopeAngle);
            return distanceFromChordToIntersectionBranch1 - distanceFromTipToIntersectionBranch1 + (distanceFromChordToIntersectionBranch2 - distanceFromTipToIntersectionBranch2);
        }

        /// <summary>
        /// Gets the missalinged overlapped branch information
        /// </summary>
        /// <returns></returns>
        private TubularMemberDesignInfo GetOverlappedBranch()
        {
            // Overlap table: each listed orientation pair names the overlapped branch, and any
            // pair not listed falls back to branch 1. GetOverlappingBranch,
            // GetOverlappedBranchAxial and GetOverlappingBranchAxial use the same table, so all
            // four must be changed together.
            if (m_branch1Orientation == BranchOrientation.TopLeft && m_branch2Orientation == BranchOrientation.Top)
            {
                return m_branch2;
            }
            else if (m_branch1Orientation == BranchOrientation.TopLeft && m_branch2Orientation == BranchOrientation.TopRight)
            {
                return m_branch2;
            }
            else if (m_branch1Orientation == BranchOrientation.Top && m_branch2Orientation == BranchOrientation.TopRight)
            {
                return m_branch1;
            }
            else if (m_branch1Orientation == BranchOrientation.BottomRight && m_branch2Orientation == BranchOrientation.Bottom)
            {
                return m_branch2;
            }
            else if (m_branch1Orientation == BranchOrientation.BottomRight && m_branch2Orientation == BranchOrientation.BottomLeft)
            {
                return m_branch1;
            }
            else if (m_branch1Orientation == BranchOrientation.Bottom)
            {
                return m_branch1;
            }
            else
            {
                return m_branch1;
            }
        }

        /// <summary>
        /// Gets the aligned overlapped branch information
        /// </summary>
        /// <returns></returns>
        private TubularMemberDesignInfo GetOverlappingBranch()
        {
            // Each case here returns the other branch from the one GetOverlappedBranch returns, so
            // the two always name different branches.
            if (m_branch1Orientation == BranchOrientation.TopLeft && m_branch2Orientation == BranchOrientation.Top)
            {
                return m_branch1;
            }
            else if (m_branch1Orientation == BranchOrientation.TopLeft && m_branch2Orientation == BranchOrientation.TopRight)
            {
                return m_branch1;
            }
            else if (m_branch1Orientation == BranchOrientation.Top && m_branch2Orientation == BranchOrientation.TopRight)
            {
                return m_branch2;
            }
            else if (m_branch1Orientation == BranchOrientation.BottomRight && m_branch2Orientation == BranchOrientation.Bottom)
            {
                return m_branch1;
            }
            else if (m_branch1Orientation == BranchOrientation.BottomRight && m_branch2Orientation == BranchOrientation.BottomLeft)
            {
                return m_branch2;
            }
            else if (m_branch1Orientation == BranchOrientation.Bottom)
            {
                return m_branch2;
            }
            else
            {
                return m_branch2;
            }
        }

        /// <summary>
        /// Gets the missalinged overlapped branch axial
        /// </summary>
        /// <param name="branch1Axial"></param>
        /// <param name="branch2Axial"></param>
        /// <returns></returns>
        private double GetOverlappedBranchAxial(double branch1Axial, double branch2Axial)
        {
            // Selects the overlapped branch's axial with the same orientation table as
            // GetOverlappedBranch, so the force matches the member that receives it.
            if (m_branch1Orientation == BranchOrientation.TopLeft && m_branch2Orientation == BranchOrientation.Top)
            {
                return branch2Axial;
            }
            else if (m_branch1Orientation == BranchOrientation.TopLeft && m_branch2Orientation == BranchOrientation.TopRight)
            {
                return branch2Axial;
            }
            else if (m_branch1Orientation == BranchOrientation.Top && m_branch2Orientation == BranchOrientation.TopRight)
            {
                return branch1Axial;
            }
            else if (m_branch1Orientation == BranchOrientation.BottomRight && m_branch2Orientation == BranchOrientation.Bottom)
            {
                return branch2Axial;
            }
            else if (m_branch1Orientation == BranchOrientation.BottomRight && m_branch2Orientation == BranchOrientation.BottomLeft)
            {
                return branch1Axial;
            }
            else if (m_branch1Orientation == BranchOrientation.Bottom)
            {
                return branch1Axial;
            }
            else
            {
                return branch1Axial;
            }
        }

        /// <summary>
        /// Gets the aligned overlapped branch axial
        /// </summary>
        /// <param name="branch1Axial"></param>
        /// <param name="branch2Axial"></param>
        /// <returns></returns>
        private double GetOverlappingBranchAxial(double branch1Axial, double branch2Axial)
        {
            // Selects the overlapping branch's axial, matching GetOverlappingBranch case for case.
            if (m_branch1Orientation == BranchOrientation.TopLeft && m_branch2Orientation == BranchOrientation.Top)
            {
                return branch1Axial;
            }
            else if (m_branch1Orientation == BranchOrientation.TopLeft && m_branch2Orientation == BranchOrientation.TopRight)
            {
                return branch1Axial;
            }
            else if (m_branch1Orientation == BranchOrientation.Top && m_branch2Orientation == BranchOrientation.TopRight)
            {
                return branch2Axial;
            }
            else if (m_branch1Orientation == BranchOrientation.BottomRight && m_branch2Orientation == BranchOrientation.Bottom)
            {
                return branch1Axial;
            }
            else if (m_branch1Orientation == BranchOrientation.BottomRight && m_branch2Orientation == BranchOrientation.BottomLeft)
            {
                return branch2Axial;
            }
            else if (m_branch1Orientation == BranchOrientation.Bottom)
            {
                return branch2Axial;
            }
            else
            {
                return branch2Axial;
            }
        }

        /// <summary>
        /// Gets the calculated eccentricity for the k joint gapped design
        /// </summary>
        /// <returns></returns>
        private double GetCalculatedKGappedEccentricity()
        {
            // Branch 2's depth and slope go in ahead of branch 1's; the gap and chord depth
            // complete the inputs to the code's eccentricity formula.
            return m_designCode.KGappedJointEccentricity(m_branch2.SectionDepth, m_branch2.SlopeAngle, m_branch1.SectionDepth, m_branch1.SlopeAngle, m_gap, m_chord.SectionDepth);
        }

        /// <summary>
        /// Gets the calculated eccentricity for the k joint overlapped design
        /// </summary>
        /// <returns></returns>
        private double GetCalculatedKOverlappedEccentricity()
        {
            // Same argument layout as the gapped case, with the overlap length in place of the
            // gap.
            return m_designCode.KOverlappedJointEccentricity(m_branch2.SectionDepth, m_branch2.SlopeAngle, m_branch1.SectionDepth, m_branch1.SlopeAngle, m_overlap, m_chord.SectionDepth);
        }

        /// <summary>
        /// Gets the Beta ratio acording to the geometry configuration
        /// </summary>
        /// <returns></returns>
        private double GetBetaRatio()
        {
            // Beta depends on the section mix: a round chord needs two round branches and throws
            // ArgumentException otherwise. A rectangular chord uses widths and depths when both
            // branches are rectangular, and depths only for any other mix, including one round and
            // one rectangular branch.
            if (m_chord.IsRoundSection)
            {
                if (AreBothBranchesRound())
                {
                    // CHS chord to CHS branch
                    return m_designCode.KGapCHSChordToCHSBranchBeta(m_branch1.SectionDepth, m_branch2.SectionDepth, m_chord.SectionDepth);
                }

                throw new ArgumentException();
            }

            // RHS chord to RHS branch
            if (AreBothBranchesRectangular())
            {
                return m_designCode.KGapRHSChordToRHSBranchBeta(m_branch1.SectionWidth, m_branch2.SectionWidth, m_branch1.SectionDepth, m_branch2.SectionDepth, m_chord.SectionWidth);
            }

            return m_designCode.KGapRHSChordToCHSBranchBeta(m_branch1.SectionDepth, m_branch2.SectionDepth, m_chord.SectionWidth);
        }

        /// <summary>
        /// Provides information of the eccentricity based on the design code tables for K gapped joint
        /// </summary>
        /// <returns></returns>
        private SmallDimensionCheckConstrains CheckKGappedJointEccentricity()
        {
            // The eccentricity is turned into a ratio over the chord depth and checked against the
            // code's minimum and maximum ratio.
            return new SmallDimensionCheckConstrains(m_designCode.K_JointEccentricityRatio(GetCalculatedKGappedEccentricity(), m_chord.SectionDepth),
                m_designCode.K_JointMinEccentricityRatio(),
                m_designCode.K_JointMaxEccentricityRatio());
        }

        /// <summary>
        /// Provides information of the eccentricity based on the design code tables for K overlapped joint
        /// </summary>
        /// <returns></returns>
        private SmallDimensionCheckConstrains CheckKOverlappedJointEccentricity()
        {
            return new SmallDimensionCheckConstrains(m_designCode.K_JointEccentricityRatio(GetCalculatedKOverlappedEccentricity(), m_chord.SectionDepth),
                m_designCode.K_JointMinEccentricityRatio(),
                m_designCode.K_JointMaxEccentricityRatio());
        }

        /// <summary>
        /// Provides information of the overlap percentage based on the design code tables for K overlapped joint
        /// </summary>
        /// <returns></returns>
        private SmallDimensionCheckConstrains CheckOverlapPercentage()
        {
            // The overlap is expressed as a percentage of a measure taken from branch 1's depth
            // and slope; there is a minimum only, so the upper bound is null.
            return new SmallDimensionCheckConstrains(m_designCode.K_ovOverlapPercentage(m_overlap, m_designCode.KovOverlapMeasureP(m_branch1.SectionDepth, m_branch1.SlopeAngle)),
                m_designCode.K_ovMinOverlapPercentage(), null);
        }

        /// <summary>
        /// Provides information of the gap to chord width ratio based on the design code tables for K gapped joint
        /// </summary>
        /// <returns></returns>
        private SmallDimensionCheckConstrains CheckGapRatio()
        {
            // Both gap ratio limits depend on beta, so this check can throw wherever GetBetaRatio
            // throws.
            return new SmallDimensionCheckConstrains(m_designCode.K_GapToChordWidthRatio(m_gap, m_chord.SectionWidth),
                m_designCode.K_GapToChordWidthRatioMin(GetBetaRatio()),
                m_designCode.K_GapToChordWidthRatioMax(GetBetaRatio()));
        }

        /// <summary>
        /// Provides information of the gap size based on the design code tables for K gapped joint
        /// </summary>
        /// <returns></returns>
        private SmallDimensionCheckConstrains CheckGapSize()
        {
            // The actual gap is checked against a minimum derived from the two branch wall
            // thicknesses.
            return new SmallDimensionCheckConstrains(m_gap,
                m_designCode.K_GapMinValue(m_branch1.Thickness, m_branch2.Thickness));
        }

        /// <summary>
        /// Provides information of the reinforcement plate lengths
        /// </summary>
        /// <returns></returns>
        private SmallDimensionCheckConstrains CheckReinforcingPlateLength()
        {
            // Requires m_reinforcement, so this check may only run after AssignReinforcementInfo;
            // the required length comes from both branch footprints plus the gap.
            return new SmallDimensionCheckConstrains(m_reinforcement.Length,
                m_designCode.ReinforcingPlateMinimumLength_K(m_branch1.SectionDepth, m_branch1.SlopeAngle, m_gap, m_branch2.SectionDepth, m_branch2.SlopeAngle));
        }

        /// <summary>
        /// Provides information of the reinforcement plate widths
        /// </summary>
        /// <returns></returns>
        private SmallDimensionCheckConstrains CheckReinforcingFlangePlateWidth()
        {
            // A flange plate's width is checked against the chord's clear width.
            return new SmallDimensionCheckConstrains(m_reinforcement.Width,
                m_chord.ClearWidth);
        }

        /// <summary>
        /// Provides information of the reinforcement plate widths
        /// </summary>
        /// <returns></returns>
        private SmallDimensionCheckConstrains CheckReinforcingSidePlateWidth()
        {
            // A side plate's width is checked against the chord depth instead.
            return new SmallDimensionCheckConstrains(m_reinforcement.Width,
                m_chord.SectionDepth);
        }

        /// <summary>
        /// Provides information of the reinforcement plate thicknesses
        /// </summary>
        /// <returns></returns>
        private SmallDimensionCheckConstrains CheckReinforcingPlateThickness()
        {
            // Thickness has only an upper limit, based on the thicker of the two branch walls.
            return new SmallDimensionCheckConstrains(m_reinforcement.Thickness,
                null,
                m_designCode.ReinforcingPlateMaximumThickness_K(Math.Max(m_branch2.Thickness, m_branch1.Thickness)));
        }

        /// <summary>
        /// Limits information for the brace aligned limit states.
        /// </summary>
        private void ReportCommonKGappedJointApplicabilityLimits()
        {
            // The check methods are passed as delegates and evaluated by ReportCheck; try/finally
            // ensures the paragraph opened by ReportBegin is always closed, even if a check
            // throws.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.ApplicabilityLimitsKGapped);
            try
            {
                m_designer.ReportCheck(LanguageReport.JointEccentricity, CheckKGappedJointEccentricity, DataType.Percentage);
                m_designer.ReportCheck(LanguageReport.GapRatio, CheckGapRatio, DataType.Percentage);
                m_designer.ReportCheck(LanguageReport.GapSize, CheckGapSize, DataType.Decimal);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Limits information for the brace aligned limit states.
        /// </summary>
        private void ReportCommonKOverlappedJointApplicabilityLimits()
        {
            // Same paragraph pattern for the overlapped geometry limits: eccentricity and overlap
            // percentage.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.CommonOverlappedKApplicability);
            try
            {
                m_designer.ReportCheck(LanguageReport.JointEccentricity, CheckKOverlappedJointEccentricity, DataType.Percentage);
                m_designer.ReportCheck(LanguageReport.OverlapPercentage, CheckOverlapPercentage, DataType.Percentage);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Limits for the reinforcement possibilities.
        /// </summary>
        private void ReportChordReinforcementChecks()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Reinforcement);
            try
            {
                m_designer.ReportCheck(LanguageReport.Length, CheckReinforcingPlateLength, DataType.Decimal);
                // Width is checked only for flange and side plates; any other plate type reports
                // length and thickness alone.
                if (m_reinforcement.Type == TrussReinforcingPlateType.Flange)
                {
                    m_designer.ReportCheck(LanguageReport.Width, CheckReinforcingFlangePlateWidth, DataType.Decimal);
                }

                if (m_reinforcement.Type == TrussReinforcingPlateType.Side)
                {
                    m_designer.ReportCheck(LanguageReport.Width, CheckReinforcingSidePlateWidth, DataType.Decimal);
                }

                m_designer.ReportCheck(LanguageReport.Thickness, CheckReinforcingPlateThickness, DataType.Decimal);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Report for a K gapped joint.
        /// </summary>
        private void ReportKGappedJoint()
        {
            if (m_branch1KloadValid)
            {
                // Reinforcement has to be attached before the sub-designer's Report, because the
                // sub-designer uses it during reporting.
                if (m_reinforcedChord) m_designerKBranch1.AssignReinforcementInfo(m_reinforcement);
                m_designerKBranch1.Report();
            }

            if (m_branch2KloadValid)
            {
                if (m_reinforcedChord) m_designerKBranch2.AssignReinforcementInfo(m_reinforcement);
                m_designerKBranch2.Report();
            }

            // The shared gapped-K geometry limits follow the per-branch reports, and the plate
            // checks follow them when the chord is reinforced.
            ReportCommonKGappedJointApplicabilityLimits();
            if (m_reinforcedChord) ReportChordReinforcementChecks();
        }

        /// <summary>
        /// Report for a K overlapped joint.
        /// </summary>
        private void ReportKOverlappedJoint()
        {
            // The overlapped designer covers both branches in one report; the shared overlapped
            // limits follow it.
            m_designerKoverlapped.Report();
            ReportCommonKOverlappedJointApplicabilityLimits();
        }

        /// <summary>
        /// Writes a report because of the connection result list 
        /// </summary>
        /// <param name="connectionResultList"></param>
        private void ReportConnectionResultList(List<Tuple<string, IConnectionResult[]>> connectionResultList)
        {
            // Writes the per-case classification table collected during construction.
            ClassificationReport report = new ClassificationReport(m_designer);
            report.Report(connectionResultList);
        }

        /// <summary>
        /// Writes a report because of the lack of equilibrium.
        /// </summary>
        /// <param name="notes"></param>
        private void ReportLoadsEquilibriumWarning(List<string> notes)
        {
            // A subtitle and fixed text come first, then every collected note; the trailing empty
            // text leaves a blank line after the list.
            m_designer.ReportTitle(LanguageReport.EquilibriumNotes, ETitleType.SubTitle);
            m_designer.ReportText(LanguageReport.JointNotInEquilibrium);
            foreach (string note in notes)
            {
                m_designer.ReportText(note);
            }

            m_designer.ReportText(string.Empty);
        }

        /// <summary>
        /// Writes the report related to interaction limit states result.
        /// </summary>
        private void ReportInteraction(SimpleFunctionDelegate branch1TrussRatio,
                                        SimpleFunctionDelegate branch1TotalRatio,
                                        SimpleFunctionDelegate branch2TrussRatio,
                                        SimpleFunctionDelegate branch2TotalRatio,
                                        SimpleFunctionDelegate branch1WeldRatio,
                                        SimpleFunctionDelegate branch2WeldRatio)
        {
            // Each branch reports its combined axial-and-moment ratio when its moment loads are
            // nonzero, otherwise its truss-only ratio, followed by its weld ratio.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Interaction);
            try
            {
                if (ConsiderMomentConnection(m_branch1MomentLoads))
                {
                    ReportBranch1TrussAxialAndMomentInteraction(branch1TotalRatio);
                }
                else
                {
                    ReportBranch1InteractionForTrussModeOnly(branch1TrussRatio);
                }

                // Stored before the report call because ReportBranch1TotalWeldInteraction reads
                // the field rather than taking a parameter.
                m_weldInteractionRatio1 = branch1WeldRatio;
                ReportBranch1TotalWeldInteraction();

                if (ConsiderMomentConnection(m_branch2MomentLoads))
                {
                    ReportBranch2TrussAxialAndMomentInteraction(branch2TotalRatio);
                }
                else
                {
                    ReportBranch2InteractionForTrussModeOnly(branch2TrussRatio);
                }

                // Same ordering for branch 2: store the delegate, then report it.
                m_weldInteractionRatio2 = branch2WeldRatio;
                ReportBranch2TotalWeldInteraction();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Branch 1 of truss
        /// </summary>
        /// <param name="ratio"></param>
        /// <returns></returns>
        private RCapacity ReportBranch1InteractionForTrussModeOnly(SimpleFunctionDelegate ratio)
        {
            // ReportCapacity receives the limit delegate (always 1.0), the ratio delegate and two
            // fixed identifiers; the ratio is evaluated by the designer, not here.
            return m_designer.ReportCapacity(GetInteractionMaxValue, ratio, 367, 70);
        }

        /// <summary>
        /// Branch 1 of truss
        /// </summary>
        /// <param name="totalRatio"></param>
        /// <returns></returns>
        private RCapacity ReportBranch1TrussAxialAndMomentInteraction(SimpleFunctionDelegate totalRatio)
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, totalRatio, 371, 71);
        }

        /// <summary>
        /// Branch 2 of truss
        /// </summary>
        /// <returns></returns>
        private RCapacity ReportBranch2TrussAxialAndMomentInteraction(SimpleFunctionDelegate totalRatio)
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, totalRatio, 372, 72);
        }

        /// <summary>
        /// Branch 2 of truss
        /// </summary>
        /// <param name="ratio"></param>
        /// <returns></returns>
        private RCapacity ReportBranch2InteractionForTrussModeOnly(SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, ratio, 368, 73);
        }

        /// <summary>
        /// Obtains the round section branch weld interaction ratio because of axial forces and moments.
        /// </summary>
        /// <returns></returns>
        private double GetRoundMembersAxialBendingWeldInteractionRatio(TubularMemberDesignInfo branch, double axial, BranchOrientation orientation, double trussWeldRatio)
        {
            // Each moment direction adds a weld check only when its absolute moment exceeds the
            // moment tolerance; otherwise that ratio stays 0.
            double interactionRatioInPlane = 0.0;
            double interactionRatioOutOfPlane = 0.0;
            if (MathEx.IsGreaterThan(Math.Abs(GetBranchInPlaneMoment(orientation)), DesignTolerances.Moment))
            {
                // The stress uses absolute axial and moment values with the effective throat of
                // the current weld size; the last argument is true for the in-plane direction and
                // false for the out-of-plane one below.
                double axialBendingStress = m_designCode.RoundSectionNominalAxialBendingWeldStress(branch.SectionDepth, branch.Thickness, branch.SectionArea, branch.ElasticSectionModulus, branch.SlopeAngle, m_designCode.FilletWeldEffectiveThroatSize(WeldSize), Math.Abs(axial), Math.Abs(GetBranchInPlaneMoment(orientation)), WeldSize, true);
                interactionRatioInPlane = m_designCode.RoundSectionNominalAxialBendingWeldInteraction(axialBendingStress, m_designCode.MomentWeldFnw(m_weld.Fexx), branch.Thickness, WeldSize, m_weld.Type);
            }

            if (MathEx.IsGreaterThan(Math.Abs(GetBranchOutOfPlaneMoment(orientation)), DesignTolerances.Moment))
            {
                double axialBendingStress = m_designCode.RoundSectionNominalAxialBendingWeldStress(branch.SectionDepth, branch.Thickness, branch.SectionArea, branch.ElasticSectionModulus, branch.SlopeAngle, m_designCode.FilletWeldEffectiveThroatSize(WeldSize), Math.Abs(axial), Math.Abs(GetBranchOutOfPlaneMoment(orientation)), WeldSize, false);
                interactionRatioOutOfPlane = m_designCode.RoundSectionNominalAxialBendingWeldInteraction(axialBendingStress, m_designCode.MomentWeldFnw(m_weld.Fexx), branch.Thickness, WeldSize, m_weld.Type);
            }

            // The governing value is returned, not a sum. Example: truss weld ratio 0.6, in-plane
            // 0.8, out-of-plane 0 give 0.8.
            return MathEx.Max(trussWeldRatio, interactionRatioInPlane, interactionRatioOutOfPlane);
        }

        /// <summary>
        /// Obtains the brace 1 weld interaction ratio as a summation of all results obtained for the analysis.
        /// </summary>
        /// <returns></returns>
        private double GetTotalWeldRatioBranch1()
        {
            // Blocks are evaluated in the order X, gapped K, overlapped K, Y/T for this branch.
            // Plain truss ratios are added, so an X ratio of 0.3 and a K ratio of 0.2 give 0.5
            // when no moment designer exists.
            double weldRatio = 0.0;
            double trussWeldRatioBranch1 = 0.0;

            if (m_branch1XloadValid)
            {
                trussWeldRatioBranch1 = m_designerXBranch1.GetWeldForceRatio();
                if (m_designerMomentX1 != null)
                {
                    // Round branches take the governing value of the truss and bending weld
                    // checks; rectangular branches add the in-plane moment weld ratio to the truss
                    // weld ratio.
                    if (m_branch1.IsRoundSection)
                    {
                        weldRatio = GetRoundMembersAxialBendingWeldInteractionRatio(m_branch1, GetBranch1Axial(), m_branch1Orientation, trussWeldRatioBranch1);
                    }
                    else
                    {
                        weldRatio = trussWeldRatioBranch1 + m_designerMomentX1.GetBranchWeldMomentRatioInPlane();
                    }
                }
                else
                {
                    weldRatio += trussWeldRatioBranch1;
                }
            }

            if (m_branch1KloadValid)
            {
                weldRatio += m_designerKBranch1.GetWeldForceRatio();
            }

            if (m_kOverlappedLoadValid)
            {
                // Branch 1 takes the overlapped-branch weld ratio; branch 2's method takes the
                // overlapping-branch ratio.
                weldRatio += m_designerKoverlapped.GetWeldOverlappedForceRatio();
            }

            if (m_branch1YloadValid)
            {
                trussWeldRatioBranch1 = m_designerYTBranch1.GetWeldForceRatio();
                if (m_designerMomentYTBranch1 != null)
                {
                    if (m_branch1.IsRoundSection)
                    {
                        weldRatio = GetRoundMembersAxialBendingWeldInteractionRatio(m_branch1, GetBranch1Axial(), m_branch1Orientation, trussWeldRatioBranch1);
                    }
                    else
                    {
                        weldRatio = trussWeldRatioBranch1 + m_designerMomentYTBranch1.GetBranchWeldMomentRatioInPlane();
                    }
                }
                else
                {
                    weldRatio += trussWeldRatioBranch1;
                }
            }

            return weldRatio;
        }

        /// <summary>
        /// Obtains the brace 2 weld interaction ratio as a summation of all results obtained for the analysis.
        /// </summary>
        /// <returns></returns>
        private double GetTotalWeldRatioBranch2()
        {
            // Same evaluation order as for branch 1, using branch 2's designers, axial and
            // orientation.
            double weldRatio = 0.0;
            double trussWeldRatioBranch2 = 0.0;

            if (m_branch2XloadValid)
            {
                trussWeldRatioBranch2 = m_designerXBranch2.GetWeldForceRatio();
                if (m_designerMomentX2 != null)
                {
                    if (m_branch2.IsRoundSection)
                    {
                        weldRatio = GetRoundMembersAxialBendingWeldInteractionRatio(m_branch2, GetBranch2Axial(), m_branch2Orientation, trussWeldRatioBranch2);
                    }
                    else
                    {
                        weldRatio = trussWeldRatioBranch2 + m_designerMomentX2.GetBranchWeldMomentRatioInPlane();
                    }
                }
                else
                {
                    weldRatio += trussWeldRatioBranch2;
                }
            }

            if (m_branch2KloadValid)
            {
                weldRatio += m_designerKBranch2.GetWeldForceRatio();
            }

            if (m_kOverlappedLoadValid)
            {
                // Branch 2 takes the overlapping-branch weld ratio, matching the overlapping force
                // ratio used in its truss-mode ratio.
                weldRatio += m_designerKoverlapped.GetWeldOverlappingForceRatio();
            }

            if (m_branch2YloadValid)
            {
                trussWeldRatioBranch2 = m_designerYTBranch2.GetWeldForceRatio();
                if (m_designerMomentYTBranch2 != null)
                {
                    if (m_branch2.IsRoundSection)
                    {
                        weldRatio = GetRoundMembersAxialBendingWeldInteractionRatio(m_branch2, GetBranch2Axial(), m_branch2Orientation, trussWeldRatioBranch2);
                    }
                    else
                    {
                        weldRatio = trussWeldRatioBranch2 + m_designerMomentYTBranch2.GetBranchWeldMomentRatioInPlane();
                    }
                }
                else
                {
                    weldRatio += trussWeldRatioBranch2;
                }
            }

            return weldRatio;
        }

        /// <summary>
        /// Writes the information about the total brace 1 weld ratio.
        /// </summary>
        private RCapacity ReportBranch1TotalWeldInteraction()
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, m_weldInteractionRatio1, 374, 74);
        }

        /// <summary>
        /// Writes the information about the total brace 2 weld ratio.
        /// </summary>
        private RCapacity ReportBranch2TotalWeldInteraction()
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, m_weldInteractionRatio2, 375, 75);
        }

        /// <summary>
        /// Obtains the brace 1 part of the global interaction status.
        /// </summary>
        /// <returns></returns>
        private double GetBranch1InteractionRatioForTrussModeOnly()
        {
            // Ratios from classifications that never occurred stay 0, so the code's partial-ratio
            // formula only sees the actions present.
            double kRatio = 0.0;
            double branch1YRatio = 0.0;
            double branch1XRatio = 0.0;


            if (m_branch1XloadValid)
            {
                branch1XRatio = m_designerXBranch1.GetForceRatio();
            }

            if (m_branch1YloadValid)
            {
                branch1YRatio = m_designerYTBranch1.GetForceRatio();
            }

            if (m_branch1KloadValid)
            {
                kRatio = m_designerKBranch1.GetForceRatio();
            }

            if (m_kOverlappedLoadValid)
            {
                // When both K flags are set, the overlapped ratio replaces the gapped one because
                // it is assigned later; branch 1 takes the overlapped branch's ratio.
                kRatio = m_designerKoverlapped.GetOverlappedForceRatio();
            }

            // The Y, X and K ratios are combined by the design code rather than summed here.
            return m_designCode.TrussModePartialRatio(branch1YRatio, branch1XRatio, kRatio);
        }

        /// <summary>
        /// Obtains the brace 2 part of the global interaction status.
        /// </summary>
        /// <returns></returns>
        private double GetBranch2InteractionRatioForTrussModeOnly()
        {
            double kRatio = 0.0;
            double branch2YRatio = 0.0;
            double branch2XRatio = 0.0;

            if (m_branch2XloadValid)
            {
                branch2XRatio = m_designerXBranch2.GetForceRatio();
            }

            if (m_branch2YloadValid)
            {
                branch2YRatio = m_designerYTBranch2.GetForceRatio();
            }

            if (m_branch2KloadValid)
            {
                kRatio = m_designerKBranch2.GetForceRatio();
            }

            if (m_kOverlappedLoadValid)
            {
                // Branch 2 takes the overlapping branch's force ratio from the overlapped
                // designer.
                kRatio = m_designerKoverlapped.GetOverlappingForceRatio();
            }

            return m_designCode.TrussModePartialRatio(branch2YRatio, branch2XRatio, kRatio);
        }

        /// <summary>
        /// Limit delegate for every interaction capacity: a ratio of 1.0 is the allowed maximum.
        /// </summary>
        private double? GetInteractionMaxValue()
        {
            return 1.0;
        }

        /// <summary>
        /// Obtains branch 1 global interaction ratio considering axial load and moment interaction
        /// </summary>
        /// <returns></returns>
        private double GetBranch1TotalRatio()
        {
            // The in-plane moment ratio comes from the X moment designer when it exists, otherwise
            // from the Y/T one, otherwise 0; the out-of-plane argument is 0.
            double branch1InPlaneRatio = 0.0;
            double branch1OutOfPlaneRatio = 0.0;

            if (m_designerMomentYTBranch1 != null)
            {
                branch1InPlaneRatio = m_designerMomentYTBranch1.GetInPlaneMomentRatio();
            }

            if (m_designerMomentX1 != null)
            {
                branch1InPlaneRatio = m_designerMomentX1.GetInPlaneMomentRatio();
            }

            // Round and rectangular branches use different global interaction formulas; both
            // receive the truss-mode ratio computed on the fly.
            if (m_branch1.IsRoundSection)
            {
                return m_designCode.GlobalInteractionRatioRoundMembers(GetBranch1InteractionRatioForTrussModeOnly(), branch1InPlaneRatio, branch1OutOfPlaneRatio);
            }

            return m_designCode.GlobalInteractionRatioRectangularMembers(GetBranch1InteractionRatioForTrussModeOnly(), branch1InPlaneRatio, branch1OutOfPlaneRatio);
        }
        /// <summary>
        /// Obtains branch 2 global interaction ratio considering axial load and moment interaction
        /// </summary>
        /// <returns></returns>
        private double GetBranch2TotalRatio()
        {
            // Same choice for branch 2: the X moment ratio takes precedence over the Y/T one.
            double branch2InPlaneRatio = 0.0;
            double branch2OutOfPlaneRatio = 0.0;

            if (m_designerMomentYTBranch2 != null)
            {
                branch2InPlaneRatio = m_designerMomentYTBranch2.GetInPlaneMomentRatio();
            }

            if (m_designerMomentX2 != null)
            {
                branch2InPlaneRatio = m_designerMomentX2.GetInPlaneMomentRatio();
            }

            if (m_branch2.IsRoundSection)
            {
                return m_designCode.GlobalInteractionRatioRoundMembers(GetBranch2InteractionRatioForTrussModeOnly(), branch2InPlaneRatio, branch2OutOfPlaneRatio);
            }

            return m_designCode.GlobalInteractionRatioRectangularMembers(GetBranch2InteractionRatioForTrussModeOnly(), branch2InPlaneRatio, branch2OutOfPlaneRatio);
        }

        /// <summary>
        /// Initialize the different branch designers independently
        /// </summary>
        private void InitializeDesigners()
        {
            // Designers are built only for actions that appeared in some load case, so this must
            // run after CalculateTwoBrachJointLoads has set the flags. The boolean argument is
            // false for the Y/T designers and true for the X ones below.
            if (m_branch1YloadValid)
            {
                // The projected-gap condition comes from geometry only, so it is the same for
                // every designer that receives it.
                m_designerYTBranch1 = new TubularYTXJointDesign(m_designer, m_designCode, m_branch1YLoads, false,
                    BranchesCreateProjectedGap(), m_chord, m_branch1, m_weld, 40, m_branch1Number);
            }

            if (m_branch2YloadValid)
            {
                m_designerYTBranch2 = new TubularYTXJointDesign(m_designer, m_designCode, m_branch2YLoads, false,
                    BranchesCreateProjectedGap(), m_chord, m_branch2, m_weld, 41, m_branch2Number);
            }

            // Moment designers are built whenever the branch has nonzero moments in some case,
            // independently of the Y or X flags; Report only calls them inside those flags.
            if (ConsiderMomentConnection(m_branch1MomentLoads))
            {
                m_designerMomentYTBranch1 = new TubularYTXJointMomentDesign(m_designer, m_designCode, m_branch1MomentLoads, false,
                    m_chord, m_branch1, m_weld, 64, m_branch1Number);
            }

            if (ConsiderMomentConnection(m_branch2MomentLoads))
            {
                m_designerMomentYTBranch2 = new TubularYTXJointMomentDesign(m_designer, m_designCode, m_branch2MomentLoads, false,
                    m_chord, m_branch2, m_weld, 65, m_branch2Number);
            }

            if (m_branch1XloadValid)
            {
                m_designerXBranch1 = new TubularYTXJointDesign(m_designer, m_designCode, m_branch1XLoads, true,
                    BranchesCreateProjectedGap(), m_chord, m_branch1, m_weld, 49, m_branch1Number);
            }

            if (ConsiderMomentConnection(m_branch1MomentLoads))
            {
                m_designerMomentX1 = new TubularYTXJointMomentDesign(m_designer, m_designCode, m_branch1MomentLoads, true,
                    m_chord, m_branch1, m_weld, 62, m_branch1Number);
            }

            if (m_branch2XloadValid)
            {
                m_designerXBranch2 = new TubularYTXJointDesign(m_designer, m_designCode, m_branch2XLoads, true,
                    BranchesCreateProjectedGap(), m_chord, m_branch2, m_weld, 50, m_branch2Number);
            }

            if (ConsiderMomentConnection(m_branch2MomentLoads))
            {
                m_designerMomentX2 = new TubularYTXJointMomentDesign(m_designer, m_designCode, m_branch2MomentLoads, false,
                    m_chord, m_branch2, m_weld, 63, m_branch2Number);
            }

            if (m_branch1KloadValid)
            {
                // GetBetaRatio runs here, so a round chord with a non-round branch throws during
                // construction, but only when gapped K loads exist.
                m_designerKBranch1 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch1KLoads, m_chord, m_branch1, m_weld, m_gap, GetBetaRatio(), 45, m_branch1Number);
            }

            if (m_branch2KloadValid)
            {
                m_designerKBranch2 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch2KLoads, m_chord, m_branch2, m_weld, m_gap, GetBetaRatio(), 46, m_branch2Number);
            }

            if (m_kOverlappedLoadValid)
            {
                // Unlike the gapped case, a single designer receives both members, ordered
                // overlapped then overlapping by the orientation table, and both branch numbers.
                m_designerKoverlapped = new TubularKOverlappedJointDesign(m_designer, m_designCode, m_kOverlappedLoads, m_chord, GetOverlappedBranch(), GetOverlappingBranch(), m_weld, m_overlap, 66, m_branch1Number, m_branch2Number);
            }
        }

        /// <summary>
        /// Gets the chord weld size.
        /// </summary>
        /// <returns></returns>
        private double GetWeldSize()
        {
            // The weld size is read from the first existing designer in a fixed priority order;
            // SetWeldSize keeps them all equal, so any one of them is representative.
            if (m_branch1YloadValid)
            {
                return m_designerYTBranch1.WeldSize;
            }
            else if (m_branch2YloadValid)
            {
                return m_designerYTBranch2.WeldSize;
            }
            else if (m_branch1XloadValid)
            {
                return m_designerXBranch1.WeldSize;
            }
            else if (m_branch2XloadValid)
            {
                return m_designerXBranch2.WeldSize;
            }
            else if (m_branch1KloadValid)
            {
                return m_designerKBranch1.WeldSize;
            }
            else if (m_branch2KloadValid)
            {
                return m_designerKBranch2.WeldSize;
            }
            else if (m_kOverlappedLoadValid)
            {
                return m_designerKoverlapped.WeldSize;
            }
            else if (m_designerMomentX1 != null)
            {
                return m_designerMomentX1.WeldSize;
            }
            else if (m_designerMomentYTBranch1 != null)
            {
                return m_designerMomentYTBranch1.WeldSize;
            }
            else if (m_designerMomentX2 != null)
            {
                return m_designerMomentX2.WeldSize;
            }
            else if (m_designerMomentYTBranch2 != null)
            {
                return m_designerMomentYTBranch2.WeldSize;
            }

            // With no designer at all, the code's minimum fillet weld for the chord wall thickness
            // is returned.
            return m_designCode.MinimumFilletWeldSize(m_chord.Thickness);
        }

        /// <summary>
        /// Sets the weld size.
        /// </summary>
        /// <param name="value"></param>
        private void SetWeldSize(double value)
        {
            // The value is pushed to every designer that exists, so all branch checks use one weld
            // size.
            if (m_branch1YloadValid)
            {
                m_designerYTBranch1.WeldSize = value;
            }

            if (m_branch2YloadValid)
            {
                m_designerYTBranch2.WeldSize = value;
            }

            if (m_branch1XloadValid)
            {
                m_designerXBranch1.WeldSize = value;
            }

            if (m_branch2XloadValid)
            {
                m_designerXBranch2.WeldSize = value;
            }

            if (m_branch1KloadValid)
            {
                m_designerKBranch1.WeldSize = value;
            }

            if (m_branch2KloadValid)
            {
                m_designerKBranch2.WeldSize = value;
            }

            if (m_kOverlappedLoadValid)
            {
                m_designerKoverlapped.WeldSize = value;
            }

            if (m_designerMomentX1 != null)
            {
                m_designerMomentX1.WeldSize = value;
            }

            if (m_designerMomentYTBranch1 != null)
            {
                m_designerMomentYTBranch1.WeldSize = value;
            }

            if (m_designerMomentX2 != null)
            {
                m_designerMomentX2.WeldSize = value;
            }

            if (m_designerMomentYTBranch2 != null)
            {
                m_designerMomentYTBranch2.WeldSize = value;
            }
        }

        #endregion

        #region Constructors and operator = implementation

        /// <summary>
        /// Creates  a two-brace joint design builder
        /// </summary>
        /// <param name="designer"></param>
        /// <param name="designCode"></param>
        /// <param name="loads"></param>
        /// <param name="chord"></param>
        /// <param name="branch1"></param>
        /// <param name="branch2"></param>
        /// <param name="branch1Orientation"></param>
        /// <param name="branch2Orientation"></param>
        /// <param name="weld"></param>
        /// <param name="KJointAdditionalParameters"></param>
        /// <param name="branch1Numbering"></param>
        /// <param name="branch2Numbering"></param>
        public TwoBranchJointDesign(ConnectionDesigner designer,
                                        DesignCodeAS designCode,
                                        TrussDesignLoadsAS loads,
                                        TubularMemberDesignInfo chord,
                                        TubularMemberDesignInfo branch1,
                                        TubularMemberDesignInfo branch2,
                                        BranchOrientation branch1Orientation,
                                        BranchOrientation branch2Orientation,
                                        TubularWeldDesignInfo weld,
                                        KJointData KJointAdditionalParameters,
                                        string branch1Numbering,
                                        string branch2Numbering)
        {
            m_designer = designer;
            m_designCode = designCode;
            m_loads = loads;
            m_chord = chord;
            m_branch1 = branch1;
            m_branch2 = branch2;
            m_branch1Orientation = branch1Orientation;
            m_branch2Orientation = branch2Orientation;
            m_weld = weld;
            // Each container is bound to the shared load cursor, which is how Assign can key
            // values by the cursor's current id.
            m_branch1YLoads = new TrussSingleBranchLoadsAS(m_designer.LoadsCursor);
            m_branch2YLoads = new TrussSingleBranchLoadsAS(m_designer.LoadsCursor);
            m_branch1KLoads = new TrussSingleBranchLoadsAS(m_designer.LoadsCursor);
            m_branch2KLoads = new TrussSingleBranchLoadsAS(m_designer.LoadsCursor);
            m_branch1XLoads = new TrussSingleBranchLoadsAS(m_designer.LoadsCursor);
            m_branch2XLoads = new TrussSingleBranchLoadsAS(m_designer.LoadsCursor);
            m_kOverlappedLoads = new KOverlappedJointLoadsAS(m_designer.LoadsCursor);
            m_branch1MomentLoads = new YTXMomentJointLoadsAS(m_designer.LoadsCursor);
            m_branch2MomentLoads = new YTXMomentJointLoadsAS(m_designer.LoadsCursor);
            m_branch1Number = branch1Numbering;
            m_branch2Number = branch2Numbering;

            // K data is optional; without it, the gap, overlap and K configuration keep their
            // defaults.
            if (KJointAdditionalParameters != null)
            {
                m_gap = KJointAdditionalParameters.Gap;
                m_overlap = KJointAdditionalParameters.Overlap;
                m_kConfiguration = KJointAdditionalParameters.KConfiguration;
            }

            // Classification must run before InitializeDesigners, because the validity flags it
            // sets decide which sub-designers exist; the equilibrium outputs are cached for
            // Report.
            CalculateTwoBrachJointLoads(m_connectionResultList, out m_warningEquilibrium, out m_listNotes, out m_twoBranchSameSideCrossCompression);
            InitializeDesigners();
        }

        /// <summary>
        /// If the joints belongs to a reinforced chord a reiforcement plate information is assigned. It should not be use if the chord is not reinforced.
        /// </summary>
        /// <param name="reinforcementInfo"> Reinforcement plate information. </param>
        public void AssignReinforcementInfo(TubularReinforcementPlateDesignInfo reinforcementInfo)
        {
            // Nothing is recomputed here; the plate is only attached to the sub-designers and
            // checked when Report runs, so this must be called before Report.
            m_reinforcedChord = true;
            m_reinforcement = reinforcementInfo;
        }

        #endregion

        #region IReport implementation


        /// <summary>
        /// Write a document report for the details of the truss connenction design.
        /// </summary>
        public void Report()
        {
            // The classification table comes first, then the equilibrium warning and notes only
            // when some case did not balance.
            ReportConnectionResultList(m_connectionResultList);
            if (m_warningEquilibrium != null)
            {
                m_designer.AddWarningAsNote(m_warningEquilibrium);
                ReportLoadsEquilibriumWarning(m_listNotes);
            }

            // Each Y/T report is followed by its moment report when moments exist; the moment
            // designer was created under that same condition, so it is not null here.
            if (m_branch1YloadValid)
            {
                m_designerYTBranch1.Report();
                if (ConsiderMomentConnection(m_branch1MomentLoads))
                {
                    m_designerMomentYTBranch1.Report();
                }
            }

            if (m_branch2YloadValid)
            {
                m_designerYTBranch2.Report();
                if (ConsiderMomentConnection(m_branch2MomentLoads))
                {
                    m_designerMomentYTBranch2.Report();
                }
            }

            // One gapped-K section covers both branches when either branch had gapped K loads.
            if (m_branch1KloadValid || m_branch2KloadValid)
            {
                ReportKGappedJoint();
            }

            if (m_kOverlappedLoadValid)
            {
                ReportKOverlappedJoint();
            }

            if (m_branch1XloadValid)
            {
                if (m_reinforcedChord) m_designerXBranch1.AssignReinforcementInfo(m_reinforcement);
                // The opposition is re-evaluated across load cases here, and the stored
                // cross-compression condition from construction is passed with it.
                m_designerXBranch1.AssignCrossJointAdditionalInfo(null, AreBranchesOppositeForCrossConnection());
                m_designerXBranch1.AssignCrossJointCompressionInfo(m_twoBranchSameSideCrossCompression);
                m_designerXBranch1.Report();
                if (ConsiderMomentConnection(m_branch1MomentLoads))
                {
                    m_designerMomentX1.Report();
                }
            }

            if (m_branch2XloadValid)
            {
                if (m_reinforcedChord) m_designerXBranch2.AssignReinforcementInfo(m_reinforcement);
                m_designerXBranch2.AssignCrossJointAdditionalInfo(null, AreBranchesOppositeForCrossConnection());
                m_designerXBranch2.AssignCrossJointCompressionInfo(m_twoBranchSameSideCrossCompression);
                m_designerXBranch2.Report();
                if (ConsiderMomentConnection(m_branch2MomentLoads))
                {
                    m_designerMomentX2.Report();
                }
            }

            // The plate checks here are skipped for overlapped K joints.
            if (m_reinforcedChord && m_kOverlappedLoadValid == false) // Cannot be computed for K overlapped yet.
            {
                ReportChordReinforcementChecks();
            }

            // Method groups are passed so that each ratio is computed only when the designer
            // evaluates the capacity.
            ReportInteraction(GetBranch1InteractionRatioForTrussModeOnly,
                              GetBranch1TotalRatio,
                              GetBranch2InteractionRatioForTrussModeOnly,
                              GetBranch2TotalRatio,
                              GetTotalWeldRatioBranch1,
                              GetTotalWeldRatioBranch2);
            // The closing section writes the governing-ratio heading, then one nomenclature object
            // shared by the equation list and the reference list.
            m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);
            EquationNomenclature nomenclature = new EquationNomenclature();
            m_designer.ReportEquationNomenclature(nomenclature);
            m_designer.ReportOtherReferences(LanguageReport.OtherReferences, nomenclature);
        }

        /// <summary>
        /// Add all information for weld optimization.
        /// </summary>
        /// <param name="procedures"> procedures for weld optimizations. </param>
        public void FillCapacitiesForWeldsOptimization(CapacityInfo procedures)
        {
            // Each existing truss designer adds its own weld capacities; moment designers add none
            // here.
            if (m_branch1YloadValid)
            {
                m_designerYTBranch1.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_branch2YloadValid)
            {
                m_designerYTBranch2.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_branch1XloadValid)
            {
                m_designerXBranch1.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_branch2XloadValid)
            {
                m_designerXBranch2.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_branch1KloadValid)
            {
                m_designerKBranch1.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_branch2KloadValid)
            {
                m_designerKBranch2.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_kOverlappedLoadValid)
            {
                m_designerKoverlapped.FillCapacitiesForWeldsOptimization(procedures);
            }
        }

        /// <summary>
        /// evaluates the weld contribution to the global interaction status.
        /// </summary>
        /// <param name="procedures">capacity collection procedures</param>
        public void FillWeldCapacitiesInteraction(CapacityInfo procedures)
        {
            // ReportInteraction runs first because it stores the weld ratio delegates that the two
            // capacities registered next will read.
            ReportInteraction(GetBranch1InteractionRatioForTrussModeOnly,
                              GetBranch1TotalRatio,
                              GetBranch2InteractionRatioForTrussModeOnly,
                              GetBranch2TotalRatio,
                              GetTotalWeldRatioBranch1,
                              GetTotalWeldRatioBranch2);
            procedures.AddCapacity(ReportBranch1TotalWeldInteraction);
            procedures.AddCapacity(ReportBranch2TotalWeldInteraction);
        }

        /// <summary>
        /// Gets or sets the weld size.
        /// </summary>
        /// <value>The size.</value>
        public double WeldSize
        {
            get
            {
                // Delegates to GetWeldSize, which falls back to the code minimum when no designer
                // exists.
                return GetWeldSize();
            }
            set
            {
                // Setting the size updates every existing sub-designer at once through
                // SetWeldSize.
                SetWeldSize(value);
            }
        }

        #endregion
    }
}
