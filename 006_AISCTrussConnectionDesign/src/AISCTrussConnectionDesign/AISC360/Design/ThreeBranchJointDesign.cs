using System;
using System.Collections.Generic;
using System.Linq;
using AISCTrussConnectionDesign.AISC360.DesignCode;
using AISCTrussConnectionDesign.Design;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.TrussConnectionLoadsClassification;
using AISCTrussConnectionDesign.Loads;
using AISCTrussConnectionDesign.LanguageStrings;
using ConnectionDesignFramework;

namespace AISCTrussConnectionDesign.AISC360.Design
{
    /// <summary>
    /// Class to design a three branch joint, T, Y, X or K) for AISC.
    /// </summary>
    class ThreeBranchJointDesign
    {
        #region Fields

        /// <summary>
        /// Parent designer of this truss connection design.
        /// </summary>
        private readonly ConnectionDesigner m_designer;

        /// <summary>
        /// Calculation code standard.
        /// </summary>
        private readonly DesignCodeAISC m_designCode;

        /// <summary>
        /// Design loads data.
        /// </summary>
        private readonly TrussDesignLoadsAISC m_loads;

        /// <summary>
        /// Data for branch1.
        /// </summary>
        private readonly TubularMemberDesignInfo m_branch1;

        /// <summary>
        /// Data for branch2.
        /// </summary>
        private readonly TubularMemberDesignInfo m_branch2;

        /// <summary>
        /// Data for branch3.
        /// </summary>
        private readonly TubularMemberDesignInfo m_branch3;

        /// <summary>
        /// Data for chord.
        /// </summary>
        private readonly TubularMemberDesignInfo m_chord;

        /// <summary>
        /// Data for weld material.
        /// </summary>
        private readonly TubularWeldDesignInfo m_weld;

        /// <summary>
        /// Order for branches placement.
        /// </summary>
        private readonly TrussBranchPlacementOrder m_order;

        /// <summary>
        /// Orientation for Branch1.
        /// </summary>
        private readonly BranchOrientation m_branch1Orientation;

        /// <summary>
        /// Orientation for Branch2.
        /// </summary>
        private readonly BranchOrientation m_branch2Orientation;

        /// <summary>
        /// Orientation for Branch3.
        /// </summary>
        private readonly BranchOrientation m_branch3Orientation;

        /// <summary>
        /// Name of branch1 member to identify it.
        /// </summary>
        private readonly string m_branch1Number;

        /// <summary>
        /// Name of branch2 member to identify it.
        /// </summary>
        private readonly string m_branch2Number;

        /// <summary>
        /// Name of branch3 member to identify it.
        /// </summary>
        private readonly string m_branch3Number;

        /// <summary>
        /// ChordConnectedFace for branch1.
        /// </summary>
        private readonly ChordConnectedFaceLocation m_chordConnectedFaceForBranch1;

        /// <summary>
        /// ChordConnectedFace for branch2.
        /// </summary>
        private readonly ChordConnectedFaceLocation m_chordConnectedFaceForBranch2;

        /// <summary>
        /// ChordConnectedFace for branch3.
        /// </summary>
        private readonly ChordConnectedFaceLocation m_chordConnectedFaceForBranch3;

        #region Loads

        /// <summary>
        /// Load case to design considering branches 1 and 2, when branches 1 and 2 act as normal K-gap.
        /// </summary>
        private TrussSingleBranchLoadsAISC m_branch1K1Loads;

        /// <summary>
        /// Load case to design considering branches 1 and 2, when branches 1 and 2 act as normal K-gap.
        /// </summary>
        private TrussSingleBranchLoadsAISC m_branch2K1Loads;

        /// <summary>
        /// Load case to design considering branches 1 and 3, when branches 1 and 3 act as normal K-gap.
        /// </summary>
        private TrussSingleBranchLoadsAISC m_branch3K1Loads;

        /// <summary>
        /// Load case to design considering branches 2 and 3, when branches 2 and 3 act as normal K-gap
        /// </summary>
        private TrussSingleBranchLoadsAISC m_branch2K2Loads;

        /// <summary>
        /// Load case to design considering branches 2 and 3, when branches 2 and 3 act as normal K-gap
        /// </summary>
        private TrussSingleBranchLoadsAISC m_branch3K2Loads;

        /// <summary>
        /// Load case to design third branch acting as T, Y or X.
        /// </summary>
        private TrussSingleBranchLoadsAISC m_branch3XLoads;

        /// <summary>
        /// Load case to design considering branches 1 and 2, when branches 1 and 2 act as K-overlapped.
        /// </summary>
        private KOverlappedJointLoadsAISC m_kOverlappedLoads12;

        /// <summary>
        /// Load case to design considering branches 1 and 3, when branches 1 and 3 act as K-overlapped.
        /// </summary>
        private KOverlappedJointLoadsAISC m_kOverlappedLoads13;

        /// <summary>
        /// Load case to design considering branches 2 and 3, when branches 2 and 3 act as K-overlapped.
        /// </summary>
        private KOverlappedJointLoadsAISC m_kOverlappedLoads23;

        #endregion

        #region Warnings

        /// <summary>
        /// Warning, when truss connection is not in equilibrium.
        /// </summary>
        private int? m_warningEquilibrium;

        /// <summary>
        /// List of warning messages when truss connection is not in equilibrium.
        /// </summary>
        private List<string> m_equilibriumNotes;

        #endregion

        #region Designers

        // K-gap branches 1 and 2.
        private TubularKGappedJointDesign m_designerK1Branches_1_2;
        private TubularKGappedJointDesign m_designerK1Branches_2_1;
        // K-gap branches 1 and 3.
        private TubularKGappedJointDesign m_designerK1Branches_1_3;
        private TubularKGappedJointDesign m_designerK1Branches_3_1;

        // K-gap branches 2 and 3.
        private TubularKGappedJointDesign m_designerK2Branches_2_3;
        private TubularKGappedJointDesign m_designerK2Branches_3_2;

        // Overlapped branches 1 and 2.
        private TubularKOverlappedJointDesign m_designerKov1Branches_1_2;

        // Overlapped branches 1 and 3.
        private TubularKOverlappedJointDesign m_designerKov2Branches_1_3;

        // Overlapped branches 2 and 3.
        private TubularKOverlappedJointDesign m_designerKov3Branches_2_3;

        // Branch3 acting as T/Y or X
        TubularYTXJointDesignAISC m_designerXBranch3;

        #endregion

        /// <summary>
        /// Store user input for eccentricity of the truss connection.
        /// </summary>
        double m_userEccentricity;

        #region Load validity flags

        // K-gap load valid for branch 1, acting with branch 2 or branch 3.
        private bool m_branch1K1loadValid;
        // K-gap load valid for branch 2, acting with branch 1.
        private bool m_branch2K1loadValid;
        // K-gap load valid for branch 3, acting with branch 1.
        private bool m_branch3K1loadValid;

        // K-gap load valid for branch 2, acting with branch 3.
        private bool m_branch2K2loadValid;
        // K-gap load valid for branch 3, acting with branch 2.
        private bool m_branch3K2loadValid;

        /// <summary>
        /// Load valid for branch 3als T/Y or X.
        /// </summary>
        private bool m_branch3XloadValid;

        /// <summary>
        /// K-overlapped load valid for branches 1 and 2. Markes branches 1_2.
        /// </summary>
        private bool m_kOverlappedLoadValid12;

