/*
 * Designs a tubular truss joint where three branches meet one chord by splitting it into gapped K,
 * overlapped K and X sub-joints, and hands each one to its own sub-designer. The constructor first
 * walks every load case and classifies it. It fills per-branch load collections and sets validity
 * flags, and only then builds the sub-designers whose flags came out true. Report, the two Fill
 * methods and WeldSize all dispatch to that same flag-guarded set of sub-designers, so a designer
 * field is null exactly when its flags are false. Per-branch truss and weld interaction ratios are
 * combined from the sub-designers' ratios and reported against a limit of 1.0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.AS4100_1998.Design.TubularChordBranches;
using ASConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using MathExtensions;
using ASConnectionDesign.LanguageStrings;
using g3 = Bentley.GeometryNET;
using g4 = Bentley.GeometryNET;
using d3 = Bentley.GeometryNET;
using d4 = Bentley.GeometryNET;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.TrussConnectionLoadsClassification;

namespace ASConnectionDesign.AS4100_1998.Design
{
    /// <summary>
    /// All load classification and sub-designer construction happens in the constructor, so an
    /// instance is tied to the loads, geometry and orientations it was built with. Changing members
    /// or loads needs a new instance.
    /// </summary>
    class ThreeBranchJointDesign
    {
        #region FIELDS
        
        /// <summary>
        /// Supplies the load-case cursor, runs delegates per load case and receives every report
        /// line, warning and capacity.
        /// </summary>
        ConnectionDesigner m_designer;
        
        /// <summary>
        /// Provides the code formulas this class calls directly: overlap, beta ratios, the partial
        /// truss ratio and the minimum fillet weld size.
        /// </summary>
        DesignCodeAS m_designCode;

        /// <summary>
        /// Chord, branch and joint loads read inside the per-case delegates; branch components are
        /// picked from it through LoadCalcs using each branch's orientation.
        /// </summary>
        TrussDesignLoadsAS m_loads;

        TubularMemberDesignInfo m_branch1;
        
        TubularMemberDesignInfo m_branch2;
        
        TubularMemberDesignInfo m_branch3;
        
        TubularMemberDesignInfo m_chord;
        
        TubularWeldDesignInfo m_weld;
        
        /// <summary>
        /// Only the overlapped 1-3 and 2-3 designers read this; it decides which mapped branch is
        /// passed first to them.
        /// </summary>
        TrussBranchPlacementOrder m_order;
        
        /// <summary>
        /// Orientations drive both the load components LoadCalcs extracts and which stored branch
        /// GetBranch1 and GetBranch2 return.
        /// </summary>
        BranchOrientation m_branch1Orientation;
        
        BranchOrientation m_branch2Orientation;
        
        BranchOrientation m_branch3Orientation;

        /// <summary>
        /// Labels passed through to the sub-designers for their reports; they are not swapped when
        /// m_order swaps members.
        /// </summary>
        String m_branch1Number;

        String m_branch2Number;

        String m_branch3Number;

        /// <summary>
        /// Gapped-K loads for branch 1. Both the 1-2 and the 1-3 gapped pairs write to this single
        /// collection, and both gapped designers that check branch 1 read it.
        /// </summary>
        TrussSingleBranchLoadsAS m_branch1K1Loads;
        
        TrussSingleBranchLoadsAS m_branch2K1Loads;
        
        TrussSingleBranchLoadsAS m_branch3K1Loads;
        
        /// <summary>
        /// The K2 collections hold the gapped 2-3 pair's loads, kept apart from the K1 collections
        /// that the pairs involving branch 1 use.
        /// </summary>
        TrussSingleBranchLoadsAS m_branch2K2Loads;
        
        TrussSingleBranchLoadsAS m_branch3K2Loads;
        
        /// <summary>
        /// Loads for branch 3 when the classifier reports an X sub-joint; this is the only branch
        /// given an X check.
        /// </summary>
        TrussSingleBranchLoadsAS m_branch3XLoads;
        
        /// <summary>
        /// Per-pair loads for the overlapped case, filled only when the pair's overlap is above the
        /// length tolerance.
        /// </summary>
        KOverlappedJointLoadsAS m_kOverlappedLoads12;
        
        KOverlappedJointLoadsAS m_kOverlappedLoads13;
        
        KOverlappedJointLoadsAS m_kOverlappedLoads23;
        
        /// <summary>
        /// Null when every load case was in equilibrium; otherwise the warning code that Report
        /// adds as a note.
        /// </summary>
        Int32? m_warningEquilibrium;
        
        /// <summary>
        /// Distinct equilibrium notes gathered over all load cases, printed under the equilibrium
        /// warning.
        /// </summary>
        List<String> m_equilibriumNotes;

        /// <summary>
        /// Gapped designers come in mirrored pairs such as 1_2 and 2_1, one per branch of the pair,
        /// built together and always used together.
        /// </summary>
        TubularKGappedJointDesign m_designerK1Branches_1_2;

        TubularKGappedJointDesign m_designerK1Branches_2_1;

        TubularKGappedJointDesign m_designerK1Branches_1_3;

        TubularKGappedJointDesign m_designerK1Branches_3_1;

        TubularKGappedJointDesign m_designerK2Branches_2_3;

        TubularKGappedJointDesign m_designerK2Branches_3_2;

        /// <summary>
        /// Each overlapped designer checks both branches of its pair, so there is one per pair
        /// rather than two.
        /// </summary>
        TubularKOverlappedJointDesign m_designerKov1Branches_1_2;

        TubularKOverlappedJointDesign m_designerKov2Branches_1_3;

        TubularKOverlappedJointDesign m_designerKov3Branches_2_3;

        /// <summary>
        /// X-joint designer for branch 3; null unless some load case produced an X result carrying
        /// branch 3.
        /// </summary>
        TubularYTXJointDesign m_designerXBranch3;

        /// <summary>
        /// Stays 0 when no KJointData is given; feeds every overlap calculation and therefore the
        /// gapped-or-overlapped decision.
        /// </summary>
        Double m_userEccentricity;

        /// <summary>
        /// The validity flags are only set to true, inside CalculateBranchJointLoads; a gapped pair
        /// needs both of its branch flags before its designers are built or used.
        /// </summary>
        Boolean m_branch1K1loadValid;
        
        Boolean m_branch2K1loadValid;
        
        Boolean m_branch3K1loadValid;
        
        Boolean m_branch2K2loadValid;
        
        Boolean m_branch3K2loadValid;
        
        Boolean m_branch3XloadValid;
        
        Boolean m_kOverlappedLoadValid12;
        
        Boolean m_kOverlappedLoadValid13;
        
        Boolean m_kOverlappedLoadValid23;

        /// <summary>
        /// One entry per load case: the case description and the classifier's results, later
        /// printed by ClassificationReport.
        /// </summary>
        List<Tuple<String, IConnectionResult[]>> m_connectionResultList = new List<Tuple<String, IConnectionResult[]>>();

        /// <summary>
        /// Set by ReportInteraction just before each weld report method runs, because those methods
        /// take the ratio from these fields and not from a parameter.
        /// </summary>
        SimpleFunctionDelegate m_weldInteractionRatio1, m_weldInteractionRatio2, m_weldInteractionRatio3;
        #endregion
        
        #region CONSTRUCTORS
        
        /// <summary>
        /// The order matters: the load collections must exist before CalculateBranchJointLoads
        /// assigns into them, and InitializeDesigners reads the flags that the load pass sets. A
        /// round chord with a non-round branch in a valid gapped pair makes the beta calculation
        /// throw ArgumentException from here.
        /// </summary>
        public ThreeBranchJointDesign(ConnectionDesigner designer, DesignCodeAS designCode, TrussDesignLoadsAS loads, 
            TubularMemberDesignInfo chord, TubularMemberDesignInfo branch1, TubularMemberDesignInfo branch2, TubularMemberDesignInfo branch3, 
            BranchOrientation branch1Orientation, BranchOrientation branch2Orientation, BranchOrientation branch3Orientation, TubularWeldDesignInfo weld, 
            KJointData KJointAdditionalParameters, TrussBranchPlacementOrder order, String branch1Number, String branch2Number, String branch3Number)
        {			
            m_designer = designer;

            m_designCode = designCode;

            m_loads = loads;

            m_branch1 = branch1;

            m_branch2 = branch2;

            m_branch3 = branch3;

            m_chord = chord;

            m_branch1Orientation = branch1Orientation;
            m_branch2Orientation = branch2Orientation;
            m_branch3Orientation = branch3Orientation;

            m_weld = weld;

            m_order = order;

            m_branch1Number = branch1Number;

            m_branch2Number = branch2Number;

            m_branch3Number = branch3Number;

            // All nine collections are bound to the same load cursor, so each Assign records the
            // case the cursor currently points at.
            m_branch1K1Loads = new TrussSingleBranchLoadsAS(m_designer.LoadsCursor);
            m_branch2K1Loads = new TrussSingleBranchLoadsAS(m_designer.LoadsCursor);
            m_branch3K1Loads = new TrussSingleBranchLoadsAS(m_designer.LoadsCursor);
            m_branch2K2Loads = new TrussSingleBranchLoadsAS(m_designer.LoadsCursor);
            m_branch3K2Loads = new TrussSingleBranchLoadsAS(m_designer.LoadsCursor);
            m_branch3XLoads = new TrussSingleBranchLoadsAS(m_designer.LoadsCursor);
            m_kOverlappedLoads12 = new KOverlappedJointLoadsAS(m_designer.LoadsCursor);
            m_kOverlappedLoads13 = new KOverlappedJointLoadsAS(m_designer.LoadsCursor);
            m_kOverlappedLoads23 = new KOverlappedJointLoadsAS(m_designer.LoadsCursor);

            // Without extra K-joint data the eccentricity keeps its default of 0.
            if (KJointAdditionalParameters != null)
            {
                m_userEccentricity = KJointAdditionalParameters.UserEccentricity;
            }

            // Fills the load collections and flags, the classification list and the equilibrium
            // outputs before any designer exists.
            CalculateBranchJointLoads(m_connectionResultList, out m_warningEquilibrium, out m_equilibriumNotes);

            // Builds only those sub-designers whose flags the load pass set; the rest stay null.
            InitializeDesigners();
        }

        #endregion

        #region GET_LOADS
        /// <summary>
        /// Maps a stored branch to sub-joint position 1: m_branch3 when branch 3 is oriented Right,
        /// otherwise m_branch1. The overlap, the sub-designers and InitializeDesigners use these
        /// mapped members.
        /// </summary>
        TubularMemberDesignInfo GetBranch1()
        {
            if (m_branch3Orientation == BranchOrientation.Right)
            {
                return m_branch3;
            }
            return m_branch1;
        }

        /// <summary>
        /// Position 2 is m_branch1 when branch 1 is oriented Left, otherwise m_branch3.
        /// </summary>
        TubularMemberDesignInfo GetBranch2()
        {
            if (m_branch1Orientation == BranchOrientation.Left)
            {
                return m_branch1;
            }
            return m_branch3;
        }

        /// <summary>
        /// Position 3 is m_branch2 whatever the orientations are.
        /// </summary>
        TubularMemberDesignInfo GetBranch3()
        {
            return m_branch2;
        }

        /// <summary>
        /// Each axial and moment getter asks LoadCalcs for the component of m_loads that belongs to
        /// the given orientation, so the value depends on the load case the cursor is on.
        /// </summary>
        Double GetBranch1Axial()
        {
            return (LoadCalcs.BranchAxial(m_loads, m_branch1Orientation));
        }

        Double GetBranch1InPlaneMoment()
        {
            return (LoadCalcs.BranchInPlaneMoment(m_loads, m_branch1Orientation));
        }

        Double GetBranch2Axial()
        {
            return (LoadCalcs.BranchAxial(m_loads, m_branch2Orientation));
        }

        Double GetBranch2InPlaneMoment()
        {
            return (LoadCalcs.BranchInPlaneMoment(m_loads, m_branch2Orientation));
        }

        Double GetBranch3Axial()
        {
            return (LoadCalcs.BranchAxial(m_loads, m_branch3Orientation));
        }

        Double GetBranch3InPlaneMoment()
        {
            return (LoadCalcs.BranchInPlaneMoment(m_loads, m_branch3Orientation));
        }

        /// <summary>
        /// Picks the chord moment on the side with the larger (least negative) axial, or on a side
        /// whose axial is within the force tolerance of zero. For example, left -100 and right -50
        /// returns the right moment. Equal, non-zero axials on both sides return 0.
        /// </summary>
        Double GetChordMomentOnTheLowestCompressionSide()
        {
            if ((Math.Abs(m_loads.ChordLeftAxial).IsLessThan(DesignCodeAS.ToleranceForForces())) || (m_loads.ChordRightAxial.IsGreaterThan(m_loads.ChordLeftAxial)))
            {
                return m_loads.ChordRightMoment;
            }

            if ((Math.Abs(m_loads.ChordRightAxial).IsLessThan(DesignCodeAS.ToleranceForForces())) || (m_loads.ChordLeftAxial.IsGreaterThan(m_loads.ChordRightAxial)))
            {
                return m_loads.ChordLeftMoment;
            }

            return 0;
        }

        /// <summary>
        /// Turns the branch orientation into a chord face location, then lets LoadCalcs derive the
        /// moment at that location from the left and right chord moments.
        /// </summary>
        Double GetChordMomentOnTheConnectionLocation(Double leftMoment, Double rightMoment, BranchOrientation orientation)
        {
            ConnectionFaceLocation faceLocation = LoadCalcs.FaceLocation(orientation);

            return (LoadCalcs.ChordMomentAtTheConnectionLocation(leftMoment, rightMoment, faceLocation));
        }
        #endregion

        #region OVERLAPPING
        /// <summary>
        /// The overlap comes from the mapped branch depths and slopes, the user eccentricity and
        /// the chord depth. It depends only on geometry, so it is the same for every load case.
        /// </summary>
        Double GetCalculatedOverlap12()
        {
            return m_designCode.KOverlappedCalculatedOverlap(GetBranch1().SectionDepth, GetBranch1().SlopeAngle, GetBranch2().SectionDepth, GetBranch2().SlopeAngle, m_userEccentricity, m_chord.SectionDepth);
        }

        Double GetCalculatedOverlap23()
        {
            return m_designCode.KOverlappedCalculatedOverlap(GetBranch2().SectionDepth, GetBranch2().SlopeAngle, GetBranch3().SectionDepth, GetBranch3().SlopeAngle, m_userEccentricity, m_chord.SectionDepth);
        }

        Double GetCalculatedOverlap13()
        {
            return m_designCode.KOverlappedCalculatedOverlap(GetBranch1().SectionDepth, GetBranch1().SlopeAngle, GetBranch3().SectionDepth, GetBranch3().SlopeAngle, m_userEccentricity, m_chord.SectionDepth);
        }

        /// <summary>
        /// Any overlap below the length tolerance, zero and negative values included, counts as
        /// gapped; everything else counts as overlapped.
        /// </summary>
        private AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration(Double overlap)
        {
            if (overlap.IsLessThan(DesignCodeAS.ToleranceForLengths()))
            {
                return AdjacentBranchConfiguration.Gapped;
            }

            return AdjacentBranchConfiguration.Overlapped;
        }

        private AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration12()
        {
            return GetCalculatedAdjacentConfiuration(GetCalculatedOverlap12());
        }

        private AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration23()
        {
            return GetCalculatedAdjacentConfiuration(GetCalculatedOverlap23());
        }

        private AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration13()
        {
            return GetCalculatedAdjacentConfiuration(GetCalculatedOverlap13());
        }
        #endregion

        #region LOADS_CALCULATIONS        
        /// <summary>
        /// Linear scan that returns the first entry with the requested branch number, or null when
        /// the sub-joint result does not involve that branch.
        /// </summary>
        private BranchResults? GetBranchResults(IConnectionResult connID, BranchNumber branchNumber)
        {
            foreach (BranchResults branchResults in connID.BracesResults)
            {
                if (branchResults.BranchNumber == branchNumber)
                {
                    return (branchResults);
                }
            }
            return (null);
        }

        /// <summary>
        /// Keeps a negative axial and turns any positive one into 0: -120 stays -120, and 80 gives
        /// 0. Callers take the Math.Min of both chord sides, so the more negative side wins.
        /// </summary>
        Double GetLargerChordCompressionForce(Double chordAxial)
        {
            return (Math.Min(chordAxial, 0));
        }

        /// <summary>
        /// Vertical component of the branch axial taken as a magnitude; for example an axial of
        /// -200 at 30 degrees gives |-200 x 0.5| = 100.
        /// </summary>
        Double GetChordShearForceInGap(Double branchAxial, Double slopeAngle)
        {
            return Math.Abs(branchAxial * MathEx.SinDeg(slopeAngle));
        }

        /// <summary>
        /// This method walks every load case in the designer's cursor. It classifies the case into
        /// K (gapped or overlapped) and X sub-joints, and accumulates per-branch loads into the
        /// collections the sub-designers later check. The valid flags are only ever set to true, so
        /// any single load case that produces a sub-joint enables that designer for all cases. The
        /// equilibrium results of all load cases are combined into warningEquilibrium and notes.
        /// </summary>
        private void CalculateBranchJointLoads(List<Tuple<String, IConnectionResult[]>> connectionResultList, out Int32? warningEquilibrium, out List<String> equilibriumNotes)
        {
            // Starts true and is ANDed with each case's result, so one case out of equilibrium
            // turns it false for the whole joint.
            Boolean warningChecked = true;

            List<String> notes = new List<String>();

            // ExecuteMethodAt runs the delegate with the cursor moved to case i, which is why
            // m_loads and CurrentID inside refer to that case.
            for (Int32 i = 0; i < m_designer.LoadsCursor.Count; i++)
            {
                m_designer.ExecuteMethodAt(delegate()
                {
                    // When LoadCalcs says a branch's components are inverted, the left and right
                    // slope angles swap between m_branch1 and m_branch3. This keeps the angles
                    // matched to the load components the classifier receives.
                    Double leftAngle = LoadCalcs.InvertBranchComponentForLoadCalculation(m_branch1Orientation) ? m_branch3.SlopeAngle : m_branch1.SlopeAngle;
                    Double rightAngle = LoadCalcs.InvertBranchComponentForLoadCalculation(m_branch3Orientation) ? m_branch1.SlopeAngle : m_branch3.SlopeAngle;
                    // Used as the slope of branch 3 in gap-shear calculations; sin 90 is 1, so
                    // that shear equals the absolute branch axial.
                    Double midAngle = 90;

                    // A new classifier is built per case from that case's left and right angles;
                    // its results are what every later branch in this delegate reads.
                    ClassifierThreeBranchesLoads classifier = new ClassifierThreeBranchesLoads(leftAngle, rightAngle);
                    Boolean caseChecked;
                    List<String> caseNotes;
                    
                    // The chord shear and moment are passed as left-minus-right differences and
                    // negated together when the joint load is inverted. For example, left shear 30
                    // and right 10 give 20, or -20 when inverted.
                    Double leftShear = (((LoadCalcs.InvertJointLoad(m_branch1Orientation, m_branch2Orientation, m_branch3Orientation)) ? -1 : 1) * (m_loads.ChordLeftShear - m_loads.ChordRightShear));
                    Double leftMoment = (((LoadCalcs.InvertJointLoad(m_branch1Orientation, m_branch2Orientation, m_branch3Orientation)) ? -1 : 1) * (m_loads.ChordLeftMoment - m_loads.ChordRightMoment));
                    Double jointLoadVert = LoadCalcs.InvertJointLoad(m_branch1Orientation, m_branch2Orientation, m_branch3Orientation) ? -m_loads.JointLoadVert : m_loads.JointLoadVert;

                    // The branch 1 and branch 3 slots take swapped values when their orientation
                    // inverts, and the branch 1 in-plane moment is negated. Branch 2 is passed
                    // unchanged.
                    IConnectionResult[] results = classifier.CalculateClassification(
                        m_loads.ChordLeftAxial, m_loads.ChordRightAxial,
                        leftShear, leftMoment,
                        jointLoadVert, m_loads.JointLoadHorz,
                        LoadCalcs.InvertedBranchLoadComponent(m_branch1Orientation, GetBranch1Axial(), GetBranch3Axial()),
                        -LoadCalcs.InvertedBranchLoadComponent(m_branch1Orientation, GetBranch1InPlaneMoment(), GetBranch3InPlaneMoment()),
                        LoadCalcs.InvertedBranchLoadComponent(m_branch3Orientation, GetBranch3Axial(), GetBranch1Axial()),
                        LoadCalcs.InvertedBranchLoadComponent(m_branch3Orientation, GetBranch3InPlaneMoment(), GetBranch1InPlaneMoment()),
                        GetBranch2Axial(), GetBranch2InPlaneMoment(), out caseChecked, out caseNotes);
                    warningChecked = warningChecked && caseChecked;
                    // Except skips notes already collected and duplicates within this case, so
                    // notes holds each distinct text once in first-seen order.
                    notes.AddRange(caseNotes.Except(notes));
                    // Recorded even when the classifier returns no sub-joints, so the
                    // classification report lists every load case.
                    connectionResultList.Add(new Tuple<string, IConnectionResult[]>(m_loads.Description, results));

                    // A single case can yield several sub-joint results, and one K result can
                    // match more than one of the pair tests below.
                    foreach (IConnectionResult connectionResult in results)
                    {
                        BranchResults? resultsBranch1 = GetBranchResults(connectionResult, BranchNumber.Branch1);
                        BranchResults? resultsBranch2 = GetBranchResults(connectionResult, BranchNumber.Branch2);
                        BranchResults? resultsBranch3 = GetBranchResults(connectionResult, BranchNumber.Branch3);

                        // Connection types other than K and X add nothing to the design loads.
                        switch (connectionResult.ConnectionType)
                        {
                            case ConnectionType.K:
                                if (HasBraces1And2(connectionResult))
                                {
                                    // The gapped-or-overlapped choice comes from geometry alone,
                                    // so a given pair takes the same branch in every load case.
                                    if (GetCalculatedAdjacentConfiuration12() == AdjacentBranchConfiguration.Gapped)
                                    {
                                        if (resultsBranch1.HasValue)
                                        {
                                            // Each gapped Assign passes the case ID and
                                            // description, the more compressive clamped chord
                                            // axial (left -50 and right 20 give -50), the gap
                                            // shear from the branch axial and slope, the chord
                                            // moment at the branch's face, the branch axial and
                                            // the load type.
                                            m_branch1K1Loads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                                Math.Min(GetLargerChordCompressionForce(resultsBranch1.Value.ChordLeftAxial), GetLargerChordCompressionForce(resultsBranch1.Value.ChordRigthAxial)),
                                                GetChordShearForceInGap(resultsBranch1.Value.Axial, leftAngle),
                                                GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch1Orientation),
                                                resultsBranch1.Value.Axial,
                                                m_loads.LoadType);
                                            m_branch1K1loadValid = true;
                                        }
                                        if (resultsBranch2.HasValue)
                                        {
                                            // Branch 2 uses the right angle for its gap shear,
                                            // while branch 1 uses the left angle.
                                            m_branch2K1Loads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                                Math.Min(GetLargerChordCompressionForce(resultsBranch2.Value.ChordLeftAxial), GetLargerChordCompressionForce(resultsBranch2.Value.ChordRigthAxial)),
                                                GetChordShearForceInGap(resultsBranch2.Value.Axial, rightAngle),
                                                GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch2Orientation),
                                                resultsBranch2.Value.Axial,
                                                m_loads.LoadType);
                                            m_branch2K1loadValid = true;
                                        }
                                    }
                                    else
                                    {
                                        // Overlapped loads take both chord axials from branch 1's
                                        // result and need both branch axials, so both results must
                                        // be present for the Assign.
                                        if (resultsBranch1.HasValue && resultsBranch2.HasValue)
                                        {
                                            m_kOverlappedLoads12.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                                resultsBranch1.Value.ChordLeftAxial,
                                                resultsBranch1.Value.ChordRigthAxial,
                                                m_loads.ChordLeftMoment, m_loads.ChordRightMoment,
                                                resultsBranch1.Value.Axial, resultsBranch2.Value.Axial, m_loads.LoadType);
                                        }
                                        m_kOverlappedLoadValid12 = true;
                                    }
                                }

                                // Branch 1's loads go to the same m_branch1K1Loads collection used
                                // by the 1-2 pair.
                                if (HasBraces1And3(connectionResult))
                                {
                                    if (GetCalculatedAdjacentConfiuration13() == AdjacentBranchConfiguration.Gapped)
                                    {
                                        if (resultsBranch1.HasValue)
                                        {
                                            m_branch1K1Loads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                                Math.Min(GetLargerChordCompressionForce(resultsBranch1.Value.ChordLeftAxial), GetLargerChordCompressionForce(resultsBranch1.Value.ChordRigthAxial)),
                                                GetChordShearForceInGap(resultsBranch1.Value.Axial, leftAngle),
                                                GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch1Orientation),
                                                resultsBranch1.Value.Axial,
                                                m_loads.LoadType);
                                            m_branch1K1loadValid = true;
                                        }
                                        if (resultsBranch3.HasValue)
                                        {
                                            // Branch 3's gap shear uses midAngle, so it equals the
                                            // absolute branch-3 axial.
                                            m_branch3K1Loads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                                Math.Min(GetLargerChordCompressionForce(resultsBranch3.Value.ChordLeftAxial), GetLargerChordCompressionForce(resultsBranch3.Value.ChordRigthAxial)),
                                                GetChordShearForceInGap(resultsBranch3.Value.Axial, midAngle),
                                                GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch3Orientation),
                                                resultsBranch3.Value.Axial,
                                                m_loads.LoadType);
                                            m_branch3K1loadValid = true;
                                        }
                                    }
                                    else
                                    {
                                        if (resultsBranch1.HasValue && resultsBranch3.HasValue)
                                        {
                                            // Chord axials for the 1-3 overlapped pair also come
                                            // from branch 1's result.
                                            m_kOverlappedLoads13.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                                resultsBranch1.Value.ChordLeftAxial,
                                                resultsBranch1.Value.ChordRigthAxial,
                                                m_loads.ChordLeftMoment, m_loads.ChordRightMoment,
                                                resultsBranch1.Value.Axial, resultsBranch3.Value.Axial, m_loads.LoadType);
                                        }
                                        m_kOverlappedLoadValid13 = true;
                                    }
                                }

                                // The 2-3 gapped pair writes to the K2 collections, so its loads
                                // stay separate from branch 2's K1 loads in the 1-2 pair.
                                if (HasBraces2And3(connectionResult))
                                {
                                    if (GetCalculatedAdjacentConfiuration23() == AdjacentBranchConfiguration.Gapped)
                                    {
                                        if (resultsBranch2.HasValue)
                                        {
                                            m_branch2K2Loads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                                Math.Min(GetLargerChordCompressionForce(resultsBranch2.Value.ChordLeftAxial), GetLargerChordCompressionForce(resultsBranch2.Value.ChordRigthAxial)),
                                                GetChordShearForceInGap(resultsBranch2.Value.Axial, rightAngle),
                                                GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch2Orientation),
                                                resultsBranch2.Value.Axial,
                                                m_loads.LoadType);
                                            m_branch2K2loadValid = true;
                                        }
                                        if (resultsBranch3.HasValue)
                                        {
                                            m_branch3K2Loads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                                Math.Min(GetLargerChordCompressionForce(resultsBranch3.Value.ChordLeftAxial), GetLargerChordCompressionForce(resultsBranch3.Value.ChordRigthAxial)),
                                                GetChordShearForceInGap(resultsBranch3.Value.Axial, midAngle),
                                                GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch3Orientation),
                                                resultsBranch3.Value.Axial,
                                                m_loads.LoadType);
                                            m_branch3K2loadValid = true;
                                        }
                                    }
                                    else
                                    {
                                        if (resultsBranch2.HasValue && resultsBranch3.HasValue)
                                        {
                                            // For the 2-3 overlapped pair the chord axials come
                                            // from branch 2's result.
                                            m_kOverlappedLoads23.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                                resultsBranch2.Value.ChordLeftAxial,
                                                resultsBranch2.Value.ChordRigthAxial,
                                                m_loads.ChordLeftMoment, m_loads.ChordRightMoment,
                                                resultsBranch2.Value.Axial, resultsBranch3.Value.Axial, m_loads.LoadType);
                                        }
                                        m_kOverlappedLoadValid23 = true;
                                    }
                                }
                                break;

                            // Only branch 3 is checked as an X sub-joint; results for other
                            // branches in an X result are ignored.
                            case ConnectionType.X:
                                if (resultsBranch3.HasValue)
                                {
                                    // Here the chord shear is the larger signed value of the two
                                    // chord shears rather than a gap shear; left -40 and right 10
                                    // give 10.
                                    m_branch3XLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                        Math.Min(GetLargerChordCompressionForce(resultsBranch3.Value.ChordLeftAxial), GetLargerChordCompressionForce(resultsBranch3.Value.ChordRigthAxial)),
                                        Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
                                        GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch3Orientation),
                                        resultsBranch3.Value.Axial,
                                        m_loads.LoadType);
                                    m_branch3XloadValid = true;
                                }
                                break;
                        }
                    }
                }, i);
            }

            // warningChecked is false if any load case was out of equilibrium. 48 is the warning
            // code that Report passes on.
            if (!warningChecked)
            {
                warningEquilibrium = 48;
            }
            else
            {
                warningEquilibrium = null;
            }
            // Returned even when empty, so callers can iterate without a null check.
            equilibriumNotes = notes;
        }
        #endregion      
        
        #region REPORTS
        /// <summary>
        /// Linear scan over the braces of one sub-joint result; a result with no braces returns
        /// false.
        /// </summary>
        Boolean HasBranch(IConnectionResult connectionResult, BranchNumber branchNumber)
        {
            foreach (BranchResults resultsBranch in connectionResult.BracesResults)
            {
                if (resultsBranch.BranchNumber == branchNumber)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Both branches must appear in the same result; each HasBraces method scans the result
        /// once per branch.
        /// </summary>
        Boolean HasBraces1And2(IConnectionResult connectionResult)
        {
            return (HasBranch(connectionResult, BranchNumber.Branch1) && HasBranch(connectionResult, BranchNumber.Branch2));
        }

        Boolean HasBraces1And3(IConnectionResult connectionResult)
        {
            return (HasBranch(connectionResult, BranchNumber.Branch1) && HasBranch(connectionResult, BranchNumber.Branch3));
        }

        Boolean HasBraces2And3(IConnectionResult connectionResult)
        {
            return (HasBranch(connectionResult, BranchNumber.Branch2) && HasBranch(connectionResult, BranchNumber.Branch3));
        }

        /// <summary>
        /// These shape tests read the stored m_branch fields, not the orientation-mapped members. A
        /// mixed round and rectangular pair is neither round nor rectangular.
        /// </summary>
        private Boolean AreBranches12Round()
        {
            return m_branch1.IsRoundSection && m_branch2.IsRoundSection;
        }

        private Boolean AreBranches12Rectangular()
        {
            return !m_branch1.IsRoundSection && !m_branch2.IsRoundSection;
        }

        private Boolean AreBranches13Round()
        {
            return m_branch1.IsRoundSection && m_branch3.IsRoundSection;
        }

        private Boolean AreBranches13Rectangular()
        {
            return !m_branch1.IsRoundSection && !m_branch3.IsRoundSection;
        }

        private Boolean AreBranches23Round()
        {
            return m_branch2.IsRoundSection && m_branch3.IsRoundSection;
        }

        private Boolean AreBranches23Rectangular()
        {
            return !m_branch2.IsRoundSection && !m_branch3.IsRoundSection;
        }

        /// <summary>
        /// Round chord: both branches must be round, and anything else throws ArgumentException.
        /// Rectangular chord: two rectangular branches use widths and depths, and any other mix
        /// falls to the formula for round branches, using depths only.
        /// </summary>
        private Double GetBetaRatio12()
        {
            if (m_chord.IsRoundSection)
            {
                if (AreBranches12Round())
                {
                    return (m_designCode.KGapCHSChordToCHSBranchBeta(m_branch1.SectionDepth, m_branch2.SectionDepth, m_chord.SectionDepth));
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
                    return (m_designCode.KGapRHSChordToRHSBranchBeta(m_branch1.SectionWidth, m_branch2.SectionWidth,
                        m_branch1.SectionDepth, m_branch2.SectionDepth, m_chord.SectionWidth));
                }
                else
                {
                    return (m_designCode.KGapRHSChordToCHSBranchBeta(m_branch1.SectionDepth, m_branch2.SectionDepth, m_chord.SectionWidth));
                }
            }
        }

        /// <summary>
        /// Same selection as GetBetaRatio12 for branches 1 and 3; the throw on a round chord
        /// surfaces through InitializeDesigners when the 1-3 gapped pair is valid.
        /// </summary>
        private Double GetBetaRatio13()
        {
            if (m_chord.IsRoundSection)
            {
                if (AreBranches13Round())
                {
                    return (m_designCode.KGapCHSChordToCHSBranchBeta(m_branch1.SectionDepth, m_branch3.SectionDepth, m_chord.SectionDepth));
                }
                else
                {
                    throw new ArgumentException();
                }
            }
            else
            {
                if (AreBranches13Rectangular())
                {
                    return (m_designCode.KGapRHSChordToRHSBranchBeta(m_branch1.SectionWidth, m_branch3.SectionWidth,
                        m_branch1.SectionDepth, m_branch3.SectionDepth, m_chord.SectionWidth));
                }
                else
                {
                    return (m_designCode.KGapRHSChordToCHSBranchBeta(m_branch1.SectionDepth, m_branch3.SectionDepth, m_chord.SectionWidth));
                }
            }
        }

        /// <summary>
        /// Same selection for branches 2 and 3.
        /// </summary>
        private Double GetBetaRatio23()
        {
            if (m_chord.IsRoundSection)
            {
                if (AreBranches23Round())
                {
                    return (m_designCode.KGapCHSChordToCHSBranchBeta(m_branch2.SectionDepth, m_branch3.SectionDepth, m_chord.SectionDepth));
                }
                else
                {
                    throw new ArgumentException();
                }
            }
            else
            {
                if (AreBranches23Rectangular())
                {
                    return (m_designCode.KGapRHSChordToRHSBranchBeta(m_branch2.SectionWidth, m_branch3.SectionWidth,
                        m_branch2.SectionDepth, m_branch3.SectionDepth, m_chord.SectionWidth));
                }
                else
                {
                    return (m_designCode.KGapRHSChordToCHSBranchBeta(m_branch2.SectionDepth, m_branch3.SectionDepth, m_chord.SectionWidth));
                }
            }
        }
        
        /// <summary>
        /// Prints the per-case classification collected during construction; entries appear in
        /// load-case order.
        /// </summary>
        private void ReportConnectionResultList(List<Tuple<String, IConnectionResult[]>> connectionResultList)
        {
            var report = new ClassificationReport(m_designer);
            report.Report(connectionResultList);
        }

        /// <summary>
        /// Prints the subtitle, a fixed not-in-equilibrium sentence, each distinct note and then an
        /// empty line that separates the block from what follows.
        /// </summary>
        void ReportLoadsEquilibriumWarning(List<String> notes)
        {
            m_designer.ReportTitle(LanguageReport.EquilibriumNotes, ETitleType.SubTitle);

            m_designer.ReportText(LanguageReport.JointNotInEquilibrium);

            foreach (String note in notes)
            {
                m_designer.ReportText(note);
            }

            m_designer.ReportText(String.Empty);
        }

        /// <summary>
        /// Prints the moment warning text; the matching warning code is added separately in Report.
        /// </summary>
        void ReportMomentsPresentInJointWarning()
        {
            m_designer.ReportTitle(LanguageReport.Warning, ETitleType.SubTitle);

            m_designer.ReportText(LanguageReport.MomentsPresentInJointAreNotSupported);

            m_designer.ReportText(String.Empty);
        }

        /// <summary>
        /// Each weld delegate is stored in its field immediately before the weld report that reads
        /// it, so the assignments cannot move after the calls. The finally block closes the
        /// paragraph opened by ReportBegin even when a ratio or report call throws.
        /// </summary>
        private void ReportInteraction(SimpleFunctionDelegate branch1TrussRatio, SimpleFunctionDelegate branch2TrussRatio, SimpleFunctionDelegate branch3TrussRatio, 
            SimpleFunctionDelegate branch1WeldRatio, SimpleFunctionDelegate branch2WeldRatio, SimpleFunctionDelegate branch3WeldRatio)
		{
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Interaction);
			try
			{
                // The returned capacities are discarded here; the report calls themselves produce
                // the output.
                ReportBranch1Interaction(branch1TrussRatio);

                m_weldInteractionRatio1 = branch1WeldRatio;
                ReportBranch1TotalWeldInteraction();

                ReportBranch2Interaction(branch2TrussRatio);

                m_weldInteractionRatio2 = branch2WeldRatio;
                ReportBranch2TotalWeldInteraction();

                ReportBranch3Interaction(branch3TrussRatio);

                m_weldInteractionRatio3 = branch3WeldRatio;
                ReportBranch3TotalWeldInteraction();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

        /// <summary>
        /// The limit comes from GetInteractionMaxValue and the two numbers are passed through to
        /// ReportCapacity unchanged; branches 2 and 3 use their own pairs.
        /// </summary>
        private RCapacity ReportBranch1Interaction(SimpleFunctionDelegate ratio)
		{
			return m_designer.ReportCapacity(GetInteractionMaxValue, ratio, 367, 70);
		}

        private RCapacity ReportBranch2Interaction(SimpleFunctionDelegate ratio)
		{
			return m_designer.ReportCapacity(GetInteractionMaxValue, ratio, 368, 71);
		}

        private RCapacity ReportBranch3Interaction(SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, ratio, 369, 72);
        }
        #endregion

        #region INTERACTION
        /// <summary>
        /// Every interaction and weld ratio in this class is reported against this fixed limit of
        /// 1.0.
        /// </summary>
        Double? GetInteractionMaxValue()
        {
            return 1.0;
        }

        /// <summary>
        /// The contributions overwrite rather than add, so the last valid one wins in the order
        /// gapped 1-2, gapped 1-3, overlapped 1-2, overlapped 1-3. For example, when both gapped
        /// pairs are valid, only the 1-3 ratio reaches TrussModePartialRatio.
        /// </summary>
        Double GetBranch1InteractionRatio()
        {
            Double kBranch1 = 0;

            if (m_branch1K1loadValid && m_branch2K1loadValid)
            {
                kBranch1 = m_designerK1Branches_1_2.GetForceRatio();
            }

            if (m_branch1K1loadValid && m_branch3K1loadValid)
            {
                kBranch1 = m_designerK1Branches_1_3.GetForceRatio();
            }

            if (m_kOverlappedLoadValid12)
            {
                kBranch1 = m_designerKov1Branches_1_2.GetOverlappedForceRatio();
            }

            if (m_kOverlappedLoadValid13)
            {
                kBranch1 = m_designerKov2Branches_1_3.GetOverlappedForceRatio();
            }

            return m_designCode.TrussModePartialRatio(0, 0, kBranch1);
        }

        /// <summary>
        /// Branch 2 adds all of its valid contributions: gapped 1-2 and 2-3, the overlapping ratio
        /// of the 1-2 overlap and the overlapped ratio of the 2-3 overlap. For example, 0.3 and 0.2
        /// pass 0.5.
        /// </summary>
        Double GetBranch2InteractionRatio()
        {
            Double k1_2_1_Branches = 0;
            Double k2_2_3_Branches = 0;
            Double overlap12Branch2 = 0;
            Double overlap23Branch2 = 0;

            if (m_branch1K1loadValid && m_branch2K1loadValid)
            {
                k1_2_1_Branches = m_designerK1Branches_2_1.GetForceRatio();
            }

            if (m_kOverlappedLoadValid12)
            {
                overlap12Branch2 = m_designerKov1Branches_1_2.GetOverlappingForceRatio();
            }

            if (m_branch2K2loadValid && m_branch3K2loadValid)
            {
                k2_2_3_Branches = m_designerK2Branches_2_3.GetForceRatio();
            }

            if (m_kOverlappedLoadValid23)
            {
                overlap23Branch2 = m_designerKov3Branches_2_3.GetOverlappedForceRatio();
            }

            return m_designCode.TrussModePartialRatio(0, 0, k1_2_1_Branches + k2_2_3_Branches + overlap12Branch2 + overlap23Branch2);
        }

        /// <summary>
        /// Branch 3 sums its gapped and overlapping K ratios into the third argument and passes its
        /// X ratio separately as the second argument.
        /// </summary>
        Double GetBranch3InteractionRatio()
        {
            Double k1_3_1_Branches = 0;
            Double k2_3_2_Branches = 0;
            Double overlap13Branch3 = 0;
            Double overlap23Branch3 = 0;
            Double ySifeningBranch3 = 0;

            if (m_branch1K1loadValid && m_branch3K1loadValid)
            {
                k1_3_1_Branches = m_designerK1Branches_3_1.GetForceRatio();
            }

            if (m_kOverlappedLoadValid13)
            {
                overlap13Branch3 = m_designerKov2Branches_1_3.GetOverlappingForceRatio();
            }

            if (m_branch2K2loadValid && m_branch3K2loadValid)
            {
                k2_3_2_Branches = m_designerK2Branches_3_2.GetForceRatio();
            }

            if (m_kOverlappedLoadValid23)
            {
                overlap23Branch3 = m_designerKov3Branches_2_3.GetOverlappingForceRatio();
            }

            if (m_branch3XloadValid)
            {
                ySifeningBranch3 = m_designerXBranch3.GetForceRatio();
            }

            return m_designCode.TrussModePartialRatio(0, ySifeningBranch3, k1_3_1_Branches + k2_3_2_Branches + overlap13Branch3 + overlap23Branch3);
        }

        /// <summary>
        /// Weld ratios are summed across every valid sub-joint touching the branch. An overlapped
        /// pair contributes the larger of its two weld ratios; 0.4 and 0.6 add 0.6.
        /// </summary>
        Double GetTotalWeldRatioBranch1()
        {
            Double weldRatioBranch1 = 0;
            if (m_branch1K1loadValid && m_branch2K1loadValid)
            {
                weldRatioBranch1 += m_designerK1Branches_1_2.GetWeldForceRatio();
            }

            if (m_branch1K1loadValid && m_branch3K1loadValid)
            {
                weldRatioBranch1 += m_designerK1Branches_1_3.GetWeldForceRatio();
            }

            if (m_kOverlappedLoadValid12)
            {
                weldRatioBranch1 += Math.Max(m_designerKov1Branches_1_2.GetWeldOverlappedForceRatio(), m_designerKov1Branches_1_2.GetWeldOverlappingForceRatio());
            }

            if (m_kOverlappedLoadValid13)
            {
                weldRatioBranch1 += Math.Max(m_designerKov2Branches_1_3.GetWeldOverlappedForceRatio(), m_designerKov2Branches_1_3.GetWeldOverlappingForceRatio());
            }

            return weldRatioBranch1;
        }

        /// <summary>
        /// Branch 2 adds the gapped 1-2 and 2-3 weld ratios and the larger weld ratio of each
        /// overlapped pair it belongs to.
        /// </summary>
        Double GetTotalWeldRatioBranch2()
        {
            Double weldRatioBranch2 = 0;
            if (m_branch1K1loadValid && m_branch2K1loadValid)
            {
                weldRatioBranch2 += m_designerK1Branches_2_1.GetWeldForceRatio();
            }

            if (m_branch2K2loadValid && m_branch3K2loadValid)
            {
                weldRatioBranch2 += m_designerK2Branches_2_3.GetWeldForceRatio();
            }

            if (m_kOverlappedLoadValid12)
            {
                weldRatioBranch2 += Math.Max(m_designerKov1Branches_1_2.GetWeldOverlappedForceRatio(), m_designerKov1Branches_1_2.GetWeldOverlappingForceRatio());
            }

            if (m_kOverlappedLoadValid23)
            {
                weldRatioBranch2 += Math.Max(m_designerKov3Branches_2_3.GetWeldOverlappedForceRatio(), m_designerKov3Branches_2_3.GetWeldOverlappingForceRatio());
            }

            return weldRatioBranch2;
        }

        /// <summary>
        /// Branch 3 also adds the X-joint weld ratio when its X loads are valid.
        /// </summary>
        Double GetTotalWeldRatioBranch3()
        {
            Double weldRatioBranch3 = 0;
            if (m_branch3XloadValid)
            {
                weldRatioBranch3 += m_designerXBranch3.GetWeldForceRatio();
            }

            if (m_branch1K1loadValid && m_branch3K1loadValid)
            {
                weldRatioBranch3 += m_designerK1Branches_3_1.GetWeldForceRatio();
            }

            if (m_branch2K2loadValid && m_branch3K2loadValid)
            {
                weldRatioBranch3 += m_designerK2Branches_3_2.GetWeldForceRatio();
            }

            if (m_kOverlappedLoadValid13)
            {
                weldRatioBranch3 += Math.Max(m_designerKov2Branches_1_3.GetWeldOverlappedForceRatio(), m_designerKov2Branches_1_3.GetWeldOverlappingForceRatio());
            }

            if (m_kOverlappedLoadValid23)
            {
                weldRatioBranch3 += Math.Max(m_designerKov3Branches_2_3.GetWeldOverlappedForceRatio(), m_designerKov3Branches_2_3.GetWeldOverlappingForceRatio());
            }

            return weldRatioBranch3;
        }

        /// <summary>
        /// Reads the delegate field, so ReportInteraction must have stored it first;
        /// FillWeldCapacitiesInteraction runs ReportInteraction before registering these methods
        /// for that reason.
        /// </summary>
        private RCapacity ReportBranch1TotalWeldInteraction()
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, m_weldInteractionRatio1, 374, 73);
        }

        private RCapacity ReportBranch2TotalWeldInteraction()
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, m_weldInteractionRatio2, 375, 74);
        }

        private RCapacity ReportBranch3TotalWeldInteraction()
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, m_weldInteractionRatio3, 376, 75);
        }
        #endregion

        #region CALCULATIONS
        /// <summary>
        /// Each gapped pair gets two designers, one per branch, sharing the pair's overlap and beta
        /// but holding separate load collections and branch numbers. The overlapped 1-3 and 2-3
        /// designers swap member order when m_order is OverlappedOrder, but the 1-2 designer does
        /// not. The numeric arguments are passed through as given.
        /// </summary>
        private void InitializeDesigners()
        {
            if (m_branch1K1loadValid && m_branch2K1loadValid)
            {
                // The gapped designers also receive the calculated overlap, which the gapped
                // branch of the load pass found to be below the length tolerance.
                m_designerK1Branches_1_2 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch1K1Loads, m_chord, GetBranch1(), m_weld, GetCalculatedOverlap12(), GetBetaRatio12(), 53, m_branch1Number);
                m_designerK1Branches_2_1 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch2K1Loads, m_chord, GetBranch2(), m_weld, GetCalculatedOverlap12(), GetBetaRatio12(), 54, m_branch2Number);
            }

            if (m_branch1K1loadValid && m_branch3K1loadValid)
            {
                m_designerK1Branches_1_3 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch1K1Loads, m_chord, GetBranch1(), m_weld, GetCalculatedOverlap13(), GetBetaRatio13(), 56, m_branch1Number);
                m_designerK1Branches_3_1 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch3K1Loads, m_chord, GetBranch3(), m_weld, GetCalculatedOverlap13(), GetBetaRatio13(), 58, m_branch3Number);
            }

            if (m_branch2K2loadValid && m_branch3K2loadValid)
            {
                m_designerK2Branches_2_3 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch2K2Loads, m_chord, GetBranch2(), m_weld, GetCalculatedOverlap23(), GetBetaRatio23(), 60, m_branch2Number);
                m_designerK2Branches_3_2 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch3K2Loads, m_chord, GetBranch3(), m_weld, GetCalculatedOverlap23(), GetBetaRatio23(), 61, m_branch3Number);
            }

            if (m_kOverlappedLoadValid12)
            {
                m_designerKov1Branches_1_2 = new TubularKOverlappedJointDesign(m_designer, m_designCode, m_kOverlappedLoads12, m_chord, GetBranch1(), GetBranch2(), m_weld, GetCalculatedOverlap12(), 66, m_branch1Number, m_branch2Number);
            }

            if (m_kOverlappedLoadValid13)
            {
                // With OverlappedOrder the first member passed is the mapped branch 3; otherwise
                // it is the mapped branch 1. The branch-number arguments keep their fixed 1 and 3
                // order either way.
                m_designerKov2Branches_1_3 = new TubularKOverlappedJointDesign(m_designer, m_designCode, m_kOverlappedLoads13, m_chord, m_order == TrussBranchPlacementOrder.OverlappedOrder ? GetBranch3() : GetBranch1(), m_order == TrussBranchPlacementOrder.OverlappedOrder ? GetBranch1() : GetBranch3(), m_weld, GetCalculatedOverlap13(), 67, m_branch1Number, m_branch3Number);
            }

            if (m_kOverlappedLoadValid23)
            {
                m_designerKov3Branches_2_3 = new TubularKOverlappedJointDesign(m_designer, m_designCode, m_kOverlappedLoads23, m_chord, m_order == TrussBranchPlacementOrder.OverlappedOrder ? GetBranch3() : GetBranch2(), m_order == TrussBranchPlacementOrder.OverlappedOrder ? GetBranch2() : GetBranch3(), m_weld, GetCalculatedOverlap23(), 68, m_branch2Number, m_branch3Number);
            }

            if (m_branch3XloadValid)
            {
                // The X designer is built for the mapped branch 3 with the X loads; the two
                // boolean flags are passed as given.
                m_designerXBranch3 = new TubularYTXJointDesign(m_designer, m_designCode, m_branch3XLoads, true, false, m_chord, GetBranch3(), m_weld, 51, m_branch3Number);
            }
        }

        /// <summary>
        /// Returns the weld size of the first valid sub-designer in a fixed order. When none
        /// exists, it falls back to the code's minimum fillet weld for the chord thickness.
        /// </summary>
        private Double GetWeldSize()
        {
            if (m_branch1K1loadValid && m_branch2K1loadValid)
            {
                return m_designerK1Branches_1_2.WeldSize;
            }

            if (m_branch1K1loadValid && m_branch3K1loadValid)
            {
                return (m_designerK1Branches_1_3.WeldSize);
            }

            if (m_branch2K2loadValid && m_branch3K2loadValid)
            {
                return (m_designerK2Branches_2_3.WeldSize);
            }

            if (m_kOverlappedLoadValid12)
            {
                return (m_designerKov1Branches_1_2.WeldSize);
            }

            if (m_kOverlappedLoadValid13)
            {
                return (m_designerKov2Branches_1_3.WeldSize);
            }

            if (m_kOverlappedLoadValid23)
            {
                return (m_designerKov3Branches_2_3.WeldSize);
            }

            if (m_branch3XloadValid)
            {
                return (m_designerXBranch3.WeldSize);
            }

            return m_designCode.MinimumFilletWeldSize(m_chord.Thickness);
        }

        /// <summary>
        /// Pushes the size to every built sub-designer, so after a set they all agree and the
        /// getter's single-designer read is representative.
        /// </summary>
        void SetWeldSize(Double value)
        {
            if (m_branch1K1loadValid && m_branch2K1loadValid)
            {
                m_designerK1Branches_1_2.WeldSize = value;
                m_designerK1Branches_2_1.WeldSize = value;
            }

            if (m_branch1K1loadValid && m_branch3K1loadValid)
            {
                m_designerK1Branches_1_3.WeldSize = value;
                m_designerK1Branches_3_1.WeldSize = value;
            }

            if (m_branch2K2loadValid && m_branch3K2loadValid)
            {
                m_designerK2Branches_2_3.WeldSize = value;
                m_designerK2Branches_3_2.WeldSize = value;
            }

            if (m_kOverlappedLoadValid12)
            {
                m_designerKov1Branches_1_2.WeldSize = value;
            }

            if (m_kOverlappedLoadValid13)
            {
                m_designerKov2Branches_1_3.WeldSize = value;
            }

            if (m_kOverlappedLoadValid23)
            {
                m_designerKov3Branches_2_3.WeldSize = value;
            }

            if (m_branch3XloadValid)
            {
                m_designerXBranch3.WeldSize = value;
            }
        }
        #endregion

        #region DESIGN
        /// <summary>
        /// The delegate rechecks the three branches for moments on each run and stores the result;
        /// the method returns whatever value the last run the designer made left behind.
        /// </summary>
        bool MomentsPresentInJoint()
        {
            bool hasMoments = false;
            m_designer.ExecuteUntilTrueMethod(delegate()
            {
                bool branch1HasMoments = LoadCalcs.HasMoments(m_loads, m_branch1Orientation);
                bool branch2HasMoments = LoadCalcs.HasMoments(m_loads, m_branch2Orientation);
                bool branch3HasMoments = LoadCalcs.HasMoments(m_loads, m_branch3Orientation);
                hasMoments = branch1HasMoments || branch2HasMoments || branch3HasMoments;
                return hasMoments;
            });
            return hasMoments;
        }

        /// <summary>
        /// Evaluates the moment check again from scratch and returns 49 as the warning code when
        /// moments are found, or null when none are.
        /// </summary>
        int? CheckMomentsPresentInThreeBranchJoint()
        {
            if (MomentsPresentInJoint())
            {
                return 49;
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Output order: classification, equilibrium note, moment warning, each valid
        /// sub-designer's report in a fixed order, the interaction paragraph, the global ratio line
        /// and the nomenclature. The moment check runs twice when moments exist, once here and once
        /// inside CheckMomentsPresentInThreeBranchJoint.
        /// </summary>
        public void Report()
        {
            ReportConnectionResultList(m_connectionResultList);

            if (m_warningEquilibrium.HasValue)
            {
                m_designer.AddWarningAsNote(m_warningEquilibrium);
                ReportLoadsEquilibriumWarning(m_equilibriumNotes);
            }
            if (MomentsPresentInJoint())
            {
                m_designer.AddWarning(this, CheckMomentsPresentInThreeBranchJoint(), WarningTypes.Design);
                ReportMomentsPresentInJointWarning();
            }

            if (m_branch1K1loadValid && m_branch2K1loadValid)
            {
                m_designerK1Branches_1_2.Report();
                m_designerK1Branches_2_1.Report();
            }

            if (m_branch1K1loadValid && m_branch3K1loadValid)
            {
                m_designerK1Branches_1_3.Report();
                m_designerK1Branches_3_1.Report();
            }

            if (m_branch2K2loadValid && m_branch3K2loadValid)
            {
                m_designerK2Branches_2_3.Report();
                m_designerK2Branches_3_2.Report();
            }

            if (m_kOverlappedLoadValid12)
            {
                m_designerKov1Branches_1_2.Report();
            }

            if (m_kOverlappedLoadValid13)
            {
                m_designerKov2Branches_1_3.Report();
            }

            if (m_kOverlappedLoadValid23)
            {
                m_designerKov3Branches_2_3.Report();
            }

            if (m_branch3XloadValid)
            {
                m_designerXBranch3.Report();
            }

            // Runs after every sub-designer report, so the combined ratios summarise checks the
            // reader has already seen.
            ReportInteraction(GetBranch1InteractionRatio, GetBranch2InteractionRatio, GetBranch3InteractionRatio, GetTotalWeldRatioBranch1, GetTotalWeldRatioBranch2, GetTotalWeldRatioBranch3);

            m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);

            // One nomenclature instance feeds both the nomenclature section and the
            // other-references section.
            global::ASConnectionDesign.Design.EquationNomenclature nomenclature = new global::ASConnectionDesign.Design.EquationNomenclature();
            m_designer.ReportEquationNomenclature(nomenclature);
            m_designer.ReportOtherReferences(LanguageReport.OtherReferences, nomenclature);
        }

        /// <summary>
        /// Lets each valid sub-designer register its own weld capacities; designers whose flags are
        /// false are skipped because their fields are null.
        /// </summary>
        public void FillCapacitiesForWeldsOptimization(CapacityInfo procedures)
        {
            if (m_branch1K1loadValid && m_branch2K1loadValid)
            {
                m_designerK1Branches_1_2.FillCapacitiesForWeldsOptimization(procedures);
                m_designerK1Branches_2_1.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_branch1K1loadValid && m_branch3K1loadValid)
            {
                m_designerK1Branches_1_3.FillCapacitiesForWeldsOptimization(procedures);
                m_designerK1Branches_3_1.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_branch2K2loadValid && m_branch3K2loadValid)
            {
                m_designerK2Branches_2_3.FillCapacitiesForWeldsOptimization(procedures);
                m_designerK2Branches_3_2.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_kOverlappedLoadValid12)
            {
                m_designerKov1Branches_1_2.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_kOverlappedLoadValid13)
            {
                m_designerKov2Branches_1_3.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_kOverlappedLoadValid23)
            {
                m_designerKov3Branches_2_3.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_branch3XloadValid)
            {
                m_designerXBranch3.FillCapacitiesForWeldsOptimization(procedures);
            }
        }

        public void FillWeldCapacitiesInteraction(CapacityInfo procedures)
        {
            // Running ReportInteraction first stores the three weld ratio delegates that the
            // registered report methods read later.
            ReportInteraction(GetBranch1InteractionRatio, GetBranch2InteractionRatio, GetBranch3InteractionRatio, GetTotalWeldRatioBranch1, GetTotalWeldRatioBranch2, GetTotalWeldRatioBranch3);
            procedures.AddCapacity(ReportBranch1TotalWeldInteraction);
            procedures.AddCapacity(ReportBranch2TotalWeldInteraction);
            procedures.AddCapacity(ReportBranch3TotalWeldInteraction);
        }

        /// <summary>
        /// The getter reflects one sub-designer or the code minimum, and the setter writes to all
        /// built sub-designers.
        /// </summary>
        public Double WeldSize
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
    }
}
