/*
 * Designs a tubular truss joint where two branches meet one chord. For each load case, a
 * classifier splits the loads into Y, K (gapped or overlapped) and X parts per branch, and each
 * part goes to its own sub-designer. The constructor does all of this classification, then builds
 * only the sub-designers whose load-valid flag was set or whose branch load container holds a
 * nonzero moment; later calls rely on those flags to know which designer fields are set.
 * AssignReinforcementInfo must come before Report for the plate data to reach the K-gapped and X
 * designers. Report writes the classification, equilibrium notes, each active sub-design, geometry
 * checks and the combined interaction ratios. WeldSize reads from the first active designer and
 * writes to all of them.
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
using System.Collections.Generic;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.TrussConnectionLoadsClassification;
using General.Core;
using SteelFrameConnectionElements.Loads;

namespace AISCTrussConnectionDesign.AISC360.Design
{
    /// <summary>
    /// Everything except the reinforcement data and the two weld-ratio delegates is filled during
    /// construction; after that the object is used through Report, the two Fill methods and the
    /// WeldSize property.
    /// </summary>
    class TwoBranchJointDesign
    {
        //Input Data
        private readonly ConnectionDesigner m_designer;

        /// <summary>
        /// Code object that supplies every formula and limit used below; the same instance is
        /// handed to each sub-designer so all checks use one set of rules.
        /// </summary>
        private readonly DesignCodeAISC m_designCode;
        /// <summary>
        /// Read inside the designer's per-load-case delegates, so chord forces, joint loads, branch
        /// forces and the description reflect whichever case the cursor is on at the time of the
        /// read.
        /// </summary>
        private readonly TrussDesignLoadsAISC m_loads;

        /// <summary>
        /// Geometry of the two branches and the chord; the chord's depth, width and thickness feed
        /// the K geometry limits and the fallback weld size.
        /// </summary>
        private readonly TubularMemberDesignInfo m_branch1;
        private readonly TubularMemberDesignInfo m_branch2;
        private readonly TubularMemberDesignInfo m_chord;
        /// <summary>
        /// Weld data shared by every sub-designer; its Fexx and Type are also read directly for the
        /// round-branch bending weld check.
        /// </summary>
        private readonly TubularWeldDesignInfo m_weld;
        /// <summary>
        /// Orientations decide the sign inversions in the load classification, whether the branches
        /// count as opposite, whether a projected gap exists, and which branch is overlapping in a
        /// K-overlapped joint.
        /// </summary>
        private readonly BranchOrientation m_branch1Orientation;
        private readonly BranchOrientation m_branch2Orientation;
        /// <summary>
        /// Branch labels passed unchanged to the sub-designers.
        /// </summary>
        private readonly string m_branch1Number;
        private readonly string m_branch2Number;

        /// <summary>
        /// Chord face each branch lands on, forwarded unchanged to the sub-designers of that
        /// branch.
        /// </summary>
        private readonly ChordConnectedFaceLocation m_chordConnectedFaceForBranch1;
        private readonly ChordConnectedFaceLocation m_chordConnectedFaceForBranch2;

        /// <summary>
        /// Only Gapped sends K loads to the two per-branch gapped designers; any other value routes
        /// them to the overlapped designer. It stays at the enum's default value when no K data is
        /// passed.
        /// </summary>
        private AdjacentBranchConfiguration m_kConfiguration;

        /// <summary>
        /// Gap and overlap stay 0 when no K data is passed; the gap feeds the eccentricity, gap
        /// ratio, gap size and plate length checks, the overlap feeds only the overlapped designer.
        /// </summary>
        private double m_gap;
        private double m_overlap;

        /// <summary>
        /// Set only by AssignReinforcementInfo; m_reinforcement is null until then, and every plate
        /// check or plate hand-off is guarded by m_reinforcedChord.
        /// </summary>
        private bool m_reinforcedChord;
        private TubularReinforcementPlateDesignInfo m_reinforcement;

        /// <summary>
        /// One load container per branch and joint type. Each container is filled case by case
        /// through Assign, keyed by the cursor's current ID, and only for the cases where the
        /// classifier produced that kind of load for that branch.
        /// </summary>
        private TrussSingleBranchLoadsAISC m_branch1YLoads;
        private TrussSingleBranchLoadsAISC m_branch2YLoads;
        private TrussSingleBranchLoadsAISC m_branch1KLoads;
        private TrussSingleBranchLoadsAISC m_branch2KLoads;
        private TrussSingleBranchLoadsAISC m_branch1XLoads;
        private TrussSingleBranchLoadsAISC m_branch2XLoads;
        /// <summary>
        /// Holds both branches' axial forces at once, already sorted into overlapping and
        /// overlapped roles.
        /// </summary>
        private KOverlappedJointLoadsAISC m_kOverlappedLoads;
        /// <summary>
        /// Filled in both the Y and the X paths, so one moment container per branch feeds both the
        /// YT and X moment designers of that branch.
        /// </summary>
        private YTXMomentJointLoadsAISC m_branch1MomentLoads;
        private YTXMomentJointLoadsAISC m_branch2MomentLoads;

        /// <summary>
        /// 1 when any load case failed the classifier's equilibrium check, otherwise null; Report
        /// only adds the warning and the notes when it is non-null.
        /// </summary>
        private int? m_warningEquilibrium;
        /// <summary>
        /// Notes from every load case, concatenated in case order.
        /// </summary>
        private List<string> m_listNotes;
        /// <summary>
        /// Receives the classifier's out value once per case, so it holds the value from the last
        /// load case processed; it is handed to both X designers in Report.
        /// </summary>
        private bool m_twoBranchSameSideCrossCompression;

        /// <summary>
        /// One entry per load case: the case description paired with every classified result for
        /// that case, later printed by ClassificationReport.
        /// </summary>
        private List<Tuple<string, IConnectionResult[]>> m_connectionResultList = new List<Tuple<string, IConnectionResult[]>>();

        // Internal designers
        private TubularYTXJointDesignAISC m_designerYTBranch1;
        /// <summary>
        /// Each designer is created in InitializeDesigners only when its valid flag is set, or, for
        /// the moment designers, when the branch carries a moment in some load case; otherwise the
        /// field stays null.
        /// </summary>
        private TubularYTXJointDesignAISC m_designerYTBranch2;
        private TubularYTXJointMomentDesignAISC m_designerMomentYTBranch1;
        private TubularYTXJointMomentDesignAISC m_designerMomentYTBranch2;
        private TubularYTXJointDesignAISC m_designerXBranch1;
        private TubularYTXJointMomentDesignAISC m_designerMomentX1;
        private TubularYTXJointDesignAISC m_designerXBranch2;
        private TubularYTXJointMomentDesignAISC m_designerMomentX2;
        private TubularKGappedJointDesign m_designerKBranch1;
        private TubularKGappedJointDesign m_designerKBranch2;
        private TubularKOverlappedJointDesign m_designerKoverlapped;

        /// <summary>
        /// Set to true during classification once any load case yields that kind of load; never
        /// reset, so a true flag means at least one case, and each one guards use of the matching
        /// designer field.
        /// </summary>
        private bool m_branch1YloadValid;
        private bool m_branch2YloadValid;
        private bool m_branch1KloadValid;
        private bool m_branch2KloadValid;
        private bool m_branch1XloadValid;
        private bool m_branch2XloadValid;
        private bool m_kOverlappedLoadValid;

        /// <summary>
        /// Assigned in ReportInteraction just before the weld capacity is reported;
        /// ReportBranch1/2TotalWeldInteraction read these fields, so those methods only work after
        /// ReportInteraction has run.
        /// </summary>
        private SimpleFunctionDelegate m_weldInteractionRatio1;
        private SimpleFunctionDelegate m_weldInteractionRatio2;

        //Constructor
        public TwoBranchJointDesign(ConnectionDesigner designer, DesignCodeAISC designCode,
                                 TrussDesignLoadsAISC loads,
                                 TubularMemberDesignInfo chord, TubularMemberDesignInfo branch1,
                                 TubularMemberDesignInfo branch2, BranchOrientation branch1Orientation,
                                 BranchOrientation branch2Orientation, TubularWeldDesignInfo weld,
                                 KJointData KJointAdditionalParameters, string branch1Numbering, string branch2Numbering,
                                 ChordConnectedFaceLocation chordConnectedFaceForBranch1,
                                 ChordConnectedFaceLocation chordConnectedFaceForBranch2)
        {
            // Order matters here: the load containers must exist before classification writes into
            // them, and classification must finish before InitializeDesigners reads the valid
            // flags it sets.
            this.m_designer = designer;
            this.m_designCode = designCode;

            this.m_loads = loads;

            this.m_chord = chord;
            this.m_branch1 = branch1;
            this.m_branch2 = branch2;
            this.m_branch1Orientation = branch1Orientation;
            this.m_branch2Orientation = branch2Orientation;
            this.m_weld = weld;

            // Every container is bound to the same cursor, so a container's entries are tied to
            // the load-case IDs the classifier visits.
            this.m_branch1YLoads = new TrussSingleBranchLoadsAISC(this.m_designer.LoadsCursor);
            this.m_branch2YLoads = new TrussSingleBranchLoadsAISC(this.m_designer.LoadsCursor);

            this.m_branch1KLoads = new TrussSingleBranchLoadsAISC(this.m_designer.LoadsCursor);
            this.m_branch2KLoads = new TrussSingleBranchLoadsAISC(this.m_designer.LoadsCursor);

            this.m_branch1XLoads = new TrussSingleBranchLoadsAISC(this.m_designer.LoadsCursor);
            this.m_branch2XLoads = new TrussSingleBranchLoadsAISC(this.m_designer.LoadsCursor);

            this.m_kOverlappedLoads = new KOverlappedJointLoadsAISC(this.m_designer.LoadsCursor);

            this.m_branch1MomentLoads = new YTXMomentJointLoadsAISC(this.m_designer.LoadsCursor);
            this.m_branch2MomentLoads = new YTXMomentJointLoadsAISC(this.m_designer.LoadsCursor);

            this.m_branch1Number = branch1Numbering;
            this.m_branch2Number = branch2Numbering;

            this.m_chordConnectedFaceForBranch1 = chordConnectedFaceForBranch1;
            this.m_chordConnectedFaceForBranch2 = chordConnectedFaceForBranch2;

            // With no K data, gap and overlap remain 0 and the configuration keeps its default
            // value.
            if (KJointAdditionalParameters != null)
            {
                this.m_gap = KJointAdditionalParameters.Gap;
                this.m_overlap = KJointAdditionalParameters.Overlap;
                this.m_kConfiguration = KJointAdditionalParameters.KConfiguration;
            }

            // Runs after every input field is set, because the classification reads orientations,
            // slope angles, section shape and the K configuration.
            CalculateTwoBrachJointLoads(this.m_connectionResultList, out this.m_warningEquilibrium, out this.m_listNotes,
                                        out this.m_twoBranchSameSideCrossCompression);

            // Builds sub-designers from the flags and containers filled by the classification step
            // just above.
            InitializeDesigners();
        }

        /// <summary>
        /// Branch axial force for the current load case, taken by LoadCalcs from the joint loads
        /// according to the branch's orientation.
        /// </summary>
        private double GetBranch1Axial()
        {
            return LoadCalcs.BranchAxial(m_loads, m_branch1Orientation);
        }

        private double GetBranch2Axial()
        {
            return LoadCalcs.BranchAxial(m_loads, m_branch2Orientation);
        }

        /// <summary>
        /// In-plane and out-of-plane branch moments for the current load case, again resolved from
        /// the joint loads by orientation.
        /// </summary>
        private double GetBranchInPlaneMoment(BranchOrientation orientation)
        {
            return LoadCalcs.BranchInPlaneMoment(m_loads, orientation);
        }

        private double GetBranchOutOfPlaneMoment(BranchOrientation orientation)
        {
            return LoadCalcs.BranchOutOfPlaneMoment(m_loads, orientation);
        }

        /// <summary>
        /// Chord moment for the current load case from the left and right chord axial forces and
        /// moments plus the section's area and elastic modulus; the same value goes to both
        /// branches' load containers.
        /// </summary>
        private double GetChordMoment()
        {
            return LoadCalcs.ChordMoment(m_loads.ChordLeftAxial, m_loads.ChordRightAxial, m_loads.ChordLeftMoment,
                                         m_loads.ChordRightMoment, m_chord.Shape, m_chord.SectionArea, m_chord.ElasticSectionModulus);
        }

        /// <summary>
        /// Runs one delegate per load case through ExecuteMethodAt, classifies that case's loads
        /// into joint types, and stores each branch's share in the matching container while setting
        /// its valid flag. The equilibrium result, the notes and the cross-compression flag come
        /// out through the three out parameters.
        /// </summary>
        private void CalculateTwoBrachJointLoads(List<Tuple<string, IConnectionResult[]>> connectionResultList, out int? warningEquilibrium, out List<string> equilibriumNotes, out bool twoBranchCrossConnectionCondition)
        {
            // Starts true and is ANDed with each case's check, so a single failing case is enough
            // to raise the warning.
            bool warningChecked = true;
            List<string> notes = new List<string>();
            bool twoBranchCrossCondition = false;
            // With zero load cases nothing is classified: every valid flag stays false, the
            // warning stays null and the notes list stays empty.
            for (int i = 0; i < m_designer.LoadsCursor.Count; i++)
            {
                m_designer.ExecuteMethodAt(delegate
                {
                    // When a branch's components must be inverted, the other branch's slope angle
                    // is used for it, so the two angles stay paired with the swapped load
                    // components passed below.
                    double? angle1 = LoadCalcs.InvertBranchComponentForLoadCalculation(m_branch1Orientation) ? m_branch2.SlopeAngle : m_branch1.SlopeAngle;
                    double? angle2 = LoadCalcs.InvertBranchComponentForLoadCalculation(m_branch2Orientation) ? m_branch1.SlopeAngle : m_branch2.SlopeAngle;
                    bool caseChecked;
                    List<string> caseNotes;

                    // Chord shear and moment differences and the vertical joint load all flip sign
                    // together when InvertJointLoad holds; for example, left shear 10 and right
                    // shear 4 pass 6, or -6 if inverted. Branch 1's in-plane moment is always
                    // passed negated. Branch 2's values are taken as-is when the branches are
                    // opposite, otherwise through the same inversion helper. The last input is
                    // true only when branch 2 points Right.
                    IConnectionResult[] branchesResults = new ClassifierTwoBranchesLoads(angle1, angle2, AreBranchesOpposite()).
                                                          CalculateClassification(m_loads.ChordLeftAxial, m_loads.ChordRightAxial,
                                                          (LoadCalcs.InvertJointLoad(m_branch1Orientation, m_branch2Orientation) ? -1 : +1) * (m_loads.ChordLeftShear - m_loads.ChordRightShear),
                                                          (LoadCalcs.InvertJointLoad(m_branch1Orientation, m_branch2Orientation) ? -1 : +1) * (m_loads.ChordLeftMoment - m_loads.ChordRightMoment),
                                                          LoadCalcs.InvertJointLoad(m_branch1Orientation, m_branch2Orientation) ? -m_loads.JointLoadVert : m_loads.JointLoadVert,
                                                          m_loads.JointLoadHorz, LoadCalcs.InvertedBranchLoadComponent(m_branch1Orientation, GetBranch1Axial(), GetBranch2Axial()),
                                                          -LoadCalcs.InvertedBranchLoadComponent(m_branch1Orientation, GetBranchInPlaneMoment(m_branch1Orientation), GetBranchInPlaneMoment(m_branch2Orientation)),
                                                          AreBranchesOpposite() ? GetBranch2Axial() : LoadCalcs.InvertedBranchLoadComponent(m_branch2Orientation, GetBranch2Axial(), GetBranch1Axial()),
                                                          AreBranchesOpposite() ? GetBranchInPlaneMoment(m_branch2Orientation) : LoadCalcs.InvertedBranchLoadComponent(m_branch2Orientation, GetBranchInPlaneMoment(m_branch2Orientation), GetBranchInPlaneMoment(m_branch1Orientation)),
                                                          LoadCalcs.IsBranchVertical(LoadCalcs.InvertBranchComponentForLoadCalculation(m_branch1Orientation) ? m_branch2Orientation : m_branch1Orientation),
                                                          LoadCalcs.IsBranchVertical(LoadCalcs.InvertBranchComponentForLoadCalculation(m_branch2Orientation) ? m_branch1Orientation : m_branch2Orientation),
                                                          m_branch2Orientation == BranchOrientation.Right, out caseChecked, out caseNotes, out twoBranchCrossCondition);
                    // AND with the running value, so any failing case sticks for the whole run.
                    warningChecked = warningChecked && caseChecked;
                    // The classifier may return null notes for a case; only non-null lists are
                    // appended.
                    if (caseNotes != null)
                    {
                        notes.AddRange(caseNotes);
                    }

                    // One entry is added per case even when the classifier returns no results, so
                    // the report lists every load case.
                    connectionResultList.Add(new Tuple<string, IConnectionResult[]>(m_loads.Description, branchesResults));

                    // A single case can produce several results, for example a Y part and a K
                    // part; each result is routed by its connection type.
                    foreach (IConnectionResult classifiedResult in branchesResults)
                    {
                        // Null when the result has no entry for that branch, so each branch is
                        // handled independently below.
                        BranchResults? branchResults1 = GetBranchResults(classifiedResult, BranchNumber.Branch1);
                        BranchResults? branchResults2 = GetBranchResults(classifiedResult, BranchNumber.Branch2);

                        switch (classifiedResult.ConnectionType)
                        {
                            // The Y path stores an axial-only load and a full moment load for each
                            // present branch; only the axial store sets a flag, because moment
                            // presence is decided later by ConsiderMomentConnection.
                            case ConnectionType.Y:
                                if (branchResults1.HasValue)
                                {
                                    // Chord axial comes from the branch's own left and right chord
                                    // axial forces in the result, through ChordAxial with the
                                    // chord shape, while the chord moment comes from the overall
                                    // loads.
                                    m_branch1YLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                                        LoadCalcs.ChordAxial(branchResults1.Value.ChordLeftAxial,
                                                        branchResults1.Value.ChordRigthAxial, m_chord.Shape), this.GetChordMoment(),
                                                        branchResults1.Value.Axial, m_loads.LoadType);
                                    m_branch1YloadValid = true;
                                    m_branch1MomentLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                                        LoadCalcs.ChordAxial(branchResults1.Value.ChordLeftAxial,
                                                        branchResults1.Value.ChordRigthAxial, m_chord.Shape), this.GetChordMoment(),
                                                        branchResults1.Value.Axial, GetBranchInPlaneMoment(m_branch1Orientation),
                                                        GetBranchOutOfPlaneMoment(m_branch1Orientation), m_loads.LoadType);
                                }

                                if (branchResults2.HasValue)
                                {   
                                    m_branch2YLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                                        LoadCalcs.ChordAxial(branchResults2.Value.ChordLeftAxial,
                                                        branchResults2.Value.ChordRigthAxial, m_chord.Shape), this.GetChordMoment(),
                                                        branchResults2.Value.Axial, m_loads.LoadType);
                                    m_branch2YloadValid = true;
                                    m_branch2MomentLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                                        LoadCalcs.ChordAxial(branchResults2.Value.ChordLeftAxial,
                                                        branchResults2.Value.ChordRigthAxial, m_chord.Shape), this.GetChordMoment(),
                                                        branchResults2.Value.Axial, GetBranchInPlaneMoment(m_branch2Orientation),
                                                        GetBranchOutOfPlaneMoment(m_branch2Orientation), m_loads.LoadType);
                                }
                                break;
                            case ConnectionType.K:
                                // Gapped K: each branch's load is stored on its own, so one branch
                                // can be K-valid while the other is not.
                                if (m_kConfiguration == AdjacentBranchConfiguration.Gapped)
                                {
                                    if (branchResults1.HasValue)
                                    {
                                        m_branch1KLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                                            LoadCalcs.ChordAxial(branchResults1.Value.ChordLeftAxial,
                                                            branchResults1.Value.ChordRigthAxial, m_chord.Shape), this.GetChordMoment(),
                                                            branchResults1.Value.Axial, m_loads.LoadType);
                                        m_branch1KloadValid = true;
                                    }

                                    if (branchResults2.HasValue)
                                    {   
                                        m_branch2KLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                                            LoadCalcs.ChordAxial(branchResults2.Value.ChordLeftAxial,
                                                            branchResults2.Value.ChordRigthAxial, m_chord.Shape), this.GetChordMoment(),
                                                            branchResults2.Value.Axial, m_loads.LoadType);
                                        m_branch2KloadValid = true;
                                    }
                                }
                                else
                                {
                                    // Overlapped K needs both branch results at once, because a
                                    // single container holds both forces split into overlapping
                                    // and overlapped roles.
                                    if (branchResults1.HasValue && branchResults2.HasValue)
                                    {
                                        m_kOverlappedLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                                                  LoadCalcs.ChordAxial(branchResults1.Value.ChordLeftAxial,
                                                                  branchResults1.Value.ChordRigthAxial, m_chord.Shape), this.GetChordMoment(),
                                            GetOverlappingBranchAxial(LoadCalcs.InvertedBranchLoadComponent(m_branch1Orientation, branchResults1.Value.Axial, branchResults2.Value.Axial),
                                                                      LoadCalcs.InvertedBranchLoadComponent(m_branch2Orientation, branchResults2.Value.Axial, branchResults1.Value.Axial)),
                                            GetOverlappedBranchAxial(LoadCalcs.InvertedBranchLoadComponent(m_branch1Orientation, branchResults1.Value.Axial, branchResults2.Value.Axial),
                                                                      LoadCalcs.InvertedBranchLoadComponent(m_branch2Orientation, branchResults2.Value.Axial, branchResults1.Value.Axial)),
                                                                      m_loads.LoadType);
                                    }
                                    // The flag is set for every non-gapped K result, whether or
                                    // not the assignment above ran.
                                    m_kOverlappedLoadValid = true;
                                }
                                break;
                            // The X path mirrors the Y path but fills the X containers; the shared
                            // moment containers are written again here.
                            case ConnectionType.X:
                                if (branchResults1.HasValue)
                                {
                                    m_branch1XLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                                        LoadCalcs.ChordAxial(branchResults1.Value.ChordLeftAxial,
                                                        branchResults1.Value.ChordRigthAxial, m_chord.Shape), this.GetChordMoment(),
                                                        branchResults1.Value.Axial, m_loads.LoadType);
                                    m_branch1XloadValid = true;
                                    m_branch1MomentLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                                        LoadCalcs.ChordAxial(branchResults1.Value.ChordLeftAxial,
                                                        branchResults1.Value.ChordRigthAxial, m_chord.Shape), this.GetChordMoment(),
                                                        branchResults1.Value.Axial, GetBranchInPlaneMoment(m_branch1Orientation),
                                                        GetBranchOutOfPlaneMoment(m_branch1Orientation), m_loads.LoadType);
                                }
                                if (branchResults2.HasValue)
                                {   
                                    m_branch2XLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                                        LoadCalcs.ChordAxial(branchResults2.Value.ChordLeftAxial,
                                                        branchResults2.Value.ChordRigthAxial, m_chord.Shape), this.GetChordMoment(),
                                                        branchResults2.Value.Axial, m_loads.LoadType);
                                    m_branch2MomentLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                                                        LoadCalcs.ChordAxial(branchResults2.Value.ChordLeftAxial,
                                                        branchResults2.Value.ChordRigthAxial, m_chord.Shape), this.GetChordMoment(),
                                                        branchResults2.Value.Axial, GetBranchInPlaneMoment(m_branch2Orientation),
                                                        GetBranchOutOfPlaneMoment(m_branch2Orientation), m_loads.LoadType);

                                    m_branch2XloadValid = true;
                                }
                                break;
                            // Other connection types are ignored; continue moves on to the next
                            // classified result, not the next load case.
                            default:
                                continue;
                        }
                    }
                }, i);
            }

            // Converts the running AND into the nullable warning code that Report checks.
            if (!warningChecked)
            {
                warningEquilibrium = 1;
            }
            else
            {
                warningEquilibrium = null;
            }
            equilibriumNotes = notes;
            // Takes the value from the last case the classifier reported.
            twoBranchCrossConnectionCondition = twoBranchCrossCondition;
        }
        //Method to indicate that a KJoint is being processed with one of its branch with zero axial
        private bool KJointWithOneZeroAxialMember()
        {
            // Exactly one of the two axials must be zero for this to be true; both zero or both
            // nonzero gives false. It reads the load case the cursor is currently on.
            bool branchAxial1Zero = GetBranch1Axial().IsZeroForce() && !GetBranch2Axial().IsZeroForce();
            bool branchAxial2Zero = GetBranch2Axial().IsZeroForce() && !GetBranch1Axial().IsZeroForce();
            return (branchAxial1Zero || branchAxial2Zero);
        }

        /// <summary>
        /// Returns the first entry matching the branch number, or null when that branch is absent
        /// from this result.
        /// </summary>
        private BranchResults? GetBranchResults(IConnectionResult connectionResults, BranchNumber branchNumber)
        {
            foreach (BranchResults branchResult in connectionResults.BracesResults)
            {
                if (branchResult.BranchNumber == branchNumber)
                {
                    return branchResult;
                }
            }
            return null;
        }

        /// <summary>
        /// True for three orientation pairs, and only in that branch order: BottomLeft/TopRight,
        /// Left/Right and Bottom/Top. It is also true when exactly one branch has zero axial force
        /// and the vertical joint load exceeds the force tolerance. That last test depends on the
        /// current load case, so the answer can change from case to case.
        /// </summary>
        private bool AreBranchesOpposite()
        {
            bool opposite = m_branch1Orientation == BranchOrientation.BottomLeft && 
                                         m_branch2Orientation == BranchOrientation.TopRight;
            bool horizOpposite = m_branch1Orientation == BranchOrientation.Left && 
                                 m_branch2Orientation == BranchOrientation.Right;
            bool vertUpOpposite = m_branch1Orientation == BranchOrientation.Bottom && 
                                  m_branch2Orientation == BranchOrientation.Top;
            bool typeKZeroProjectedForceOpposite = KJointWithOneZeroAxialMember() && 
                                                   Math.Abs(m_loads.JointLoadVert).IsGreaterThan(DesignCodeAISC.ToleranceForForces());

            return (opposite || horizOpposite || vertUpOpposite || typeKZeroProjectedForceOpposite);
        }

        /// <summary>
        /// Runs AreBranchesOpposite across load cases through ExecuteUntilTrueMethod; the delegate
        /// returns each case's answer so the run can stop on true, and the captured flag keeps the
        /// last value computed.
        /// </summary>
        private bool AreBranchesOppositeForCrossConnection()
        {
            bool areOpposite = false;
            m_designer.ExecuteUntilTrueMethod(delegate
            {
                areOpposite = AreBranchesOpposite();
                return areOpposite;
            });
            return areOpposite;
        }

        /// <summary>
        /// Square means a non-round section whose depth approximately equals its width; both
        /// branches must pass for the branch-size limit to be reported.
        /// </summary>
        private bool IsSquareBranch1()
        {
            return !m_branch1.IsRoundSection && m_branch1.SectionDepth.IsApproximatelyEqual(m_branch1.SectionWidth);
        }

        private bool IsSquareBranch2()
        {
            return !m_branch2.IsRoundSection && m_branch2.SectionDepth.IsApproximatelyEqual(m_branch2.SectionWidth);
        }

        /// <summary>
        /// Only the BottomLeft/TopRight and Bottom/Top pairs can create a projected gap, and only
        /// when the projected distance between branch tips exceeds the length tolerance; this
        /// depends on geometry, not loads.
        /// </summary>
        private bool BranchesCreateProjectedGap()
        {
            bool leftDownRightUp = m_branch1Orientation == BranchOrientation.BottomLeft && m_branch2Orientation == BranchOrientation.TopRight;
            bool downUp = m_branch1Orientation == BranchOrientation.Bottom && m_branch2Orientation == BranchOrientation.Top;
            bool creatingProjectedGap = GetProjectedDistanceBetweenBranchTips().IsGreaterThan(DesignCodeAISC.ToleranceForLengths());
            return (leftDownRightUp || downUp) && creatingProjectedGap;
        }

        /// <summary>
        /// For each branch, half the chord depth over tan(angle) gives the offset along the chord,
        /// and half the branch depth over sin(angle) is subtracted; the two results are summed.
        /// Angles are in degrees. Example: chord depth 10, branch depth 4, both at 45°: 5/1 −
        /// 2/0.707 ≈ 2.17 each, total ≈ 4.34.
        /// </summary>
        private double GetProjectedDistanceBetweenBranchTips()
        {
            double distanceFromBranch1ToChord = (m_branch1.SectionDepth / 2) / m_branch1.SlopeAngle.SinDeg();
            double distanceFromBranch2ToChord = (m_branch2.SectionDepth / 2) / m_branch2.SlopeAngle.SinDeg();
            double offset1 = m_chord.SectionDepth / 2 / m_branch1.SlopeAngle.TanDeg();
            double offset2 = m_chord.SectionDepth / 2 / m_branch2.SlopeAngle.TanDeg();
            return offset1 - distanceFromBranch1ToChord + (offset2 - distanceFromBranch2ToChord);
        }

        /// <summary>
        /// Joint eccentricity from both branches' depths and angles, the gap and the chord depth,
        /// passed branch 2 first.
        /// </summary>
        private double GetCalculatedEccentricity()
        {
            return m_designCode.Rectangular_K_Eccentricity(m_branch2.SectionDepth, m_branch2.SlopeAngle, m_branch1.SectionDepth,
                                                           m_branch1.SlopeAngle, m_gap, m_chord.SectionDepth);
        }

        /// <summary>
        /// Effective width ratio from both branches' widths and depths and the chord width; also
        /// passed to both gapped K designers.
        /// </summary>
        private double GetEffectiveWidthRatio()
        {
            return m_designCode.Rectangular_Kgap_EffectiveWidthRatio(m_branch2.SectionWidth, m_branch2.SectionDepth, 
                                                                     m_branch1.SectionWidth, m_branch1.SectionDepth,m_chord.SectionWidth);
        }

        /// <summary>
        /// The eccentricity value uses the round or the rectangular formula depending on the chord
        /// shape, while the min and max ratio limits always come from the rectangular methods.
        /// </summary>
        private SmallDimensionCheckConstrains CheckJointEccentricity()
        {
            double jointEccentricity;
            if (m_chord.IsRoundSection)
            {
                jointEccentricity = m_designCode.Round_K_JointEccentricity(GetCalculatedEccentricity(), m_chord.SectionDepth);
            }
            else
            {
                jointEccentricity = m_designCode.RectangularK_JointEccentricity(GetCalculatedEccentricity(), m_chord.SectionDepth); 
            }

            // The check object carries the value with a lower and an upper limit.
            return new SmallDimensionCheckConstrains(jointEccentricity, m_designCode.RectangularK_JointMinimumEccentricityRatio(),
                                                       m_designCode.RectangularK_JointMaximumEccentricityRatio());
        }

        /// <summary>
        /// Compares the smaller branch width against a lower limit that the code derives from the
        /// larger branch width.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBranchSize()
        {
            double minBranchSize = Math.Min(m_branch1.SectionWidth, m_branch2.SectionWidth);
            double maxMinRatio = m_designCode.Rectangular_K_BranchSize(Math.Max(m_branch1.SectionWidth, m_branch2.SectionWidth));

            return new SmallDimensionCheckConstrains(minBranchSize, maxMinRatio);
        }

        /// <summary>
        /// Effective width ratio against a fixed minimum from the code.
        /// </summary>
        private SmallDimensionCheckConstrains CheckEffectiveWidthRatio()
        {
            double effectiveWidthRatio = GetEffectiveWidthRatio();
            double minimumEffectiveWidthRatio =  m_designCode.Rectangular_Kgap_MinimumEffectiveWidthRatio();

            return new SmallDimensionCheckConstrains(effectiveWidthRatio, minimumEffectiveWidthRatio);
        }

        /// <summary>
        /// The minimum gap ratio depends on the effective width ratio, so both checks shift
        /// together when branch or chord widths change.
        /// </summary>
        private SmallDimensionCheckConstrains CheckGapRatio()
        {
            double gapRatio = m_designCode.Rectangular_K_GapRatio(m_gap, m_chord.SectionWidth);
            double minimumGapRatio = m_designCode.Rectangular_K_MinimumGapRatio(GetEffectiveWidthRatio());
            return new SmallDimensionCheckConstrains(gapRatio, minimumGapRatio);
        }

        /// <summary>
        /// Actual gap against a minimum derived from the two branch wall thicknesses.
        /// </summary>
        private SmallDimensionCheckConstrains CheckGapSize()
        {
            double minimumGapSize = m_designCode.Rectangular_K_MinimumGap(m_branch2.Thickness, m_branch1.Thickness);
            return new SmallDimensionCheckConstrains(m_gap, minimumGapSize);
        }

        /// <summary>
        /// Reads m_reinforcement, so it must only run when a plate was assigned;
        /// ReportChordReinforcementChecks is only reached in that case.
        /// </summary>
        private SmallDimensionCheckConstrains CheckReinforcingPlateLength()
        {
            double minimumLength = m_designCode.ReinforcingPlateMinimumLength_K(m_branch1.SectionDepth, m_branch1.SlopeAngle, m_gap,
                                                                                 m_branch2.SectionDepth, m_branch2.SlopeAngle);

            return new SmallDimensionCheckConstrains(m_reinforcement.Length, minimumLength);
        }

        /// <summary>
        /// A flange plate's width is checked with the chord's flat width as the lower limit.
        /// </summary>
        private SmallDimensionCheckConstrains CheckReinforcingFlangePlateWidth()
        {
            return new SmallDimensionCheckConstrains(m_reinforcement.Width, m_chord.FlatWidth);
        }

        /// <summary>
        /// A side plate's width is checked with the chord depth as the lower limit.
        /// </summary>
        private SmallDimensionCheckConstrains CheckReinforcingSidePlateWidth()
        {
            return new SmallDimensionCheckConstrains(m_reinforcement.Width, m_chord.SectionDepth);
        }

        /// <summary>
        /// Thickness has no lower limit (null) and an upper limit derived from the thicker branch
        /// wall.
        /// </summary>
        private SmallDimensionCheckConstrains CheckReinforcingPlateThickness()
        {
            double maximumThickness = m_designCode.ReinforcingPlateMaximumThickness_K(Math.Max(m_branch2.Thickness, m_branch1.Thickness));
            return new SmallDimensionCheckConstrains(m_reinforcement.Thickness, null, maximumThickness);
        }

        /// <summary>
        /// Checks are passed as delegates to ReportCheck. Eccentricity and gap size are always
        /// reported; the branch-size limit only when both branches are square; the gap ratio and
        /// effective width ratio only when neither branch is round.
        /// </summary>
        private void ReportCommonKJointApplicabilityLimits()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.ApplicabilityLimitsKGapped);
            // try/finally keeps every ReportBegin paired with ReportEnd even if a check throws, so
            // the paragraph is always closed.
            try
            {
                m_designer.ReportCheck(LanguageReport.JointEccentricity, CheckJointEccentricity, DataType.RatioType);
                if (IsSquareBranch1() && IsSquareBranch2())
                {
                    m_designer.ReportCheck(LanguageReport.BranchSize, CheckBranchSize, DataType.Dimension);  
                }
                if (!m_branch1.IsRoundSection && !m_branch2.IsRoundSection)
                {
                    m_designer.ReportCheck(LanguageReport.GapRatio, CheckGapRatio, DataType.RatioType);
                    m_designer.ReportCheck(LanguageReport.EffectiveWidthRatio, CheckEffectiveWidthRatio, DataType.RatioType);
                }
                m_designer.ReportCheck(LanguageReport.GapSize, CheckGapSize, DataType.Dimension);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Plate length and thickness are always checked; width is checked against a limit that
        /// depends on plate type, and plate types other than Flange and Side get no width check.
        /// </summary>
        private void ReportChordReinforcementChecks()
        {   
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Reinforcement);
            try
            {
                m_designer.ReportCheck(LanguageReport.Length, CheckReinforcingPlateLength, DataType.Dimension);
                if (m_reinforcement.Type == TrussReinforcingPlateType.Flange)
                {
                    m_designer.ReportCheck(LanguageReport.Width, CheckReinforcingFlangePlateWidth, DataType.Dimension);
                }
                if (m_reinforcement.Type == TrussReinforcingPlateType.Side)
                {
                    m_designer.ReportCheck(LanguageReport.Width, CheckReinforcingSidePlateWidth, DataType.Dimension);
                }
                m_designer.ReportCheck(LanguageReport.Thickness, CheckReinforcingPlateThickness, DataType.Dimension);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The plate is passed to each gapped designer right before its Report, and the shared
        /// applicability limits follow once after both branches.
        /// </summary>
        private void ReportKGappedJoint()
        {
            if (m_branch1KloadValid == true)
            {
                if (m_reinforcedChord)
                {
                    m_designerKBranch1.AssignReinforcementInfo(m_reinforcement);
                }
                m_designerKBranch1.Report();
            }
            if (m_branch2KloadValid == true)
            {
                if (m_reinforcedChord)
                {
                    m_designerKBranch2.AssignReinforcementInfo(m_reinforcement);
                }
                m_designerKBranch2.Report();
            }

            ReportCommonKJointApplicabilityLimits();
        }

        /// <summary>
        /// Fixed orientation table giving which branch is overlapped; every pair not listed returns
        /// branch 1. This table must stay in step with GetOverlappingBranch and the two axial
        /// pickers below, or forces and geometry would be paired with the wrong branch. Example:
        /// BottomLeft with Left gives branch 2 as overlapped and branch 1 as overlapping.
        /// </summary>
        private TubularMemberDesignInfo GetOverlappedBranch()
        {
            if (m_branch1Orientation == BranchOrientation.BottomLeft && m_branch2Orientation == BranchOrientation.Left)
            {
                return m_branch2;
            }
            else if (m_branch1Orientation == BranchOrientation.BottomLeft && m_branch2Orientation == BranchOrientation.Bottom)
            {
                return m_branch2;
            }
            else if (m_branch1Orientation == BranchOrientation.Left && m_branch2Orientation == BranchOrientation.Bottom)
            {
                return m_branch1;
            }
            else if (m_branch1Orientation == BranchOrientation.TopRight && m_branch2Orientation == BranchOrientation.Right)
            {
                return m_branch2;
            }
            else if (m_branch1Orientation == BranchOrientation.TopRight && m_branch2Orientation == BranchOrientation.Top)
            {
                return m_branch1;
            }
            else if (m_branch1Orientation == BranchOrientation.Right && (m_branch2Orientation == BranchOrientation.Top || m_branch2Orientation == BranchOrientation.TopLeft))
            {
                return m_branch1;
            }
            else if (m_branch1Orientation == BranchOrientation.TopLeft && m_branch2Orientation == BranchOrientation.Top)
            {
                return m_branch1;
            }
            else
            {
                return m_branch1;
            }
        }

        /// <summary>
        /// Complement of GetOverlappedBranch for every orientation pair, so the two methods always
        /// return different branches; unlisted pairs return branch 2.
        /// </summary>
        private TubularMemberDesignInfo GetOverlappingBranch()
        {
            if (m_branch1Orientation == BranchOrientation.BottomLeft && m_branch2Orientation == BranchOrientation.Left)
            {
                return m_branch1;
            }
            else if (m_branch1Orientation == BranchOrientation.BottomLeft && m_branch2Orientation == BranchOrientation.Bottom)
            {
                return m_branch1;
            }
            else if (m_branch1Orientation == BranchOrientation.Left && m_branch2Orientation == BranchOrientation.Bottom)
            {
                return m_branch2;
            }
            else if (m_branch1Orientation == BranchOrientation.TopRight && m_branch2Orientation == BranchOrientation.Right)
            {
                return m_branch1;
            }
            else if (m_branch1Orientation == BranchOrientation.TopRight && m_branch2Orientation == BranchOrientation.Top)
            {
                return m_branch2;
            }
            else if (m_branch1Orientation == BranchOrientation.Right && (m_branch2Orientation == BranchOrientation.Top || m_branch2Orientation == BranchOrientation.TopLeft))
            {
                return m_branch2;
            }
            else if (m_branch1Orientation == BranchOrientation.TopLeft && m_branch2Orientation == BranchOrientation.Top)
            {
                return m_branch2;
            }
            else
            {
                return m_branch2;
            }
        }

        /// <summary>
        /// Same table as GetOverlappedBranch applied to force values, so the overlapped force
        /// always belongs to the overlapped branch's geometry.
        /// </summary>
        private double GetOverlappedBranchAxial(double branch1Axial, double branch2Axial)
        {
            if (m_branch1Orientation == BranchOrientation.BottomLeft && m_branch2Orientation == BranchOrientation.Left)
            {
                return branch2Axial;
            }
            else if (m_branch1Orientation == BranchOrientation.BottomLeft && m_branch2Orientation == BranchOrientation.Bottom)
            {
                return branch2Axial;
            }
            else if (m_branch1Orientation == BranchOrientation.Left && m_branch2Orientation == BranchOrientation.Bottom)
            {
                return branch1Axial;
            }
            else if (m_branch1Orientation == BranchOrientation.TopRight && m_branch2Orientation == BranchOrientation.Right)
            {
                return branch2Axial;
            }
            else if (m_branch1Orientation == BranchOrientation.TopRight && m_branch2Orientation == BranchOrientation.Top)
            {
                return branch1Axial;
            }
            else if (m_branch1Orientation == BranchOrientation.Right && (m_branch2Orientation == BranchOrientation.Top || m_branch2Orientation == BranchOrientation.TopLeft))
            {
                return branch1Axial;
            }
            else if (m_branch1Orientation == BranchOrientation.TopLeft && m_branch2Orientation == BranchOrientation.Top)
            {
                return branch1Axial;
            }
            else
            {
                return branch1Axial;
            }
        }

        /// <summary>
        /// Same table as GetOverlappingBranch applied to force values.
        /// </summary>
        private double GetOverlappingBranchAxial(double branch1Axial, double branch2Axial)
        {
            if (m_branch1Orientation == BranchOrientation.BottomLeft && m_branch2Orientation == BranchOrientation.Left)
            {
                return branch1Axial;
            }
            else if (m_branch1Orientation == BranchOrientation.BottomLeft && m_branch2Orientation == BranchOrientation.Bottom)
            {
                return branch1Axial;
            }
            else if (m_branch1Orientation == BranchOrientation.Left && m_branch2Orientation == BranchOrientation.Bottom)
            {
                return branch2Axial;
            }
            else if (m_branch1Orientation == BranchOrientation.TopRight && m_branch2Orientation == BranchOrientation.Right)
            {
                return branch1Axial;
            }
            else if (m_branch1Orientation == BranchOrientation.TopRight && m_branch2Orientation == BranchOrientation.Top)
            {
                return branch2Axial;
            }
            else if (m_branch1Orientation == BranchOrientation.Right && (m_branch2Orientation == BranchOrientation.Top || m_branch2Orientation == BranchOrientation.TopLeft))
            {
                return branch2Axial;
            }
            else if (m_branch1Orientation == BranchOrientation.TopLeft && m_branch2Orientation == BranchOrientation.Top)
            {
                return branch2Axial;
            }
            else
            {
                return branch2Axial;
            }
        }

        /// <summary>
        /// Only called when the overlapped flag is set, so the designer is non-null.
        /// </summary>
        private void ReportKOverlappedJoint()
        {
            m_designerKoverlapped.Report();
        }

        /// <summary>
        /// Prints the per-case classification collected during construction.
        /// </summary>
        private void ReportConnectionResultList(List<Tuple<string, IConnectionResult[]>> connectionResultList)
        {
            new ClassificationReport(m_designer).Report(connectionResultList);
        }

        /// <summary>
        /// Writes a subtitle, a fixed not-in-equilibrium message, every collected note, and a blank
        /// line to separate what follows.
        /// </summary>
        private void ReportLoadsEquilibriumWarning(List<string> notes)
        {
            m_designer.ReportTitle(LanguageReport.EquilibriumNotes, ETitleType.SubTitle);
            m_designer.ReportText(LanguageReport.JointNotInEquilibrium);
            foreach(string note in notes) {
                m_designer.ReportText(note);
            }
            m_designer.ReportText(string.Empty);
        }

        /// <summary>
        /// For each branch, the combined truss-and-moment ratio is reported when some load case has
        /// a branch moment, otherwise the truss-only ratio. The weld delegate is stored in its
        /// field before the weld capacity is reported, because that report reads the field.
        /// </summary>
        private void ReportInteraction(SimpleFunctionDelegate branch1TrussRatio, SimpleFunctionDelegate branch1TotalRatio, SimpleFunctionDelegate branch2TrussRatio,
                                       SimpleFunctionDelegate branch2TotalRatio, SimpleFunctionDelegate branch1WeldRatio, SimpleFunctionDelegate branch2WeldRatio)
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Interaction);
            try
            {
                if (this.ConsiderMomentConnection(m_branch1MomentLoads))
                {
                    ReportBranch1TrussAxialAndMomentInteraction(branch1TotalRatio);
                }
                else
                {
                    ReportBranch1InteractionForTrussModeOnly(branch1TrussRatio);
                }
                this.m_weldInteractionRatio1 = branch1WeldRatio;
                this.ReportBranch1TotalWeldInteraction();

                if (this.ConsiderMomentConnection(m_branch2MomentLoads))
                {
                    ReportBranch2TrussAxialAndMomentInteraction(branch2TotalRatio);
                }
                else
                {
                    ReportBranch2InteractionForTrussModeOnly(branch2TrussRatio);
                }
                this.m_weldInteractionRatio2 = branch2WeldRatio;
                this.ReportBranch2TotalWeldInteraction();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The limit comes from GetInteractionMaxValue, which returns 1; the numeric arguments are
        /// passed through to ReportCapacity as given.
        /// </summary>
        private RCapacity ReportBranch1InteractionForTrussModeOnly(SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(this.GetInteractionMaxValue,
                                             ratio, 19, 70);
        }

        private RCapacity ReportBranch1TrussAxialAndMomentInteraction(SimpleFunctionDelegate totalRatio)
        {
            return m_designer.ReportCapacity(this.GetInteractionMaxValue,
                                             totalRatio, 36, 71);
        }

        private RCapacity ReportBranch2TrussAxialAndMomentInteraction(SimpleFunctionDelegate totalRatio)
        {
            return m_designer.ReportCapacity(this.GetInteractionMaxValue,
                                             totalRatio, 37, 72);
        }

        private RCapacity ReportBranch2InteractionForTrussModeOnly(SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(this.GetInteractionMaxValue,
                                             ratio, 20, 73);
        }

        /// <summary>
        /// In-plane and out-of-plane weld checks run separately, each only when that moment's
        /// magnitude exceeds the moment tolerance, using absolute axial and moment values and the
        /// current WeldSize. The result is the largest of the truss weld ratio and the two bending
        /// ratios; for example, truss 0.4, in-plane 0.6 and no out-of-plane moment gives 0.6.
        /// </summary>
        private double GetRoundMembersAxialBendingWeldInteractionRatio(TubularMemberDesignInfo branch, double axial, BranchOrientation orientation, double trussWeldRatio)
        {
            double ratioInPlane = 0;
            double ratioOutOfPlane = 0;
            if (Math.Abs(GetBranchInPlaneMoment(orientation)).IsGreaterThan(ConnectionDesignFramework.Design.DesignTolerances.Moment))
            {
                double inPlaneBendingWeldStress = m_designCode.RoundSectionNominalAxialBendingWeldStress(branch.SectionDepth, branch.Thickness, branch.SectionArea,
                                                  branch.ElasticSectionModulus, branch.SlopeAngle, m_designCode.FilletWeldEffectiveThroatSize(WeldSize), Math.Abs(axial),
                                                  Math.Abs(GetBranchInPlaneMoment(orientation)), WeldSize, true);
                ratioInPlane = m_designCode.RoundSectionNominalAxialBendingWeldInteraction(inPlaneBendingWeldStress,
                                m_designCode.MomentWeldFnw(m_weld.Fexx), branch.Thickness, WeldSize, m_weld.Type);
            }
            if (Math.Abs(GetBranchOutOfPlaneMoment(orientation)).IsGreaterThan(ConnectionDesignFramework.Design.DesignTolerances.Moment))
            {
                double outOfPlaneBendingWeldStress = m_designCode.RoundSectionNominalAxialBendingWeldStress(branch.SectionDepth, branch.Thickness, branch.SectionArea,
                                                     branch.ElasticSectionModulus, branch.SlopeAngle, m_designCode.FilletWeldEffectiveThroatSize(WeldSize),
                                                     Math.Abs(axial), Math.Abs(GetBranchOutOfPlaneMoment(orientation)), WeldSize, false);
                ratioOutOfPlane = m_designCode.RoundSectionNominalAxialBendingWeldInteraction(outOfPlaneBendingWeldStress,
                                  m_designCode.MomentWeldFnw(m_weld.Fexx), branch.Thickness, WeldSize, m_weld.Type);
            }

            return MathEx.Max(new double[] { trussWeldRatio, ratioInPlane, ratioOutOfPlane });
        }

        /// <summary>
        /// Builds branch 1's weld ratio from its active designers. When a moment designer exists,
        /// round branches take the maximum from the bending check above, while rectangular branches
        /// add the in-plane and out-of-plane weld moment ratios to the truss ratio (truss 0.3 + 0.2
        /// + 0.1 = 0.6). Gapped K adds its weld force ratio, and the overlapped designer adds the
        /// overlapped-branch weld ratio.
        /// </summary>
        private double GetTotalWeldRatioBranch1()
        {
            double totalWeldRatio = 0;
            double trussWeldRatio = 0;
            if (m_branch1XloadValid == true)
            {
                trussWeldRatio = m_designerXBranch1.GetWeldForceRatio();
                if (m_designerMomentX1 != null)
                {
                    if (m_branch1.IsRoundSection)
                    {
                        totalWeldRatio = GetRoundMembersAxialBendingWeldInteractionRatio(m_branch1, GetBranch1Axial(), m_branch1Orientation, trussWeldRatio);
                    }
                    else
                    {
                        totalWeldRatio = trussWeldRatio + m_designerMomentX1.GetRectBranchWeldMomentRatioInPlane() +
                                         m_designerMomentX1.GetRectBranchWeldMomentRatioOutOfPlane();
                    }
                }
                else
                {
                    totalWeldRatio += trussWeldRatio;
                }
            }
            if (m_branch1KloadValid == true)
            {
                totalWeldRatio += m_designerKBranch1.GetWeldForceRatio();
            }
            if (m_kOverlappedLoadValid == true)
            {
                totalWeldRatio += m_designerKoverlapped.GetWeldOverlappedForceRatio();
            }
            if (m_branch1YloadValid == true)
            {
                trussWeldRatio = m_designerYTBranch1.GetWeldForceRatio();
                if (m_designerMomentYTBranch1 != null)
                {
                    if (m_branch1.IsRoundSection)
                    {
                        totalWeldRatio = GetRoundMembersAxialBendingWeldInteractionRatio(m_branch1, GetBranch1Axial(), m_branch1Orientation, trussWeldRatio);
                    }
                    else
                    {
                        totalWeldRatio = trussWeldRatio + m_designerMomentYTBranch1.GetRectBranchWeldMomentRatioInPlane() +
                                         m_designerMomentYTBranch1.GetRectBranchWeldMomentRatioOutOfPlane();
                    }
                }
                else
                {
                    totalWeldRatio += trussWeldRatio;
                }
            }
            return totalWeldRatio;
        }

        /// <summary>
        /// Same composition as branch 1, using branch 2's designers and the overlapping-branch weld
        /// ratio of the overlapped designer.
        /// </summary>
        private double GetTotalWeldRatioBranch2()
        {
            double totalWeldRatio = 0;
            double trussWeldRatio = 0;
            if (m_branch2XloadValid == true)
            {
                trussWeldRatio = m_designerXBranch2.GetWeldForceRatio();
                if (m_designerMomentX2 != null)
                {
                    if (m_branch2.IsRoundSection)
                    {
                        totalWeldRatio = GetRoundMembersAxialBendingWeldInteractionRatio(m_branch2, GetBranch2Axial(), m_branch2Orientation, trussWeldRatio);
                    }
                    else
                    {
                        totalWeldRatio = trussWeldRatio + m_designerMomentX2.GetRectBranchWeldMomentRatioInPlane() +
                                         m_designerMomentX2.GetRectBranchWeldMomentRatioOutOfPlane();
                    }
                }
                else
                {
                    totalWeldRatio += trussWeldRatio;
                }
            }
            if (m_branch2KloadValid == true)
            {
                totalWeldRatio += m_designerKBranch2.GetWeldForceRatio();
            }
            if (m_kOverlappedLoadValid == true)
            {
                totalWeldRatio += m_designerKoverlapped.GetWeldOverlappingForceRatio();
            }
            if (m_branch2YloadValid == true)
            {
                trussWeldRatio = m_designerYTBranch2.GetWeldForceRatio();
                if (m_designerMomentYTBranch2 != null)
                {
                    if (m_branch2.IsRoundSection)
                    {
                        totalWeldRatio = GetRoundMembersAxialBendingWeldInteractionRatio(m_branch2, GetBranch2Axial(), m_branch2Orientation, trussWeldRatio);
                    }
                    else
                    {
                        totalWeldRatio = trussWeldRatio + m_designerMomentYTBranch2.GetRectBranchWeldMomentRatioInPlane() +
                                         m_designerMomentYTBranch2.GetRectBranchWeldMomentRatioOutOfPlane();
                    }
                }
                else
                {
                    totalWeldRatio += trussWeldRatio;
                }
            }
            return totalWeldRatio;
        }

        /// <summary>
        /// Uses the delegate stored in m_weldInteractionRatio1, so ReportInteraction must have set
        /// it first; the limit is again 1.
        /// </summary>
        private RCapacity ReportBranch1TotalWeldInteraction()
        {
            return m_designer.ReportCapacity(this.GetInteractionMaxValue,
                                             this.m_weldInteractionRatio1, 39, 74);
        }

        private RCapacity ReportBranch2TotalWeldInteraction()
        {
            return m_designer.ReportCapacity(this.GetInteractionMaxValue,
                                             m_weldInteractionRatio2, 40, 75);
        }

        /// <summary>
        /// Truss-only ratio for branch 1: X, Y and K ratios default to 0 when their designer is
        /// inactive. The overlapped designer's overlapped-branch ratio replaces any gapped K value,
        /// and the code's TrussModePartialRatio combines the three.
        /// </summary>
        private double GetBranch1InteractionRatioForTrussModeOnly()
        {
            double kBranchInteractionRatio = 0;
            double tBranchInteractionRatio = 0;
            double xBranchInteractionRatio = 0;

            if (m_branch1XloadValid == true)
            {
                xBranchInteractionRatio = m_designerXBranch1.GetForceRatio();
            }
            if (m_branch1YloadValid == true)
            {
                tBranchInteractionRatio = m_designerYTBranch1.GetForceRatio();
            }
            if (m_branch1KloadValid == true)
            {
                kBranchInteractionRatio = m_designerKBranch1.GetForceRatio();
            }
            if (m_kOverlappedLoadValid == true)
            {
                kBranchInteractionRatio = m_designerKoverlapped.GetOverlappedForceRatio();
            }

            return m_designCode.TrussModePartialRatio(tBranchInteractionRatio, xBranchInteractionRatio, kBranchInteractionRatio);
        }

        /// <summary>
        /// Mirror of branch 1, taking the overlapping-branch ratio from the overlapped designer.
        /// </summary>
        private double GetBranch2InteractionRatioForTrussModeOnly()
        {
            double kBranchInteractionRatio = 0;
            double tBranchInteractionRatio = 0;
            double xBranchInteractionRatio = 0;

            if (m_branch2XloadValid == true)
            {
                xBranchInteractionRatio = m_designerXBranch2.GetForceRatio();
            }
            if (m_branch2YloadValid == true)
            {
                tBranchInteractionRatio = m_designerYTBranch2.GetForceRatio();
            }
            if (m_branch2KloadValid == true)
            {
                kBranchInteractionRatio = m_designerKBranch2.GetForceRatio();
            }
            if (m_kOverlappedLoadValid == true)
            {
                kBranchInteractionRatio = m_designerKoverlapped.GetOverlappingForceRatio();
            }

            return m_designCode.TrussModePartialRatio(tBranchInteractionRatio, xBranchInteractionRatio, kBranchInteractionRatio);
        }

        /// <summary>
        /// Fixed limit of 1 used by every capacity this class reports.
        /// </summary>
        private double? GetInteractionMaxValue()
        {
            return 1;
        }

        /// <summary>
        /// True when any load case the delegate runs on has a nonzero in-plane or out-of-plane
        /// moment in the given container; the loop is re-run on each call, so InitializeDesigners
        /// and Report each evaluate it afresh.
        /// </summary>
        private bool ConsiderMomentConnection(YTXMomentJointLoadsAISC loads)
        {
            bool hasMoments = false;
            m_designer.ExecuteUntilTrueMethod(delegate
            {
                bool memberInPlaneMomentLoad = !loads.BranchInPlaneMoment().IsZeroMoment();
                bool memberOutOfPlaneMomentLoad = !loads.BranchOutOfPlaneMoment().IsZeroMoment();
                hasMoments = memberInPlaneMomentLoad || memberOutOfPlaneMomentLoad;
                return hasMoments;
            });
            return hasMoments;
        }

        /// <summary>
        /// Moment ratios come from the YT moment designer and are replaced by the X moment
        /// designer's values when that one also exists; they are then combined with the truss-only
        /// ratio using the round or the rectangular global formula, chosen by branch shape.
        /// </summary>
        private double GetBranch1TotalRatio()
        {   
            double inPlaneM = 0;
            double outOfPlaneM = 0;
            if (m_designerMomentYTBranch1 != null)
            {
                inPlaneM = m_designerMomentYTBranch1.GetInPlaneMomentRatio();
                outOfPlaneM = m_designerMomentYTBranch1.GetOutOfPlaneMomentRatio();
            }
            if (m_designerMomentX1 != null)
            {
                inPlaneM = m_designerMomentX1.GetInPlaneMomentRatio();
                outOfPlaneM = m_designerMomentX1.GetOutOfPlaneMomentRatio();
            }

            if (m_branch1.IsRoundSection == true)
            {
                return m_designCode.GlobalInteractionRatioRoundMembers(GetBranch1InteractionRatioForTrussModeOnly(), inPlaneM, outOfPlaneM);
            }
            else
            {
                return m_designCode.GlobalInteractionRatioRectangularMembers(GetBranch1InteractionRatioForTrussModeOnly(), inPlaneM, outOfPlaneM);
            }
        }

        /// <summary>
        /// Same combination for branch 2.
        /// </summary>
        private double GetBranch2TotalRatio()
        {
            double inPlaneM = 0;
            double outOfPlaneM = 0;
            if (m_designerMomentYTBranch2 != null)
            {
                inPlaneM = m_designerMomentYTBranch2.GetInPlaneMomentRatio();
                outOfPlaneM = m_designerMomentYTBranch2.GetOutOfPlaneMomentRatio();
            }
            if (m_designerMomentX2 != null)
            {
                inPlaneM = m_designerMomentX2.GetInPlaneMomentRatio();
                outOfPlaneM = m_designerMomentX2.GetOutOfPlaneMomentRatio();
            }

            if (m_branch2.IsRoundSection == true)
            {
                return m_designCode.GlobalInteractionRatioRoundMembers(GetBranch2InteractionRatioForTrussModeOnly(), inPlaneM, outOfPlaneM);
            }
            else{
                return m_designCode.GlobalInteractionRatioRectangularMembers(GetBranch2InteractionRatioForTrussModeOnly(), inPlaneM, outOfPlaneM);
            }
        }
        //Method to assign reinforcement data
        public void AssignReinforcementInfo(TubularReinforcementPlateDesignInfo reinforcementInfo)
        {
            // Only stores the plate; it reaches the gapped and X designers and the plate checks
            // during Report, so calling this after Report has no effect on that report.
            this.m_reinforcedChord = true;
            this.m_reinforcement = reinforcementInfo;
        }

        //Methods to initialize designers
        private void InitializeDesigners()
        {
            // YT designers receive false and X designers true for the same boolean argument, and
            // each gets the load-independent projected-gap result computed from geometry.
            if (m_branch1YloadValid == true)
            {
                this.m_designerYTBranch1 = new TubularYTXJointDesignAISC(m_designer, this.m_designCode, this.m_branch1YLoads, false,
                                                     this.BranchesCreateProjectedGap(), this.m_chord, this.m_branch1, this.m_weld,
                                                     40, this.m_branch1Number, this.m_chordConnectedFaceForBranch1);
            }
            if (m_branch2YloadValid == true)
            {
                this.m_designerYTBranch2 = new TubularYTXJointDesignAISC(this.m_designer, this.m_designCode, this.m_branch2YLoads, false,
                                                      this.BranchesCreateProjectedGap(), this.m_chord, this.m_branch2, this.m_weld,
                                                      41, this.m_branch2Number, this.m_chordConnectedFaceForBranch2);
            }

            // Moment designers depend only on moments being present, not on the Y or X flags, and
            // the YT and X moment designers of a branch share one moment container.
            if (ConsiderMomentConnection(m_branch1MomentLoads))
            {
                this.m_designerMomentYTBranch1 = new TubularYTXJointMomentDesignAISC(this.m_designer, this.m_designCode, this.m_branch1MomentLoads, false,
                                                 this.m_chord, this.m_branch1, this.m_weld, 64, this.m_branch1Number,
                                                 this.m_chordConnectedFaceForBranch1);
            }

            if (ConsiderMomentConnection(m_branch2MomentLoads))
            {
                this.m_designerMomentYTBranch2 = new TubularYTXJointMomentDesignAISC(this.m_designer, this.m_designCode, this.m_branch2MomentLoads, false,
                                                 this.m_chord, this.m_branch2, this.m_weld, 65, this.m_branch2Number,
                                                 this.m_chordConnectedFaceForBranch2);
            }

            if (m_branch1XloadValid == true)
            {
                this.m_designerXBranch1 = new TubularYTXJointDesignAISC(this.m_designer, this.m_designCode, this.m_branch1XLoads, true,
                                                     this.BranchesCreateProjectedGap(), this.m_chord, this.m_branch1, this.m_weld,
                                                     49, this.m_branch1Number, this.m_chordConnectedFaceForBranch1
                                                     );
            }

            if (ConsiderMomentConnection(m_branch1MomentLoads))
            {
                this.m_designerMomentX1 = new TubularYTXJointMomentDesignAISC(this.m_designer, this.m_designCode, this.m_branch1MomentLoads, true,
                                               this.m_chord, this.m_branch1, this.m_weld, 62, this.m_branch1Number, this.m_chordConnectedFaceForBranch1);
            }

            if (m_branch2XloadValid == true)
            {
                this.m_designerXBranch2 = new TubularYTXJointDesignAISC(this.m_designer, this.m_designCode, this.m_branch2XLoads, true,
                                                     this.BranchesCreateProjectedGap(), this.m_chord, this.m_branch2, this.m_weld,
                                                     50, this.m_branch2Number, this.m_chordConnectedFaceForBranch2);
            }

            if (ConsiderMomentConnection(m_branch2MomentLoads))
            {
                this.m_designerMomentX2 = new TubularYTXJointMomentDesignAISC(this.m_designer, this.m_designCode, this.m_branch2MomentLoads, true,
                                               this.m_chord, this.m_branch2, this.m_weld, 63, this.m_branch2Number, this.m_chordConnectedFaceForBranch2);
            }

            // Both gapped designers get the same gap and effective width ratio, computed from both
            // branches' geometry.
            if (m_branch1KloadValid == true)
            {
                this.m_designerKBranch1 = new TubularKGappedJointDesign(m_designer, this.m_designCode, this.m_branch1KLoads, this.m_chord, this.m_branch1, this.m_weld,
                                                     m_gap, this.GetEffectiveWidthRatio(), 45, this.m_branch1Number, this.m_chordConnectedFaceForBranch1);
            }

            if (m_branch2KloadValid == true)
            {
                this.m_designerKBranch2 = new TubularKGappedJointDesign(m_designer, this.m_designCode, this.m_branch2KLoads, this.m_chord, this.m_branch2, this.m_weld,
                                                     m_gap, this.GetEffectiveWidthRatio(), 46, this.m_branch2Number, this.m_chordConnectedFaceForBranch2);
            }
            // The overlapped designer receives the geometry in overlapped/overlapping order from
            // the orientation table, but the labels and chord faces in branch 1/branch 2 order.
            if (m_kOverlappedLoadValid == true)
            {
                this.m_designerKoverlapped = new TubularKOverlappedJointDesign(this.m_designer, this.m_designCode, this.m_kOverlappedLoads, this.m_chord,
                                                                               this.GetOverlappedBranch(), this.GetOverlappingBranch(), this.m_weld, this.m_overlap,
                                                                               66, this.m_branch1Number, this.m_branch2Number,
                                                                               this.m_chordConnectedFaceForBranch1, this.m_chordConnectedFaceForBranch2);
            }
        }

        /// <summary>
        /// Returns the weld size of the first designer that exists, in a fixed priority order; when
        /// none exists it falls back to the code's minimum fillet weld for the chord thickness. For
        /// example, if only branch 2 has X loads, the X designer of branch 2 supplies the value.
        /// </summary>
        private double GetWeldSize()
        {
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
            else
            {
                return DesignCodeAISC.WeldDToWeldSize(m_designCode.MinimumDofFilletWelds(m_chord.Thickness));
            }
        }

        /// <summary>
        /// Writes the value to every existing designer so all of them check the same weld; with no
        /// designers, the getter keeps returning the chord-based minimum.
        /// </summary>
        private void SetWeldSize(double value)
        {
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

        //Method to report joints to notes and output
        public void Report()
        {
            // Classification first, then the equilibrium warning, then each active sub-design,
            // plate checks, interaction and references; this order is the order the report is
            // printed in.
            ReportConnectionResultList(m_connectionResultList);

            // AddWarningAsNote receives the nullable warning code set during classification.
            if (m_warningEquilibrium != null)
            {
                m_designer.AddWarningAsNote(m_warningEquilibrium);
                ReportLoadsEquilibriumWarning(m_listNotes);
            }

            // Each branch's YT moment design is reported only inside its Y block, so a branch with
            // moments but no Y load reports its moment design only through the X block.
            if (m_branch1YloadValid == true)
            {
                m_designerYTBranch1.Report();
                if (ConsiderMomentConnection(m_branch1MomentLoads))
                {
                    m_designerMomentYTBranch1.Report();
                }
            }
            if (m_branch2YloadValid == true)
            {
                m_designerYTBranch2.Report();
                if (ConsiderMomentConnection(m_branch2MomentLoads))
                {
                    m_designerMomentYTBranch2.Report();
                }
            }
            // One call covers both gapped branches, since ReportKGappedJoint checks each flag
            // itself and prints the shared limits once.
            if (m_branch1KloadValid == true || m_branch2KloadValid == true)
            {
                ReportKGappedJoint();
            }
            if (m_kOverlappedLoadValid == true)
            {
                ReportKOverlappedJoint();
            }
            // Before reporting, the X designer gets the plate when one is assigned, the
            // opposite-branches flag taken across load cases, and the cross-compression flag from
            // the last classified case.
            if (m_branch1XloadValid == true)
            {
                if (m_reinforcedChord)
                {
                    m_designerXBranch1.AssignReinforcementInfo(m_reinforcement);
                }
                m_designerXBranch1.AssignCrossJointAdditionalInfo(null, AreBranchesOppositeForCrossConnection());
                m_designerXBranch1.AssignCrossJointCompressionInfo(m_twoBranchSameSideCrossCompression);
                m_designerXBranch1.Report();
                if (ConsiderMomentConnection(m_branch1MomentLoads))
                {
                    m_designerMomentX1.Report();
                }
            }

            if (m_branch2XloadValid == true)
            {
                if (m_reinforcedChord)
                {
                    m_designerXBranch2.AssignReinforcementInfo(m_reinforcement);
                }
                m_designerXBranch2.AssignCrossJointAdditionalInfo(null, AreBranchesOppositeForCrossConnection());
                m_designerXBranch2.AssignCrossJointCompressionInfo(m_twoBranchSameSideCrossCompression);
                m_designerXBranch2.Report();
                if (ConsiderMomentConnection(m_branch2MomentLoads))
                {
                    m_designerMomentX2.Report();
                }
            }
            // Plate checks are skipped when an overlapped K load exists.
            if (m_reinforcedChord && m_kOverlappedLoadValid != true)
            {
                ReportChordReinforcementChecks();
            }
            // Ratio getters are passed as delegates, so they are evaluated by ReportCapacity
            // rather than here.
            ReportInteraction(this.GetBranch1InteractionRatioForTrussModeOnly, this.GetBranch1TotalRatio, this.GetBranch2InteractionRatioForTrussModeOnly,
                              this.GetBranch2TotalRatio, this.GetTotalWeldRatioBranch1, this.GetTotalWeldRatioBranch2);

            // The same nomenclature instance is passed to both the nomenclature and the references
            // calls.
            m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);
            EquationNomenclature nomenclature = new EquationNomenclature();
            m_designer.ReportEquationNomenclature(nomenclature);
            m_designer.ReportOtherReferences(LanguageReport.OtherReferences, nomenclature);
        }

        /// <summary>
        /// Only the truss designers register capacities here; moment designers are not added.
        /// </summary>
        public void FillCapacitiesForWeldsOptimization(CapacityInfo procedures)
        {
            if (m_branch1YloadValid == true)
            {
                m_designerYTBranch1.FillCapacitiesForWeldsOptimization(procedures);
            }
            if (m_branch2YloadValid == true)
            {
                m_designerYTBranch2.FillCapacitiesForWeldsOptimization(procedures);
            }
            if (m_branch1XloadValid == true)
            {
                m_designerXBranch1.FillCapacitiesForWeldsOptimization(procedures);
            }
            if (m_branch2XloadValid == true)
            {
                m_designerXBranch2.FillCapacitiesForWeldsOptimization(procedures);
            }
            if (m_branch1KloadValid == true)
            {
                m_designerKBranch1.FillCapacitiesForWeldsOptimization(procedures);
            }
            if (m_branch2KloadValid == true)
            {
                m_designerKBranch2.FillCapacitiesForWeldsOptimization(procedures);
            }
            if (m_kOverlappedLoadValid == true)
            {
                m_designerKoverlapped.FillCapacitiesForWeldsOptimization(procedures);
            }
        }

        public void FillWeldCapacitiesInteraction(CapacityInfo procedures)
        {
            // ReportInteraction runs first because it sets the weld-ratio fields that the two
            // registered weld capacities read.
            ReportInteraction(this.GetBranch1InteractionRatioForTrussModeOnly, this.GetBranch1TotalRatio, this.GetBranch2InteractionRatioForTrussModeOnly,
                              this.GetBranch2TotalRatio, this.GetTotalWeldRatioBranch1, this.GetTotalWeldRatioBranch2);

            procedures.AddCapacity(this.ReportBranch1TotalWeldInteraction);
            procedures.AddCapacity(this.ReportBranch2TotalWeldInteraction);
        }

        /// <summary>
        /// Reading returns the first active designer's size (or the chord-based minimum); writing
        /// pushes the value to every active designer.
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
    }
}