        /// <summary>
        /// K-overlapped load valid for branches 1 and 3. Markes branches 1_3 and 3_1.
        /// </summary>
        private bool m_kOverlappedLoadValid13;

        /// <summary>
        /// K-overlapped load valid for branches 2 and 3. Markes branches 2_3.
        /// </summary>
        private bool m_kOverlappedLoadValid23;

        #endregion

        /// <summary>
        /// Fucntion delegate to calculates interaction ratio for identifiable weld of branch1 width all loads.
        /// </summary>
        private SimpleFunctionDelegate m_weldInteractionRatio1;

        /// <summary>
        /// Fucntion delegate to calculates interaction ratio for identifiable weld of branch2 width all loads.
        /// </summary>
        private SimpleFunctionDelegate m_weldInteractionRatio2;

        /// <summary>
        /// Fucntion delegate to calculates interaction ratio for identifiable weld of branch3 width all loads.
        /// </summary>
        private SimpleFunctionDelegate m_weldInteractionRatio3;

        #endregion

        #region Functions to define what branches are relevant in the connection

        /// <summary>
        /// Get first branch in angle order that provides results, according to geometry and loads.
        /// </summary>
        /// <returns></returns>
        private TubularMemberDesignInfo GetBranch1()
        {
            // Orientation D of branch 3 makes branch 3 the first branch in angle order; otherwise
            // branch 1 is.
            if (m_branch3Orientation == BranchOrientation.D)
            {
                return m_branch3;
            }
            else
            {
                return m_branch1;
            }
        }

        /// <summary>
        /// Get second branch in angle order that provides results, according to geometry and loads.
        /// </summary>
        /// <returns></returns>
        private TubularMemberDesignInfo GetBranch2()
        {
            // Orientation A of branch 1 makes branch 1 the second branch in angle order; otherwise
            // branch 3 is.
            if (m_branch1Orientation == BranchOrientation.A)
            {
                return m_branch1;
            }
            else
            {
                return m_branch3;
            }
        }

        /// <summary>
        /// Get third branch in angle order that provides results, according to geometry and loads.
        /// </summary>
        /// <returns></returns>
        private TubularMemberDesignInfo GetBranch3()
        {
            // The middle brace is always branch 2 in angle order, whatever the orientations.
            return m_branch2;
        }

        /// <summary>
        /// Get correct axial for first branch.
        /// </summary>
        /// <returns>Correct axial for first branch.</returns>
        private double GetBranch1Axial()
        {
            return LoadCalcs.BranchAxial(m_loads, m_branch1Orientation);
        }

        private double GetBranch1InPlaneMoment()
        {
            return LoadCalcs.BranchInPlaneMoment(m_loads, m_branch1Orientation);
        }

        /// <summary>
        /// Get correct axial for second branch.
        /// </summary>
        /// <returns>Correct axial for second branch.</returns>
        private double GetBranch2Axial()
        {
            return LoadCalcs.BranchAxial(m_loads, m_branch2Orientation);
        }

        private double GetBranch2InPlaneMoment()
        {
            return LoadCalcs.BranchInPlaneMoment(m_loads, m_branch2Orientation);
        }

        /// <summary>
        /// Get correct axial for third branch.
        /// </summary>
        /// <returns>Correct axial for third branch.</returns>
        private double GetBranch3Axial()
        {
            return LoadCalcs.BranchAxial(m_loads, m_branch3Orientation);
        }

        private double GetBranch3InPlaneMoment()
        {
            return LoadCalcs.BranchInPlaneMoment(m_loads, m_branch3Orientation);
        }

        /// <summary>
        /// Gets calculated chord moment.
        /// </summary>
        /// <returns> Calculated chord moment.</returns>
        private double GetChordMoment()
        {
            // Chord moment comes from both chord ends' axials and moments together with the chord
            // shape, area and elastic modulus, and is the same for all branch load assignments of
            // one combination.
            return LoadCalcs.ChordMoment(m_loads.ChordLeftAxial, m_loads.ChordRightAxial, m_loads.ChordLeftMoment,
                m_loads.ChordRightMoment, m_chord.Shape, m_chord.SectionArea, m_chord.ElasticSectionModulus);
        }

        /// <summary>
        /// Gets calculated overlap.
        /// </summary>
        /// <returns>Calculated overlap.</returns>
        private double GetCalculatedOverlap12()
        {
            // Overlap uses depths and slopes in angle order plus the user eccentricity; a zero
            // eccentricity is used when no K-joint data was given.
            return m_designCode.Rectangular_K_Overlap(GetBranch1().SectionDepth, GetBranch1().SlopeAngle,
                GetBranch2().SectionDepth, GetBranch2().SlopeAngle, m_userEccentricity, m_chord.SectionDepth);
        }

        /// <summary>
        /// Gets calculated overlap.
        /// </summary>
        /// <returns>Calculated overlap.</returns>
        private double GetCalculatedOverlap23()
        {
            return m_designCode.Rectangular_K_Overlap(GetBranch2().SectionDepth, GetBranch2().SlopeAngle,
                GetBranch3().SectionDepth, GetBranch3().SlopeAngle, m_userEccentricity, m_chord.SectionDepth);
        }

        /// <summary>
        /// Gets calculated overlap.
        /// </summary>
        /// <returns>Calculated overlap.</returns>
        private double GetCalculatedOverlap13()
        {
            return m_designCode.Rectangular_K_Overlap(GetBranch1().SectionDepth, GetBranch1().SlopeAngle,
                GetBranch3().SectionDepth, GetBranch3().SlopeAngle, m_userEccentricity, m_chord.SectionDepth);
        }

        /// <summary>
        /// Gets calculated adjacent branch configuration depending on overlap for specific configuration.
        /// </summary>
        /// <returns>Calculated adjacent branch configuration.</returns>
        private AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration(double overlap)
        {
            // An overlap below the length tolerance, including zero and any negative value, counts
            // as a gap, so tiny numerical overlaps do not switch the joint to overlapped design.
            if (overlap.IsLessThan(DesignCodeAISC.ToleranceForLengths()))
            {
                return AdjacentBranchConfiguration.Gapped;
            }
            return AdjacentBranchConfiguration.Overlapped;
        }

        /// <summary>
        /// Gets adjacent branch configuration depending on overlap.
        /// </summary>
        /// <returns>Adjacent branch configuration.</returns>
        private AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration12()
        {
            return GetCalculatedAdjacentConfiuration(GetCalculatedOverlap12());
        }

        /// <summary>
        /// Gets adjacent branch configuration depending on overlap.
        /// </summary>
        /// <returns>Adjacent branch configuration.</returns>
        private AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration23()
        {
            return GetCalculatedAdjacentConfiuration(GetCalculatedOverlap23());
        }

        /// <summary>
        /// Gets adjacent branch configuration depending on overlap.
        /// </summary>
        /// <returns>Adjacent branch configuration.</returns>
        private AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration13()
        {
            return GetCalculatedAdjacentConfiuration(GetCalculatedOverlap13());
        }

        #endregion

        #region Functions to calculate loads

        /// <summary>
        /// Gets branch results for a specific branch number. Will return null if branch does not exis for requested branch number.
        /// </summary>
        /// <param name="connectionResults">Connection results data.</param>
        /// <param name="branchNumber">Branch number to look for.</param>
        /// <returns>Branch result data.</returns>
        private BranchResults? GetBranchResults(IConnectionResult connectionResults, BranchNumber branchNumber)
        {
            foreach (var branchResult in connectionResults.BracesResults)
            {
                if (branchResult.BranchNumber == branchNumber)
                {
                    return branchResult;
                }
            }
            return null;
        }

        /// <summary>
        /// Calculates three branches joint load for each load combination calculating ratios for every case, and using bigger of every combination result.
        /// </summary>
        /// <param name="connectionResultList">List of results from classification of three branch joint, identifiable for each load combination. Given to be filled as a list of arrays of results of possible joint types.</param>
        /// <param name="warningEquilibrium">Warning identifier if any of the load combinations is not in equilibrium.</param>
        /// <param name="equilibriumNotes">Notes for warning, identifiable for each load combination.</param>
        private void CalculateBranchJointLoads(
            List<Tuple<string, IConnectionResult[]>> connectionResultList,
            out int? warningEquilibrium,
            out List<string> equilibriumNotes)
        {
            bool warningChecked = true;
            List<string> notes = new List<string>();

            // Each pass runs the body with the designer's load cursor placed on combination i, so
            // m_loads and LoadsCursor.CurrentID refer to that combination inside the lambda.
            for (int i = 0; i < m_designer.LoadsCursor.Count; ++i)
            {
                m_designer.ExecuteMethodAt(
                    () =>
                    {
                        //Prepare calculators
                        ClassifierThreeBranchesLoads classifierBranchJoints =
                            new ClassifierThreeBranchesLoads(LoadCalcs.InvertBranchComponentForLoadCalculation(m_branch3Orientation) ? m_branch1.SlopeAngle : m_branch3.SlopeAngle,
                            LoadCalcs.InvertBranchComponentForLoadCalculation(m_branch1Orientation) ? m_branch3.SlopeAngle : m_branch1.SlopeAngle);

                        //Calculate connection results
                        bool combinationChecked;
                        List<string> combinationNotes;
                        IConnectionResult[] connectionResults =
                        classifierBranchJoints.CalculateClassification(
                          m_loads.ChordLeftAxial,
                          m_loads.ChordRightAxial,
                          (LoadCalcs.InvertJointLoad(m_branch1Orientation, m_branch2Orientation, m_branch3Orientation) ? -1 : 1) * (m_loads.ChordLeftShear - m_loads.ChordRightShear),
                          (LoadCalcs.InvertJointLoad(m_branch1Orientation, m_branch2Orientation, m_branch3Orientation) ? -1 : 1) * (m_loads.ChordLeftMoment - m_loads.ChordRightMoment),
                          LoadCalcs.InvertJointLoad(m_branch1Orientation, m_branch2Orientation, m_branch3Orientation) ? -m_loads.JointLoadVert : m_loads.JointLoadVert,
                          m_loads.JointLoadHorz,

                          LoadCalcs.InvertedBranchLoadComponent(m_branch1Orientation,
                            GetBranch1Axial(), GetBranch3Axial()),
                          -LoadCalcs.InvertedBranchLoadComponent(m_branch1Orientation,
                            GetBranch1InPlaneMoment(), GetBranch3InPlaneMoment()),
                          LoadCalcs.InvertedBranchLoadComponent(m_branch3Orientation,
                            GetBranch3Axial(), GetBranch1Axial()),
                          LoadCalcs.InvertedBranchLoadComponent(m_branch3Orientation,
                            GetBranch3InPlaneMoment(), GetBranch1InPlaneMoment()),
                          GetBranch2Axial(),
                          GetBranch2InPlaneMoment(),

                          out combinationChecked,
                          out combinationNotes);

                        // Keep the warning and notes of every combination, not only the last one.
                        if (!combinationChecked)
                        {
                            warningChecked = false;
                        }
                        if (combinationNotes != null)
                        {
                            notes.AddRange(combinationNotes);
                        }

                        // One entry per combination is kept, labelled with that combination's
                        // description, for the classification report.
                        connectionResultList.Add(new Tuple<string, IConnectionResult[]>(m_loads.Description, connectionResults));

                        //Assign the loads to associate based on type
                        foreach (var connectionResult in connectionResults)
                        {
                            var branch1Results = GetBranchResults(connectionResult, BranchNumber.Branch1);
                            var branch2Results = GetBranchResults(connectionResult, BranchNumber.Branch2);
                            var branch3Results = GetBranchResults(connectionResult, BranchNumber.Branch3);

                            switch (connectionResult.ConnectionType)
                            {
                                case ConnectionType.K:

                                    //K-gap branches 1 and 2.
                                    if (HasBraces1And2(connectionResult))
                                    {
                                        // The gap/overlap decision depends only on geometry and
                                        // the user eccentricity, not on the load combination, so
                                        // every combination takes the same branch of this test for
                                        // a given pair.
                                        if (GetCalculatedAdjacentConfiuration12() == AdjacentBranchConfiguration.Gapped)
                                        {
                                            if (branch1Results != null)
                                            {
                                                m_branch1K1Loads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                                    LoadCalcs.ChordAxial(branch1Results.Value.ChordLeftAxial, branch1Results.Value.ChordRigthAxial, m_chord.Shape),
                                                    GetChordMoment(), branch1Results.Value.Axial, m_loads.LoadType);
                                                m_branch1K1loadValid = true;
                                            }
                                            if (branch2Results != null)
                                            {
                                                m_branch2K1Loads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, 
                                                    LoadCalcs.ChordAxial(branch2Results.Value.ChordLeftAxial, branch2Results.Value.ChordRigthAxial, m_chord.Shape),
                                                    GetChordMoment(), branch2Results.Value.Axial, m_loads.LoadType);
                                                m_branch2K1loadValid = true;
                                            }
                                        }
                                        else
                                        {
                                            // Overlapped loads need both branch axials together,
                                            // so assignment requires both results; a gap pair
                                            // instead assigns each branch on its own.
                                            if (branch1Results != null && branch2Results != null)
                                            {
                                                m_kOverlappedLoads12.Assign(m_designer.LoadsCursor.CurrentID,
                                                    m_loads.Description, 
                                                    LoadCalcs.ChordAxial(branch1Results.Value.ChordLeftAxial, branch1Results.Value.ChordRigthAxial, m_chord.Shape), 
                                                    GetChordMoment(), branch1Results.Value.Axial,
                                                    branch2Results.Value.Axial, m_loads.LoadType);
                                            }
                                            // The overlapped flag is set even when one of the two
                                            // branch results is missing, so the overlapped
                                            // designer is still built although no loads were
                                            // assigned for this combination.
                                            m_kOverlappedLoadValid12 = true;
                                        }

                                    }

                                    //K-gap branches 1 and 3.
                                    if (HasBraces1And3(connectionResult))
                                    {
                                        if (GetCalculatedAdjacentConfiuration13() == AdjacentBranchConfiguration.Gapped)
                                        {
                                            if (branch1Results != null)
                                            {
                                                // Branch 1 shares one load object for its gap checks
                                                // with branch 2 and with branch 3, so when both
                                                // pairs are gapped in one combination this
                                                // assignment writes over the one made for the 1-2
                                                // pair.
                                                m_branch1K1Loads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, 
                                                    LoadCalcs.ChordAxial(branch1Results.Value.ChordLeftAxial, branch1Results.Value.ChordRigthAxial, m_chord.Shape),
                                                    GetChordMoment(), branch1Results.Value.Axial, m_loads.LoadType);
                                                m_branch1K1loadValid = true;
                                            }
                                            if (branch3Results != null)
                                            {
                                                m_branch3K1Loads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, 
                                                    LoadCalcs.ChordAxial(branch3Results.Value.ChordLeftAxial, branch3Results.Value.ChordRigthAxial, m_chord.Shape),
                                                    GetChordMoment(), branch3Results.Value.Axial, m_loads.LoadType);
                                                m_branch3K1loadValid = true;
                                            }
                                        }
                                        else
                                        {
                                            if (branch1Results != null && branch3Results != null)
                                            {
                                                m_kOverlappedLoads13.Assign(m_designer.LoadsCursor.CurrentID,
                                                    m_loads.Description, 
                                                    LoadCalcs.ChordAxial(branch1Results.Value.ChordLeftAxial, branch1Results.Value.ChordRigthAxial, m_chord.Shape),
                                                    GetChordMoment(),
                                                    branch1Results.Value.Axial, 
                                                    branch3Results.Value.Axial, m_loads.LoadType);
                                            }
                                            m_kOverlappedLoadValid13 = true;
                                        }
                                    }

                                    //K-gap branches 2 and 3.
                                    if (HasBraces2And3(connectionResult))
                                    {
                                        if (GetCalculatedAdjacentConfiuration23() == AdjacentBranchConfiguration.Gapped)
                                        {
                                            if (branch2Results != null)
                                            {
                                                m_branch2K2Loads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, 
                                                    LoadCalcs.ChordAxial(branch2Results.Value.ChordLeftAxial, branch2Results.Value.ChordRigthAxial, m_chord.Shape), 
                                                    GetChordMoment(), branch2Results.Value.Axial, m_loads.LoadType);
                                                m_branch2K2loadValid = true;
                                            }
                                            if (branch3Results != null)
                                            {
                                                m_branch3K2Loads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, 
                                                    LoadCalcs.ChordAxial(branch3Results.Value.ChordLeftAxial, branch3Results.Value.ChordRigthAxial, m_chord.Shape),
                                                    GetChordMoment(), branch3Results.Value.Axial, m_loads.LoadType);
                                                m_branch3K2loadValid = true;
                                            }
                                        }
                                        else
                                        {
                                            if (branch2Results != null && branch3Results != null)
                                            {
                                                m_kOverlappedLoads23.Assign(m_designer.LoadsCursor.CurrentID,
                                                    m_loads.Description, 
                                                    LoadCalcs.ChordAxial(branch2Results.Value.ChordLeftAxial, branch2Results.Value.ChordRigthAxial, m_chord.Shape),
                                                    GetChordMoment(), 
                                                    branch2Results.Value.Axial, 
                                                    branch3Results.Value.Axial, m_loads.LoadType);
                                            }
                                            m_kOverlappedLoadValid23 = true;
                                        }
                                    }

                                    break;
                                // Only branch 3 is ever designed as a single T, Y or X branch; T
                                // results for other branches are ignored.
                                case ConnectionType.X:
                                    if (branch3Results != null)
                                    {
                                        m_branch3XLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                            LoadCalcs.ChordAxial(branch3Results.Value.ChordLeftAxial, branch3Results.Value.ChordRigthAxial, m_chord.Shape),
                                            GetChordMoment(), branch3Results.Value.Axial, m_loads.LoadType);
                                        m_branch3XloadValid = true;
                                    }
                                    break;
                            }
                        }

                    },
                    i);
            }

            if (warningChecked == false)
            {
                warningEquilibrium = ConnectionWarnings.JointLoadsAreNotInEquilibrium;
            }
            else
            {
                warningEquilibrium = null;
            }
            equilibriumNotes = notes;
        }

        /// <summary>
        /// Check if Braches 1 or 2 or 3 are present in joint result.
        /// </summary>
        /// <param name="connectionResult">Result of joint classification.</param>
        /// <param name="branchNumber">Branch Number to look for.</param>
        /// <returns>True, if branch exists in joint result, false if not.</returns>
        private bool HasBranch(IConnectionResult connectionResult, BranchNumber branchNumber)
        {
            foreach (var branchResult in connectionResult.BracesResults)
            {
                if (branchResult.BranchNumber == branchNumber)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Check if Braches 1 and 2 are present in joint result.
        /// </summary>
        /// <param name="connectionResult">Result of joint classification.</param>
        /// <returns> True, if branches 1 and 2 are present in joint result, false if not.</returns>
        private bool HasBraces1And2(IConnectionResult connectionResult)
        {
            return HasBranch(connectionResult, BranchNumber.Branch1) && HasBranch(connectionResult, BranchNumber.Branch2);
        }

        /// <summary>
        /// Check if Braches 1 and 3 are present in joint result.
        /// </summary>
        /// <param name="connectionResult">Result of joint classification.</param>
        /// <returns> True, if branches 1 and 3 are present in joint result, false if not.</returns>
        private bool HasBraces1And3(IConnectionResult connectionResult)
        {
            return HasBranch(connectionResult, BranchNumber.Branch1) && HasBranch(connectionResult, BranchNumber.Branch3);
        }

        /// <summary>
        /// Check if Braches 2 and 3 are present in joint result.
        /// </summary>
        /// <param name="connectionResult">Result of joint classification.</param>
        /// <returns> True, if branches 2 and 3 are present in joint result, false if not.</returns>
        private bool HasBraces2And3(IConnectionResult connectionResult)
        {
            return HasBranch(connectionResult, BranchNumber.Branch2) && HasBranch(connectionResult, BranchNumber.Branch3);
        }

        #endregion

        #region Functions to calculate geometric properties

        /// <summary>
        /// Gets effective width ratio for branches 1 and 2.
        /// </summary>
        /// <returns>Calculated effective width ratio for branches 1 and 2.</returns>
        private double GetEffectiveWidthRatio12()
        {
            return m_designCode.Rectangular_Kgap_EffectiveWidthRatio(GetBranch2().SectionWidth, GetBranch2().SectionDepth, GetBranch1().SectionWidth, GetBranch1().SectionDepth, m_chord.SectionWidth);
        }

        /// <summary>
        /// Gets effective width ratio for branches 1 and 3.
        /// </summary>
        /// <returns>Calculated effective width ratio for branches 1 and 3.</returns>
        private double GetEffectiveWidthRatio13()
        {
            return m_designCode.Rectangular_Kgap_EffectiveWidthRatio(GetBranch3().SectionWidth, GetBranch3().SectionDepth, GetBranch1().SectionWidth, GetBranch1().SectionDepth, m_chord.SectionWidth);
        }

        /// <summary>
        /// Gets effective width ratio for branches 2 and 3.
        /// </summary>
        /// <returns>Calculated effective width ratio for branches 2 and 3.</returns>
        private double GetEffectiveWidthRatio23()
        {
            return m_designCode.Rectangular_Kgap_EffectiveWidthRatio(GetBranch2().SectionWidth, GetBranch2().SectionDepth, GetBranch3().SectionWidth, GetBranch3().SectionDepth, m_chord.SectionWidth);
        }

        #endregion

        #region Functions to report

        /// <summary>
        /// Report the summary of the classification and loads corresponding to the joint.
        /// </summary>
        /// <param name="connectionResultList">List of results from connection classification. Identifiable per each load combination</param>
        private void ReportConnectionResultList(List<Tuple<string, IConnectionResult[]>> connectionResultList)
        {
            ClassificationReport report = new ClassificationReport(m_designer);
            report.Report(connectionResultList);
        }

        /// <summary>
        /// Reports title and notes for warning when truss connection is not in equilibrium.
        /// </summary>
        /// <param name="notes">List of strings to report, referencing the reason why connection is not in equilibrium. This list is identifiable per each load combination.</param>
        private void ReportLoadsEquilibriumWarning(List<string> notes)
        {
            m_designer.ReportTitle(LanguageReport.EquilibriumNotes, ETitleType.SubTitle);
            m_designer.ReportText(LanguageReport.JointNotInEquilibrium);
            foreach (var note in notes)
            {
                m_designer.ReportText(note);
            }
            m_designer.ReportText(string.Empty);
        }

        /// <summary>
        /// Reports title and notes for warning when moments or chord shear are present in three branches joint.
        /// Loads in moments or chord share in three branches joints are not covered by AISC code, and can not be treated properly.
        /// </summary>
        private void ReportMomentsPresentInJointWarning()
        {
            m_designer.ReportTitle(LanguageReport.Warning, ETitleType.SubTitle);
            m_designer.ReportText(LanguageReport.MomentsPresentInJointAreNotSupported);
            m_designer.ReportText(string.Empty);
        }

        /// <summary>
        /// Reports calculated interaction  control ratio.
        /// </summary>
        /// <param name="branch1TrussRatio">Function delegate that gets branch 1 truss interaction capacity ratio.</param>
        /// <param name="branch2TrussRatio">Function delegate that gets branch 2 truss interaction capacity ratio.</param>
        /// <param name="branch3TrussRatio">Function delegate that gets branch 3 truss interaction capacity ratio.</param>
        /// <param name="branch1WeldRatio">Function delegate that gets branch 1 weld interaction capacity ratio.</param>
        /// <param name="branch2WeldRatio">Function delegate that gets branch 2 weld interaction capacity ratio.</param>
        /// <param name="branch3WeldRatio">Function delegate that gets branch 3 weld interaction capacity ratio.</param>
        private void ReportInteraction(
            SimpleFunctionDelegate branch1TrussRatio,
            SimpleFunctionDelegate branch2TrussRatio,
            SimpleFunctionDelegate branch3TrussRatio,
            SimpleFunctionDelegate branch1WeldRatio,
            SimpleFunctionDelegate branch2WeldRatio,
            SimpleFunctionDelegate branch3WeldRatio)
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.Interaction);
            try
            {
                ReportBranch1Interaction(branch1TrussRatio);
                // The weld delegate must be stored before its report call, since the report reads
                // the stored field rather than the argument.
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
                // ReportEnd runs even if a ratio throws, keeping the Begin/End section pairs
                // balanced.
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Reports calulated interaction capacity ratio for branch 1.
        /// </summary>
        /// <param name="ratio">Function delegate that gets interaction capacity ratio for branch 1.</param>
        /// <returns>What User sees as capacity calculated for interaction controlability on truss connection, related to branch 1.</returns>
        private RCapacity ReportBranch1Interaction(SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, ratio, CapacityDescriptors.HSSBranch1Interaction, SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.ConnectionBranch_Interaction1);
        }

        /// <summary>
        /// Reports calulated interaction capacity ratio for branch 2.
        /// </summary>
        /// <param name="ratio">Function delegate that gets interaction capacity ratio for branch 2.</param>
        /// <returns>What User sees as capacity calculated for interaction controlability on truss connection, related to branch 2.</returns>
        private RCapacity ReportBranch2Interaction(SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, ratio, CapacityDescriptors.HSSBranch2Interaction, SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.ConnectionBranch_Interaction2);
        }

        /// <summary>
        /// Reports calulated interaction capacity ratio for branch 3.
        /// </summary>
        /// <param name="ratio">Function delegate that gets interaction capacity ratio for branch 3.</param>
        /// <returns>What User sees as capacity calculated for interaction controlability on truss connection, related to branch 3.</returns>
        private RCapacity ReportBranch3Interaction(SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, ratio, CapacityDescriptors.HSSBranch3Interaction, SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.ConnectionBranch_Interaction3);
        }

        /// <summary>
        /// Gets truss interaction capacity ratio for branch 1.
        /// </summary>
        /// <returns>Calculated truss interaction capacity ratio for branch 1.</returns>
        private double GetBranch1InteractionRatio()
        {
            double kJointRatio = 0.0;
            double kJointRatioWithBranch3 = 0.0;
            double otherModeRatio = 0.0;
            double yTXJointRatio = 0.0;

            // The ratios against branch 2 and branch 3 are kept apart and added, since branch 1
            // takes part in both pairs.
            if (m_branch1K1loadValid && m_branch2K1loadValid)
            {
                kJointRatio = m_designerK1Branches_1_2.GetForceRatio();
            }
            if (m_branch1K1loadValid && m_branch3K1loadValid)
            {
                kJointRatioWithBranch3 = m_designerK1Branches_1_3.GetForceRatio();
            }
            if (m_kOverlappedLoadValid12)
            {
                kJointRatio = m_designerKov1Branches_1_2.GetOverlappedForceRatio();
            }
            if (m_kOverlappedLoadValid13)
            {
                kJointRatioWithBranch3 = m_designerKov2Branches_1_3.GetOverlappedForceRatio();
            }

            // Branch 1 never gets a T/Y/X ratio, so both the other-mode and T/Y/X arguments stay
            // zero here.
            return m_designCode.TrussModePartialRatio(otherModeRatio, yTXJointRatio, kJointRatio + kJointRatioWithBranch3);
        }

        /// <summary>
        /// Gets truss interaction capacity ratio for branch 2.
        /// </summary>
        /// <returns>Calculated truss interaction capacity ratio for branch 2.</returns>
        private double GetBranch2InteractionRatio()
        {
            double kJointRatioWithBranch1 = 0.0;
            double kJointRatioWithBranch3 = 0.0;
            double otherModeRatio = 0.0;
            double yTXJointRatio = 0.0;

            if (m_branch1K1loadValid && m_branch2K1loadValid)
            {
                kJointRatioWithBranch1 = m_designerK1Branches_2_1.GetForceRatio();
            }
            if (m_kOverlappedLoadValid12)
            {
                // The overlapped 1-2 designer has branch 1 as the overlapped member, so branch 2
                // takes the overlapping ratio.
                kJointRatioWithBranch1 = m_designerKov1Branches_1_2.GetOverlappingForceRatio();
            }
            if (m_branch2K2loadValid && m_branch3K2loadValid)
            {
                kJointRatioWithBranch3 = m_designerK2Branches_2_3.GetForceRatio();
            }
            if (m_kOverlappedLoadValid23)
            {
                // In the 2-3 overlap branch 2 takes the overlapped ratio, and branch 3 takes the
                // overlapping one below.
                kJointRatioWithBranch3 = m_designerKov3Branches_2_3.GetOverlappedForceRatio();
            }

            // The ratios against branch 1 and branch 3 are added, since branch 2 takes part in
            // both pairs; for example 0.45 and 0.30 give 0.75.
            return m_designCode.TrussModePartialRatio(otherModeRatio, yTXJointRatio, kJointRatioWithBranch1 + kJointRatioWithBranch3);
        }

        /// <summary>
        /// Gets truss interaction capacity ratio for branch 3.
        /// </summary>
        /// <returns>Calculated truss interaction capacity ratio for branch 3.</returns>
        private double GetBranch3InteractionRatio()
        {
            double kJointRatioWithBranch1 = 0.0;
            double kJointRatioWithBranch2 = 0.0;
            double otherModeRatio = 0.0;
            double yTXJointRatio = 0.0;

            if (m_branch1K1loadValid && m_branch3K1loadValid)
            {
                kJointRatioWithBranch1 = m_designerK1Branches_3_1.GetForceRatio();
            }
            if (m_kOverlappedLoadValid13)
            {
                kJointRatioWithBranch1 = m_designerKov2Branches_1_3.GetOverlappingForceRatio();
            }
            if (m_branch2K2loadValid && m_branch3K2loadValid)
            {
                kJointRatioWithBranch2 = m_designerK2Branches_3_2.GetForceRatio();
            }
            if (m_kOverlappedLoadValid23)
            {
                kJointRatioWithBranch2 = m_designerKov3Branches_2_3.GetOverlappingForceRatio();
            }
            if (m_branch3XloadValid)
            {
                yTXJointRatio = m_designerXBranch3.GetForceRatio();
            }

            // Branch 3 combines its summed K ratios with its own T/Y/X ratio, for example K 0.40
            // and T/Y/X 0.50.
            return m_designCode.TrussModePartialRatio(otherModeRatio, yTXJointRatio, kJointRatioWithBranch1 + kJointRatioWithBranch2);
        }

        /// <summary>
        /// Gets max value for interaction controlability. Always 1.00.
        /// </summary>
        /// <returns>Max value for interaction controlability. Always 1.00.</returns>
        private double? GetInteractionMaxValue()
        {
            // Interaction and weld ratios are reported against a limit of 1.0.
            return 1.0;
        }

        /// <summary>
        /// Gets Total weldratio as sum of individual weld ratios for each specific closed flux weld related to branch 1.
        /// </summary>
        /// <returns> Calculated total ratio for welds related to branch 1.</returns>
        private double GetTotalWeldRatioBranch1()
        {
            double totalRatio = 0.0;

            if (m_branch1K1loadValid && m_branch2K1loadValid)
            {
                // Weld ratios are summed over every case the branch takes part in, so a branch in
                // two pairs can exceed the ratio of either pair alone; for example 0.35 and 0.40
                // give 0.75.
                totalRatio += m_designerK1Branches_1_2.GetWeldForceRatio();
            }
            if (m_branch1K1loadValid && m_branch3K1loadValid)
            {
                totalRatio += m_designerK1Branches_1_3.GetWeldForceRatio();
            }
            if (m_kOverlappedLoadValid12)
            {
                // For an overlapped pair the larger of the overlapped and overlapping weld ratios
                // is charged to each branch of the pair.
                totalRatio += Math.Max(m_designerKov1Branches_1_2.GetWeldOverlappedForceRatio(), m_designerKov1Branches_1_2.GetWeldOverlappingForceRatio());
            }
            if (m_kOverlappedLoadValid13)
            {
                totalRatio += Math.Max(m_designerKov2Branches_1_3.GetWeldOverlappedForceRatio(), m_designerKov2Branches_1_3.GetWeldOverlappingForceRatio());
            }

            return totalRatio;
        }

        /// <summary>
        /// Gets Total weldratio as sum of individual weld ratios for each specific closed flux weld related to branch 2.
        /// </summary>
        /// <returns> Calculated total ratio for welds related to branch 2.</returns>
        private double GetTotalWeldRatioBranch2()
        {
            double totalRatio = 0.0;

            if (m_branch1K1loadValid && m_branch2K1loadValid)
            {
                totalRatio += m_designerK1Branches_2_1.GetWeldForceRatio();
            }
            if (m_branch2K2loadValid && m_branch3K2loadValid)
            {
                totalRatio += m_designerK2Branches_2_3.GetWeldForceRatio();
            }
            if (m_kOverlappedLoadValid12)
            {
                totalRatio += Math.Max(m_designerKov1Branches_1_2.GetWeldOverlappedForceRatio(), m_designerKov1Branches_1_2.GetWeldOverlappingForceRatio());
            }
            if (m_kOverlappedLoadValid23)
            {
                totalRatio += Math.Max(m_designerKov3Branches_2_3.GetWeldOverlappedForceRatio(), m_designerKov3Branches_2_3.GetWeldOverlappingForceRatio());
            }

            return totalRatio;
        }

        /// <summary>
        /// Gets Total weldratio as sum of individual weld ratios for each specific closed flux weld related to branch 3.
        /// </summary>
        /// <returns> Calculated total ratio for welds related to branch 3.</returns>
        private double GetTotalWeldRatioBranch3()
        {
            double totalRatio = 0.0;

            if (m_branch3XloadValid)
            {
                totalRatio += m_designerXBranch3.GetWeldForceRatio();
            }
            if (m_branch1K1loadValid && m_branch3K1loadValid)
            {
                totalRatio += m_designerK1Branches_3_1.GetWeldForceRatio();
            }
            if (m_branch2K2loadValid && m_branch3K2loadValid)
            {
                totalRatio += m_designerK2Branches_3_2.GetWeldForceRatio();
            }
            if (m_kOverlappedLoadValid13)
            {
                totalRatio += Math.Max(m_designerKov2Branches_1_3.GetWeldOverlappedForceRatio(), m_designerKov2Branches_1_3.GetWeldOverlappingForceRatio());
            }
            if (m_kOverlappedLoadValid23)
            {
                totalRatio += Math.Max(m_designerKov3Branches_2_3.GetWeldOverlappedForceRatio(), m_designerKov3Branches_2_3.GetWeldOverlappingForceRatio());
            }

            return totalRatio;
        }

        /// <summary>
        /// Reports calulated overall interaction weld capacity ratio for branch 1
        /// </summary>
        /// <returns>What User sees as weld capacity calculated for truss connection, related to branch 1.</returns>
        private RCapacity ReportBranch1TotalWeldInteraction()
        {
            // The equation index for the branch weld totals is given as a raw number rather than
            // an EquationIndex member.
            return m_designer.ReportCapacity(GetInteractionMaxValue, m_weldInteractionRatio1, 39, SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.ConnectionBranch_Interaction5);
        }

        /// <summary>
        /// Reports calulated overall interaction weld capacity ratio for branch 2
        /// </summary>
        /// <returns>What User sees as weld capacity calculated for truss connection, related to branch 2.</returns>
        private RCapacity ReportBranch2TotalWeldInteraction()
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, m_weldInteractionRatio2, 40, SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.ConnectionBranch_Interaction6);
        }

        /// <summary>
        /// Reports calulated overall interaction weld capacity ratio for branch 3
        /// </summary>
        /// <returns>What User sees as weld capacity calculated for truss connection, related to branch 3.</returns>
        private RCapacity ReportBranch3TotalWeldInteraction()
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, m_weldInteractionRatio3, 41, SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.ConnectionBranch_Interaction7);
        }

        #endregion

        /// <summary>
        /// Initializes every branch joint designer with corresponding geometry and loads data.
        /// </summary>
        private void InitializeDesigners()
        {
            /////Branches acting as K gap.
            if (m_branch1K1loadValid && m_branch2K1loadValid)
            {
                m_designerK1Branches_1_2 = new TubularKGappedJointDesign(
                    m_designer, m_designCode, m_branch1K1Loads, m_chord, GetBranch1(), m_weld, -GetCalculatedOverlap12(), GetEffectiveWidthRatio12(),
                    SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.K1ConnectionBranch1, m_branch1Number, m_chordConnectedFaceForBranch1);

                // Both branches of a gapped pair get their own designer with the same gap and
                // width ratio, so each branch is checked against its own loads and equation.
                m_designerK1Branches_2_1 = new TubularKGappedJointDesign(
                    m_designer, m_designCode, m_branch2K1Loads, m_chord, GetBranch2(), m_weld, -GetCalculatedOverlap12(), GetEffectiveWidthRatio12(),
                    SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.K1ConnectionBranch2, m_branch2Number, m_chordConnectedFaceForBranch2);
            }

            if (m_branch1K1loadValid && m_branch3K1loadValid)
            {
                m_designerK1Branches_1_3 = new TubularKGappedJointDesign(
                    m_designer, m_designCode, m_branch1K1Loads, m_chord, GetBranch1(), m_weld, -GetCalculatedOverlap13(), GetEffectiveWidthRatio13(),
                    SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.K2ConnectionBranch1, m_branch1Number, m_chordConnectedFaceForBranch1);

                m_designerK1Branches_3_1 = new TubularKGappedJointDesign(
                    m_designer, m_designCode, m_branch3K1Loads, m_chord, GetBranch3(), m_weld, -GetCalculatedOverlap13(), GetEffectiveWidthRatio13(),
                    SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.K2ConnectionBranch3, m_branch3Number, m_chordConnectedFaceForBranch3);
            }

            if (m_branch2K2loadValid && m_branch3K2loadValid)
            {
                m_designerK2Branches_2_3 = new TubularKGappedJointDesign(
                    m_designer, m_designCode, m_branch2K2Loads, m_chord, GetBranch2(), m_weld, -GetCalculatedOverlap23(), GetEffectiveWidthRatio23(),
                    SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.K3ConnectionBranch2, m_branch2Number, m_chordConnectedFaceForBranch2);

                m_designerK2Branches_3_2 = new TubularKGappedJointDesign(
                    m_designer, m_designCode, m_branch3K2Loads, m_chord, GetBranch3(), m_weld, -GetCalculatedOverlap23(), GetEffectiveWidthRatio23(),
                    SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.K3ConnectionBranch3, m_branch3Number, m_chordConnectedFaceForBranch3);
            }

            //Branches acting as K overlapped.
            if (m_kOverlappedLoadValid12)
            {
                m_designerKov1Branches_1_2 = new TubularKOverlappedJointDesign
                    (m_designer, m_designCode, m_kOverlappedLoads12, m_chord, GetBranch1(), GetBranch2(), m_weld,
                    GetCalculatedOverlap12(), SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.KOverlappedConnectionBranch1_2, m_branch1Number, m_branch2Number, m_chordConnectedFaceForBranch1, m_chordConnectedFaceForBranch2);
            }

            if (m_kOverlappedLoadValid13)
            {
                //Assuming that order is 1-3 for order B.
                m_designerKov2Branches_1_3 = new TubularKOverlappedJointDesign
                    (m_designer, m_designCode, m_kOverlappedLoads13, m_chord,
                    m_order == TrussBranchPlacementOrder.ABC ? GetBranch3() : GetBranch1(),
                    m_order == TrussBranchPlacementOrder.ABC ? GetBranch1() : GetBranch3(),
                    m_weld, GetCalculatedOverlap13(), SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.KOverlappedConnectionBranch1_3, m_branch1Number, m_branch3Number,
                    m_chordConnectedFaceForBranch1, m_chordConnectedFaceForBranch3);
            }
            if (m_kOverlappedLoadValid23)
            {
                //Assuming that order is 3-2 for order B.
                m_designerKov3Branches_2_3 = new TubularKOverlappedJointDesign
                    (m_designer, m_designCode, m_kOverlappedLoads23, m_chord,
                    m_order == TrussBranchPlacementOrder.ABC ? GetBranch3() : GetBranch2(),
                    m_order == TrussBranchPlacementOrder.ABC ? GetBranch2() : GetBranch3(),
                    m_weld, GetCalculatedOverlap23(), SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.KOverlappedConnectionBranch2_3, m_branch2Number, m_branch3Number,
                    m_chordConnectedFaceForBranch2, m_chordConnectedFaceForBranch3);
            }

            //Branches acting as T, Y or X
            if (m_branch3XloadValid)
            {
                m_designerXBranch3 = new TubularYTXJointDesignAISC(m_designer, m_designCode, m_branch3XLoads,
                    true, false, m_chord, GetBranch3(), m_weld, SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.XConnectionBranch3, m_branch3Number, m_chordConnectedFaceForBranch3);
            }
        }

        /// <summary>
        /// Gets current calculated weld size for weld design.
        /// </summary>
        /// <returns></returns>
        private double GetWeldSize()
        {
            // All designers share one weld size, set together by SetWeldSize, so the first
            // existing designer is enough to read it; the checks run in a fixed order of gap
            // pairs, overlapped pairs, then T/Y/X.
            if (m_branch1K1loadValid && m_branch2K1loadValid)
            {
                return m_designerK1Branches_1_2.WeldSize;
            }
            if (m_branch1K1loadValid && m_branch3K1loadValid)
            {
                return m_designerK1Branches_1_3.WeldSize;
            }
            if (m_branch2K2loadValid && m_branch3K2loadValid)
            {
                return m_designerK2Branches_2_3.WeldSize;
            }
            if (m_kOverlappedLoadValid12)
            {
                return m_designerKov1Branches_1_2.WeldSize;
            }
            if (m_kOverlappedLoadValid13)
            {
                return m_designerKov2Branches_1_3.WeldSize;
            }
            if (m_kOverlappedLoadValid23)
            {
                return m_designerKov3Branches_2_3.WeldSize;
            }
            if (m_branch3XloadValid)
            {
                return m_designerXBranch3.WeldSize;
            }
            // With no designer built, the weld size falls back to the minimum fillet size for the
            // chord thickness.
            return DesignCodeAISC.WeldDToWeldSize(m_designCode.MinimumDofFilletWelds(m_chord.Thickness));
        }

        /// <summary>
        /// Sets value for weld size in each corresponding designer.
        /// </summary>
        /// <param name="value">Weld size to be set.</param>
        private void SetWeldSize(double value)
        {
            // Both designers of a gapped pair are always created together, so setting the size on
            // both keeps their weld checks consistent.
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

        /// <summary>
        /// Check if moments or chord shear are present along the joint.
        /// </summary>
        /// <returns>True, if moments or chord shear are present along the joint, false if not.</returns>
        private bool MomentsPresentInJoint()
        {
            bool hasMoments = false;
            // Stops at the first combination that has moments in any branch; hasMoments keeps the
            // value from the last evaluated combination.
            m_designer.ExecuteUntilTrueMethod(() =>
            {
                bool momentsPresentInBranch1 = LoadCalcs.HasMoments(m_loads, m_branch1Orientation);
                bool momentsPresentInBranch2 = LoadCalcs.HasMoments(m_loads, m_branch2Orientation);
                bool momentsPresentInBranch3 = LoadCalcs.HasMoments(m_loads, m_branch3Orientation);

                hasMoments = momentsPresentInBranch1 || momentsPresentInBranch2 || momentsPresentInBranch3;
                return hasMoments;
            });

            return hasMoments;
        }

        /// <summary>
        /// Returns warning identifier if moments are present in three branches join.
        /// </summary>
        /// <returns>If moments are present in three branches join, returns warning identifier as integer value.</returns>
        private int? CheckMomentsPresentInThreeBranchJoint()
        {
            // Runs the full scan over combinations again, independently of any earlier call.
            if (MomentsPresentInJoint())
            {
                return ConnectionWarnings.MomentsPresentInJointWillNotBeConsidered;
            }
            return null;
        }

        #region Contructors

        List<Tuple<string, IConnectionResult[]>> m_connectionResultList = new List<Tuple<string, IConnectionResult[]>>();

        /// <summary>
        /// Constructor. Initializes an instance of the ThreeBranchJointDesign class.
        /// </summary>
        /// <param name="designer">Parent designer of this truss connection design.</param>
        /// <param name="designCode">Calculation code standard.</param>
        /// <param name="loads">Design loads data.</param>
        /// <param name="chord">Data for chord.</param>
        /// <param name="branch1">Data for branch1.</param>
        /// <param name="branch2">Data for branch2.</param>
        /// <param name="branch3">Data for branch3.</param>
        /// <param name="branch1Orientation">Orientation for Branch1.</param>
        /// <param name="branch2Orientation">Orientation for Branch2.</param>
        /// <param name="branch3Orientation">Orientation for Branch3.</param>
        /// <param name="weld">Data for branch to chord welds.</param>
        /// <param name="KJointAdditionalParameters">Additional parameters, when K type joint</param>
        /// <param name="order">Order for branches placement.</param>
        /// <param name="branch1Number">Name of branch1 member to identify it.</param>
        /// <param name="branch2Number">Name of branch2 member to identify it.</param>
        /// <param name="branch3Number">Name of branch3 member to identify it.</param>
        /// <param name="chordConnectedFaceForBranch1">ChordConnectedFace for branch1.</param>
        /// <param name="chordConnectedFaceForBranch2">ChordConnectedFace for branch2.</param>
        /// <param name="chordConnectedFaceForBranch3">ChordConnectedFace for branch3.</param>
        public ThreeBranchJointDesign(
            ConnectionDesigner designer, DesignCodeAISC designCode, TrussDesignLoadsAISC loads,
            TubularMemberDesignInfo chord, TubularMemberDesignInfo branch1, TubularMemberDesignInfo branch2, TubularMemberDesignInfo branch3,
            BranchOrientation branch1Orientation, BranchOrientation branch2Orientation, BranchOrientation branch3Orientation,
            TubularWeldDesignInfo weld, KJointData KJointAdditionalParameters,
            TrussBranchPlacementOrder order, string branch1Number, string branch2Number, string branch3Number, ChordConnectedFaceLocation chordConnectedFaceForBranch1, ChordConnectedFaceLocation chordConnectedFaceForBranch2, ChordConnectedFaceLocation chordConnectedFaceForBranch3
        )
        {
            //Initialize fields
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

            m_chordConnectedFaceForBranch1 = chordConnectedFaceForBranch1;
            m_chordConnectedFaceForBranch2 = chordConnectedFaceForBranch2;
            m_chordConnectedFaceForBranch3 = chordConnectedFaceForBranch3;

            m_branch1K1Loads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch2K1Loads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch3K1Loads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);

            m_branch2K2Loads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch3K2Loads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch3XLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);

            m_kOverlappedLoads12 = new KOverlappedJointLoadsAISC(m_designer.LoadsCursor);
            m_kOverlappedLoads13 = new KOverlappedJointLoadsAISC(m_designer.LoadsCursor);
            m_kOverlappedLoads23 = new KOverlappedJointLoadsAISC(m_designer.LoadsCursor);

            if (KJointAdditionalParameters != null)
            {
                m_userEccentricity = KJointAdditionalParameters.UserEccentricity;
            }

            // Classification must run before InitializeDesigners, because the validity flags it
            // sets decide which designers are built; a designer whose flags stay false is never
            // created and stays null, so every later use of it is guarded by the same flag test.
            CalculateBranchJointLoads(m_connectionResultList, out m_warningEquilibrium, out m_equilibriumNotes);

            // Designers read the load objects filled by CalculateBranchJointLoads, so this call
            // must come after it.
            InitializeDesigners();
        }

        #endregion

        #region Public functions

        /// <summary>
        /// Report the data of the design.
        /// </summary>
        public void Report()
        {
            ReportConnectionResultList(m_connectionResultList);
            if (m_warningEquilibrium != null)
            {
                m_designer.AddWarningAsNote(m_warningEquilibrium);

                ReportLoadsEquilibriumWarning(m_equilibriumNotes);
            }

            // The moment warning is reported but does not stop the design; moments are still
            // passed to the classifier.
            if (MomentsPresentInJoint())
            {
                m_designer.AddWarning(this, CheckMomentsPresentInThreeBranchJoint(), WarningTypes.Design);

                ReportMomentsPresentInJointWarning();
            }

            // Designers are reported in the same fixed order as they were built, and only those
            // whose flags show they exist.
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

            // Interaction is reported after the individual joint checks so the stored weld
            // delegates are set for the summary reports.
            ReportInteraction(GetBranch1InteractionRatio, GetBranch2InteractionRatio, GetBranch3InteractionRatio,
                GetTotalWeldRatioBranch1, GetTotalWeldRatioBranch2, GetTotalWeldRatioBranch3); 

            m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);

            EquationNomenclature nomenclature = new EquationNomenclature();

            m_designer.ReportEquationNomenclature(nomenclature);
            m_designer.ReportOtherReferences(LanguageReport.OtherReferences, nomenclature);
        }

        /// <summary>
        /// Fills the capacities used for welds optimization.
        /// </summary>
        ///
        /// <param name="procedures">The place to store the reports.</param>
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

        /// <summary>
        /// Gets interaction ratio of the design.
        /// </summary>
        /// <param name="procedures">The place to store the reports.</param>
        public void FillWeldCapacitiesInteraction(CapacityInfo procedures)
        {
            // ReportInteraction stores the weld ratio delegates that the capacity callbacks below
            // rely on, so it must run first.
            ReportInteraction(GetBranch1InteractionRatio, GetBranch2InteractionRatio, GetBranch3InteractionRatio,
                GetTotalWeldRatioBranch1, GetTotalWeldRatioBranch2, GetTotalWeldRatioBranch3);

            // Weld capacities are added as callbacks, so they are evaluated later against the weld
            // size current at that moment.
            procedures.AddCapacity(ReportBranch1TotalWeldInteraction);
            procedures.AddCapacity(ReportBranch2TotalWeldInteraction);
            procedures.AddCapacity(ReportBranch3TotalWeldInteraction);
        }

        /// <summary>
        /// Gets or sets the weld size.
        /// </summary>
        /// 
        /// <returns>The weld size.</returns>
        public double WeldSize
        {
            get
            {
                // Reading and writing the weld size both depend on the validity flags set during
                // construction.
                return GetWeldSize();
            }
            set
            {
                SetWeldSize(value);
            }
        }

        #endregion
    }
}
