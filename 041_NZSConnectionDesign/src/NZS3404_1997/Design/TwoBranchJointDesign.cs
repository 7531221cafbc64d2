/*
 * Designs a two-branch tubular truss joint. The constructor first classifies every load case into
 * Y, K or X behaviour for each branch and routes the split forces into per-branch load holders. It
 * then builds a sub-designer (YT, X, K gapped, K overlapped or moment) only for each holder that
 * received a load. Report writes the classification table, any equilibrium warning, each active
 * sub-designer's checks, geometric applicability limits and the combined per-branch interaction
 * and weld ratios. The *Valid flags and the nullable designer fields are shared state that every
 * later method tests before touching a designer, so Report, WeldSize and the Fill methods rely on
 * the constructor having run CalculateTwoBrachJointLoads and then InitializeDesigners.
 * AssignReinforcementInfo only takes effect on the next Report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NZSConnectionDesign.NZS3404_1997.Design.TubularChordBranches;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.TrussConnectionLoadsClassification;
using MathExtensions;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;

using DesignTolerances = ConnectionDesignFramework.Design.DesignTolerances;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
    //---------------------------------------------------------------------------------------------------------------------------------------
    // TwoBranchTubularJointDesign 
    //   Specific calculations for the two-branch joint (e.g.DB,X/TB,TBP,YB)
    //---------------------------------------------------------------------------------------------------------------------------------------
    class TwoBranchJointDesign
    {
        //---------------------------------------------------------------------------------------------------------------------------------------
        // fields
        //---------------------------------------------------------------------------------------------------------------------------------------
        readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Supplies the code formulas used by this class and by every sub-designer it creates.
        /// </summary>
        readonly DesignCodeNZS m_designCode;
        /// <summary>
        /// Joint-level loads, read through the designer's loads cursor, so values such as
        /// ChordLeftAxial refer to whichever load case is currently positioned.
        /// </summary>
        readonly TrussDesignLoadsNZS m_loads;
		readonly TubularMemberDesignInfo m_branch1;
		readonly TubularMemberDesignInfo m_branch2;
        readonly TubularMemberDesignInfo m_chord;
		readonly TubularWeldDesignInfo m_weld;
        /// <summary>
        /// The two orientations decide the overlapped/overlapping roles, whether the branches count
        /// as opposite, and which slope angle and load components are swapped before
        /// classification.
        /// </summary>
        readonly BranchOrientation m_branch1Orientation;
        readonly BranchOrientation m_branch2Orientation;
        /// <summary>
        /// Labels passed on to the sub-designers so their report output names the right branch.
        /// </summary>
        readonly string m_branch1Number;
        readonly string m_branch2Number;
        /// <summary>
        /// Set only when K-joint data is given to the constructor; otherwise it keeps the enum's
        /// default value, which the classification loop still reads in the K case.
        /// </summary>
        AdjacentBranchConfiguration m_kConfiguration;       
        /// <summary>
        /// Zero unless K-joint data is supplied; used by the K gapped designers, the eccentricity
        /// and gap checks and the reinforcement length rule.
        /// </summary>
        double m_gap;
        /// <summary>
        /// Zero unless K-joint data is supplied; used by the overlapped designer, the overlapped
        /// eccentricity and the overlap percentage check.
        /// </summary>
        double m_overlap;
        /// <summary>
        /// False until AssignReinforcementInfo is called; while false, m_reinforcement stays null
        /// and no reinforcement check or assignment runs.
        /// </summary>
        bool m_reinforcedChord;
        TubularReinforcementPlateDesignInfo m_reinforcement;
        /// <summary>
        /// Each of the six single-branch holders collects, case by case, only the loads classified
        /// into its mode (Y, K gapped or X) for its branch.
        /// </summary>
        TrussSingleBranchLoadsNZS m_branch1YLoads;
        TrussSingleBranchLoadsNZS m_branch2YLoads;
        TrussSingleBranchLoadsNZS m_branch1KLoads;
        TrussSingleBranchLoadsNZS m_branch2KLoads;
        TrussSingleBranchLoadsNZS m_branch1XLoads;
        TrussSingleBranchLoadsNZS m_branch2XLoads;
        /// <summary>
        /// Holds both branches' axial loads together, because the overlapped check needs the
        /// overlapping and overlapped forces from the same case.
        /// </summary>
        KOverlappedJointLoadsNZS m_kOverlappedLoads;
        /// <summary>
        /// The Y and X cases both write into the same per-branch moment holder, so it is shared by
        /// the YT and X moment designers.
        /// </summary>
        YTXMomentJointLoadsNZS m_branch1MomentLoads;
        YTXMomentJointLoadsNZS m_branch2MomentLoads;
        /// <summary>
        /// Null when every load case passed the classifier's equilibrium check; otherwise holds the
        /// warning code that Report adds as a note.
        /// </summary>
        int? m_warningEquilibrium;
        List<string> m_listNotes;
        /// <summary>
        /// Taken from the last load case processed in CalculateTwoBrachJointLoads and later handed
        /// to the X designers in Report.
        /// </summary>
        bool m_twoBranchSameSideCrossCompression;
        /// <summary>
        /// Every designer field below stays null unless InitializeDesigners created it; callers
        /// guard each one with its matching Valid flag or a null test.
        /// </summary>
        TubularYTXJointDesign m_designerYTBranch1;
        TubularYTXJointDesign m_designerYTBranch2;
        TubularYTXJointMomentDesign m_designerMomentYTBranch1;
        TubularYTXJointMomentDesign m_designerMomentYTBranch2;
        TubularYTXJointDesign m_designerXBranch1;
        TubularYTXJointMomentDesign m_designerMomentX1;
        TubularYTXJointDesign m_designerXBranch2;
        TubularYTXJointMomentDesign m_designerMomentX2;
        TubularKGappedJointDesign m_designerKBranch1;
        TubularKGappedJointDesign m_designerKBranch2;
        TubularKOverlappedJointDesign m_designerKoverlapped;
        /// <summary>
        /// Each flag turns true once any load case assigns a load to that branch and mode, and
        /// never resets; it controls designer creation, reporting and ratio summation.
        /// </summary>
        bool m_branch1YloadValid = false;
        bool m_branch2YloadValid = false;
        bool m_branch1KloadValid = false;
        bool m_branch2KloadValid = false;
        bool m_branch1XloadValid = false;
        bool m_branch2XloadValid = false;
        bool m_kOverlappedLoadValid = false;
        /// <summary>
        /// Stored by ReportInteraction so the parameterless weld report methods can reach them;
        /// they are null until ReportInteraction has run once.
        /// </summary>
        SimpleFunctionDelegate m_weldInteractionRatio1;
        SimpleFunctionDelegate m_weldInteractionRatio2;

        //------------------------------------------------------------------------------------------------------------------------
        // IBranch1MemberResultant.Axial
        //------------------------------------------------------------------------------------------------------------------------
        private double GetBranch1Axial()
        {
            // Axial force of branch 1 for the current load case, picked from the joint loads by
            // its orientation.
            return LoadCalcs.BranchAxial(m_loads, m_branch1Orientation);
        }

        //------------------------------------------------------------------------------------------------------------------------
        // IBranch2MemberResultant.Axial
        //------------------------------------------------------------------------------------------------------------------------
        private double GetBranch2Axial()
        {
            return LoadCalcs.BranchAxial(m_loads, m_branch2Orientation);
        }

        //------------------------------------------------------------------------------------------------------------------------
        // BranchInPlaneMoment
        //------------------------------------------------------------------------------------------------------------------------
        private double GetBranchInPlaneMoment(BranchOrientation orientation)
        {
            // Takes the orientation as a parameter so the same helper serves both branches in the
            // classification call and in the moment loads.
            return LoadCalcs.BranchInPlaneMoment(m_loads, orientation);
        }

        //------------------------------------------------------------------------------------------------------------------------
        // BranchOutOfPlaneMoment
        //------------------------------------------------------------------------------------------------------------------------
        private double GetBranchOutOfPlaneMoment(BranchOrientation orientation)
        {
            return LoadCalcs.BranchOutOfPlaneMoment(m_loads, orientation);
        }

        //-------------------------------------------------------------------------------------------------------------------
        // GetChordMomentOnTheCompressionSide
        //-------------------------------------------------------------------------------------------------------------------
        private double GetChordMomentOnTheLowestCompressionSide()
        {
            // A chord end whose axial force is within the force tolerance counts as absent, so the
            // other end's moment is used. Otherwise the end with the algebraically greater axial
            // is chosen: left -100 and right -50 gives -50 > -100, so the right moment is
            // returned. Equal non-zero axials on both ends fall through to 0.0.
            if ((Math.Abs(m_loads.ChordLeftAxial).IsLessThan(DesignCodeNZS.ToleranceForForces())) || m_loads.ChordRightAxial.IsGreaterThan(m_loads.ChordLeftAxial))
            {
                return m_loads.ChordRightMoment;
            }
            else if ((Math.Abs(m_loads.ChordRightAxial).IsLessThan(DesignCodeNZS.ToleranceForForces())) || m_loads.ChordLeftAxial.IsGreaterThan(m_loads.ChordRightAxial))
            {
                return m_loads.ChordLeftMoment;
            }
            else
            {
                return 0.0;
            }
        }

        //------------------------------------------------------------------------------------------------------------------------
        // GetChordMomentOnTheConnectionLocation
        //------------------------------------------------------------------------------------------------------------------------
        private double GetChordMomentOnTheConnectionLocation(double leftMoment, double rightMoment, BranchOrientation orientation)
        {
            // The orientation decides which chord face the branch lands on, and LoadCalcs combines
            // the two end moments for that face.
            ConnectionFaceLocation faceLocation = LoadCalcs.FaceLocation(orientation);
            return LoadCalcs.ChordMomentAtTheConnectionLocation(leftMoment, rightMoment, faceLocation);

        }

        //------------------------------------------------------------------------------------------------------------------------
        // ConsiderMoment
        //------------------------------------------------------------------------------------------------------------------------
        private bool ConsiderMomentConnection(YTXMomentJointLoadsNZS loads)
        {
            bool hasMoments = false;
            // The delegate both returns and stores its result, so the method returns the value
            // from the last run the designer executed; a true for any run makes the branch a
            // moment connection.
            m_designer.ExecuteUntilTrueMethod(delegate()
            {
                // Each moment counts only if ClassifierExtensions treats it as non-zero, so values
                // inside that tolerance do not create moment designers.
                bool hasInPlaneMoment = !ClassifierExtensions.IsZeroMoment(loads.BranchInPlaneMoment());
                bool hasOutOfPlaneMoment = !ClassifierExtensions.IsZeroMoment(loads.BranchOutOfPlaneMoment());

                hasMoments = hasInPlaneMoment || hasOutOfPlaneMoment;
                return hasMoments;
            });
            return hasMoments;
        }

        //------------------------------------------------------------------------------------------------------------------------
        // GetLargerChordForce
        //------------------------------------------------------------------------------------------------------------------------
        private double GetLargerChordCompressionForce(double chordAxial)
        {
            // Compression is negative here, so tension clamps to zero: 120 gives 0, -80 gives -80.
            // Callers take the Math.Min of the left and right results to keep the larger
            // compression, e.g. -80 and -120 give -120.
            return Math.Min(chordAxial, 0);
        }

        //------------------------------------------------------------------------------------------------------------------------
        // GetChordShearForceInGap
        //------------------------------------------------------------------------------------------------------------------------
        private double GetChordShearForceInGap(double branchAxial, double slopeAngle)
        {
            // Component of the branch axial normal to the chord, taken as a magnitude: N = -200 at
            // 30° gives |-200 × 0.5| = 100.
            return Math.Abs(branchAxial * Math.Sin(MathEx.ConvertToRadians(slopeAngle)));
        }

        //------------------------------------------------------------------------------------------------------------------------
        // CalculateTwoBrachJointLoads
        //------------------------------------------------------------------------------------------------------------------------
        private void CalculateTwoBrachJointLoads(List<Tuple<string, IConnectionResult[]>> connectionResultList,
          out int? warningEquilibrium, out List<string> equilibriumNotes, out bool twoBranchCrossConnectionCondition)
        {
            // Starts true and is AND-ed with every case, so one case out of equilibrium is enough
            // to raise the warning.
            bool warningChecked = true;
            List<string> notes = new List<string>();
            bool twoBranchCrossCondition = false;
            // Each load case is classified separately through the designer's cursor. Any case out
            // of equilibrium clears the warning flag and every case's notes are kept; the
            // cross-condition local holds the last case's value.
            for (int i = 0; i < m_designer.LoadsCursor.Count; i++)
            {
                // Runs the delegate with the cursor set to case i, so every m_loads read inside it
                // returns that case's values.
                m_designer.ExecuteMethodAt(delegate ()
                {
                    // When the orientation needs inverting, the other branch's slope angle is
                    // used, keeping each angle paired with the load component it is swapped with
                    // below.
                    double branch1SlopeAngle = LoadCalcs.InvertBranchComponentForLoadCalculation(m_branch1Orientation) ? m_branch2.SlopeAngle : m_branch1.SlopeAngle;
                    double branch2SlopeAngle = LoadCalcs.InvertBranchComponentForLoadCalculation(m_branch2Orientation) ? m_branch1.SlopeAngle : m_branch2.SlopeAngle;
                    // Shear difference, moment difference and vertical joint load are all
                    // sign-flipped together when InvertJointLoad holds, while the horizontal load
                    // is never flipped. Branch 1 axial and moment always pass through
                    // InvertedBranchLoadComponent; branch 2 uses its own values directly when the
                    // branches are opposite.
                    IConnectionResult[] ret = (new ClassifierTwoBranchesLoads(branch1SlopeAngle, branch2SlopeAngle, AreBranchesOpposite() )).CalculateClassification(m_loads.ChordLeftAxial, m_loads.ChordRightAxial,
                        (LoadCalcs.InvertJointLoad(m_branch1Orientation, m_branch2Orientation) ? -1.0 : 1.0) * (m_loads.ChordLeftShear - m_loads.ChordRightShear), (LoadCalcs.InvertJointLoad(m_branch1Orientation, m_branch2Orientation) ? -1.0 : 1.0) * (m_loads.ChordLeftMoment - m_loads.ChordRightMoment), LoadCalcs.InvertJointLoad(m_branch1Orientation, m_branch2Orientation) ? -m_loads.JointLoadVert : m_loads.JointLoadVert, m_loads.JointLoadHorz,
                        LoadCalcs.InvertedBranchLoadComponent(m_branch1Orientation, GetBranch1Axial(), GetBranch2Axial()),
                        LoadCalcs.InvertedBranchLoadComponent(m_branch1Orientation, GetBranchInPlaneMoment(m_branch1Orientation), GetBranchInPlaneMoment(m_branch2Orientation)),
                        (AreBranchesOpposite()) ? GetBranch2Axial() : LoadCalcs.InvertedBranchLoadComponent(m_branch2Orientation, GetBranch2Axial(), GetBranch1Axial()),
                        (AreBranchesOpposite()) ? GetBranchInPlaneMoment(m_branch2Orientation) : LoadCalcs.InvertedBranchLoadComponent(m_branch2Orientation, GetBranchInPlaneMoment(m_branch2Orientation), GetBranchInPlaneMoment(m_branch1Orientation)),
                        LoadCalcs.IsBranchVertical(LoadCalcs.InvertBranchComponentForLoadCalculation(m_branch1Orientation) ? m_branch2Orientation : m_branch1Orientation),
                        LoadCalcs.IsBranchVertical(LoadCalcs.InvertBranchComponentForLoadCalculation(m_branch2Orientation) ? m_branch1Orientation : m_branch2Orientation),
                        m_branch2Orientation == BranchOrientation.Bottom, out bool caseChecked, out List<string> caseNotes, out twoBranchCrossCondition);
                    // Once any case fails, later passing cases cannot clear the flag.
                    warningChecked = warningChecked && caseChecked;
                    // Except drops notes already collected and also removes repeats within
                    // caseNotes, so the same note from several cases is reported once.
                    notes.AddRange(caseNotes.Except(notes));

                    // One entry per load case, labelled with its description, for the
                    // classification table printed by Report.
                    connectionResultList.Add(new Tuple<string, IConnectionResult[]>(m_loads.Description, ret));
                    foreach (IConnectionResult resultItem in ret)
                    {
                        // Null when the classifier produced no entry for that branch in this
                        // result, and each assignment below is then skipped.
                        BranchResults? memberBranch1ForcesLeft = GetBranchResults(resultItem, BranchNumber.Branch1);
                        BranchResults? memberBranch2ForcesLeft = GetBranchResults(resultItem, BranchNumber.Branch2);
                        switch (resultItem.ConnectionType)
                        {
                            // Y branch: the chord compression is the larger of the two ends'
                            // compression, the shear is the algebraic maximum of the end shears,
                            // and the chord moment is interpolated at the branch's face.
                            case ConnectionType.Y:
                                if (memberBranch1ForcesLeft != null)
                                {
                                    m_branch1YLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, Math.Min(GetLargerChordCompressionForce(memberBranch1ForcesLeft.Value.ChordLeftAxial), GetLargerChordCompressionForce(memberBranch1ForcesLeft.Value.ChordRigthAxial)),
                                   Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
                                   GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch1Orientation),
                                   memberBranch1ForcesLeft.Value.Axial, m_loads.LoadType);                                  
                                   m_branch1YloadValid = true;
                                    // The same case also fills the moment holder with both branch
                                    // moments; ConsiderMomentConnection later decides whether
                                    // these moments are large enough to need moment designers.
                                    m_branch1MomentLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, Math.Min(GetLargerChordCompressionForce(memberBranch1ForcesLeft.Value.ChordLeftAxial), GetLargerChordCompressionForce(memberBranch1ForcesLeft.Value.ChordRigthAxial)),
                                    GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch1Orientation),
                                    memberBranch1ForcesLeft.Value.Axial, GetBranchInPlaneMoment(m_branch1Orientation), GetBranchOutOfPlaneMoment(m_branch1Orientation),
                                    m_loads.LoadType );
                                }
                                if (memberBranch2ForcesLeft != null)
                                {
                                    m_branch2YLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, Math.Min(GetLargerChordCompressionForce(memberBranch2ForcesLeft.Value.ChordLeftAxial), GetLargerChordCompressionForce(memberBranch2ForcesLeft.Value.ChordRigthAxial)),
                                    Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
                                    GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch2Orientation),
                                    memberBranch2ForcesLeft.Value.Axial, m_loads.LoadType);
                                   m_branch2YloadValid = true;
                                    m_branch2MomentLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, Math.Min(GetLargerChordCompressionForce(memberBranch2ForcesLeft.Value.ChordLeftAxial), GetLargerChordCompressionForce(memberBranch2ForcesLeft.Value.ChordRigthAxial)),
                                    GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch2Orientation),
                                    memberBranch2ForcesLeft.Value.Axial, GetBranchInPlaneMoment(m_branch2Orientation), GetBranchOutOfPlaneMoment(m_branch2Orientation),
                                    m_loads.LoadType);
                                }
                                break;
                            // K branches use the gap shear computed from their own classified
                            // axial force instead of the chord end shears.
                            case ConnectionType.K:
                                {
                                    // Any configuration other than Gapped is treated as
                                    // overlapped.
                                    if (m_kConfiguration == AdjacentBranchConfiguration.Gapped)
                                    {


                                        if (memberBranch1ForcesLeft != null)
                                        {
                                            // Uses the slope angle chosen at the start of the
                                            // case, so an inverted orientation gives a gap shear
                                            // based on the swapped angle.
                                            m_branch1KLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, Math.Min(GetLargerChordCompressionForce(memberBranch1ForcesLeft.Value.ChordLeftAxial), GetLargerChordCompressionForce(memberBranch1ForcesLeft.Value.ChordRigthAxial)),
                                                GetChordShearForceInGap(memberBranch1ForcesLeft.Value.Axial, branch1SlopeAngle),
                                                GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch1Orientation),
                                                memberBranch1ForcesLeft.Value.Axial, m_loads.LoadType);
                                                m_branch1KloadValid = true;
                                        }
                                        if (memberBranch2ForcesLeft != null)
                                        {
                                            m_branch2KLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, Math.Min(GetLargerChordCompressionForce(memberBranch2ForcesLeft.Value.ChordLeftAxial), GetLargerChordCompressionForce(memberBranch2ForcesLeft.Value.ChordRigthAxial)),
                                                 GetChordShearForceInGap(memberBranch2ForcesLeft.Value.Axial, branch2SlopeAngle),
                                                 GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch2Orientation),
                                                 memberBranch2ForcesLeft.Value.Axial, m_loads.LoadType);
                                                            m_branch2KloadValid = true;
                                        }
                                    }
                                    else //configuration.Overlap
                                    {
                                        // The overlapped check needs both branches' forces, so the
                                        // holder is filled only when the classifier returned both.
                                        if (memberBranch1ForcesLeft != null && memberBranch2ForcesLeft != null)
                                        {
                                            // Chord axials come from branch 1's result and the
                                            // chord moments from the raw joint loads. Both branch
                                            // axials are passed through the inversion helper, then
                                            // split by orientation into the overlapping and
                                            // overlapped forces, in that order.
                                            m_kOverlappedLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, memberBranch1ForcesLeft.Value.ChordLeftAxial, memberBranch1ForcesLeft.Value.ChordRigthAxial, m_loads.ChordLeftMoment, m_loads.ChordRightMoment,
                                                GetOverlappingBranchAxial(LoadCalcs.InvertedBranchLoadComponent(m_branch1Orientation, memberBranch1ForcesLeft.Value.Axial, memberBranch2ForcesLeft.Value.Axial), LoadCalcs.InvertedBranchLoadComponent(m_branch2Orientation, memberBranch2ForcesLeft.Value.Axial, memberBranch1ForcesLeft.Value.Axial)),
                                                GetOverlappedBranchAxial(LoadCalcs.InvertedBranchLoadComponent(m_branch1Orientation, memberBranch1ForcesLeft.Value.Axial, memberBranch2ForcesLeft.Value.Axial), LoadCalcs.InvertedBranchLoadComponent(m_branch2Orientation, memberBranch2ForcesLeft.Value.Axial, memberBranch1ForcesLeft.Value.Axial)),
                                               m_loads.LoadType);
                                        }
                                        m_kOverlappedLoadValid = true;
                                    }
                                }
                                break;
                            // X branches get the same chord quantities as Y branches, but go to
                            // the X holders and later to X designers created with the cross-joint
                            // flag.
                            case ConnectionType.X:
                                if (memberBranch1ForcesLeft != null)
                                {
                                    m_branch1XLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, Math.Min(GetLargerChordCompressionForce(memberBranch1ForcesLeft.Value.ChordLeftAxial), GetLargerChordCompressionForce(memberBranch1ForcesLeft.Value.ChordRigthAxial)),
                                   Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
                                   GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch1Orientation),
                                    memberBranch1ForcesLeft.Value.Axial, m_loads.LoadType);
                                    m_branch1XloadValid = true;
                                    m_branch1MomentLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, Math.Min(GetLargerChordCompressionForce(memberBranch1ForcesLeft.Value.ChordLeftAxial), GetLargerChordCompressionForce(memberBranch1ForcesLeft.Value.ChordRigthAxial)),
                                    GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch1Orientation),
                          memberBranch1ForcesLeft.Value.Axial, GetBranchInPlaneMoment(m_branch1Orientation), GetBranchOutOfPlaneMoment(m_branch1Orientation),
                           m_loads.LoadType);

                                }
                                if (memberBranch2ForcesLeft != null)
                                {
                                    m_branch2XLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, Math.Min(GetLargerChordCompressionForce(memberBranch2ForcesLeft.Value.ChordLeftAxial), GetLargerChordCompressionForce(memberBranch2ForcesLeft.Value.ChordRigthAxial)),
                                    Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
                                    GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch2Orientation),
                                    memberBranch2ForcesLeft.Value.Axial, m_loads.LoadType);
                                    m_branch2MomentLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, Math.Min(GetLargerChordCompressionForce(memberBranch2ForcesLeft.Value.ChordLeftAxial), GetLargerChordCompressionForce(memberBranch2ForcesLeft.Value.ChordRigthAxial)),
                                    GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch2Orientation),
                                    memberBranch2ForcesLeft.Value.Axial, GetBranchInPlaneMoment(m_branch2Orientation), GetBranchOutOfPlaneMoment(m_branch2Orientation),
                                     m_loads.LoadType);
                                    m_branch2XloadValid = true;
                                }
                                break;
                        }
                    }
                    }, i);
            }
            if (!warningChecked)
            {
                // Fixed warning code handed to the designer as a note in Report.
                warningEquilibrium = 58;
            }
            else
            {
                warningEquilibrium = null;
            }
            // The merged notes from all cases and the cross-condition of the last case become the
            // constructor's out fields.
            equilibriumNotes = notes;
            twoBranchCrossConnectionCondition = twoBranchCrossCondition;
        }


        //------------------------------------------------------------------------------------------------------------------------
        // KJointWithOneZeroAxialMember
        //------------------------------------------------------------------------------------------------------------------------
        private bool KJointWithOneZeroAxialMember()
        {
            // True when exactly one branch carries no axial force; both zero or both loaded gives
            // false.
            bool cond = (GetBranch1Axial().IsZeroForce()) && (!GetBranch2Axial().IsZeroForce());
            bool cond2 = (GetBranch2Axial().IsZeroForce()) && (!GetBranch1Axial().IsZeroForce());
            return cond || cond2;
        }

        //-------------------------------------------------------------------------------------------------------------------------------
        // GetInBoundBraceResults
        //-------------------------------------------------------------------------------------------------------------------------------
        private BranchResults? GetBranchResults(IConnectionResult connectionResults, BranchNumber branchNumber)
        {
            // Returns the first result entry for the branch, or null when the classifier produced
            // none.
            foreach (BranchResults item in connectionResults.BracesResults)
            {
                if (item.BranchNumber == branchNumber)
                {
                    return item;
                }
            }
            return null;
        }

        //----------------------------------------------------------------------------------------------------
        // AreBranchesOpposite
        //----------------------------------------------------------------------------------------------------
        private bool AreBranchesOpposite()
        {
            // The three fixed pairs put branch 2 on the far side of the chord from branch 1; only
            // these orders count, so swapping the two orientations does not match.
            bool crossConnection1 = m_branch1Orientation == BranchOrientation.Top && m_branch2Orientation == BranchOrientation.Bottom;
            bool crossConnection2 = m_branch1Orientation == BranchOrientation.TopRight && m_branch2Orientation == BranchOrientation.BottomLeft;
            bool crossConnection3 = m_branch1Orientation == BranchOrientation.TopLeft && m_branch2Orientation == BranchOrientation.BottomRight;
            // A K layout with one unloaded branch is also treated as opposite, but only when the
            // current case has a vertical joint load above the force tolerance.
            bool kbranchMembersOpposite = KJointWithOneZeroAxialMember() && MathEx.IsGreaterThan(Math.Abs(m_loads.JointLoadVert), DesignCodeNZS.ToleranceForForces());

            // Depends on the current load case through the K-joint test, which is why the
            // classification loop calls it inside each case.
            return crossConnection1 || crossConnection2 || crossConnection3 || kbranchMembersOpposite;
        }
        //----------------------------------------------------------------------------------------------------
        // AreBranchesOppositeForCrossConnection - general method to work both for report and interaction 
        //----------------------------------------------------------------------------------------------------
        private bool AreBranchesOppositeForCrossConnection()
        {
            // Evaluates AreBranchesOpposite across the load cases the designer runs, so a single
            // case meeting the opposite rules makes the report and interaction treat the branches
            // as opposite.
            bool areOpposite = false;
            m_designer.ExecuteUntilTrueMethod(delegate ()
            {
                      areOpposite = AreBranchesOpposite();
                return areOpposite;
                   }
            );
                             return areOpposite;
        }

        //----------------------------------------------------------------------------------------------------
        // IsSquareBranch1
        //----------------------------------------------------------------------------------------------------
        private bool IsSquareBranch1()
        {
            if (!m_branch1.IsRoundSection)
            {
                // A rectangular section counts as square when depth and width are approximately
                // equal; round sections are never square.
                return MathEx.IsApproximatelyEqual(m_branch1.SectionDepth, m_branch1.SectionWidth);
            }
            else
            {
                return false;
            }
        }

        //----------------------------------------------------------------------------------------------------
        // IsSquareBranch2
        //----------------------------------------------------------------------------------------------------
        private bool IsSquareBranch2()
        {
            if (!m_branch2.IsRoundSection)
            {
                return MathEx.IsApproximatelyEqual(m_branch2.SectionDepth, m_branch2.SectionWidth);
            }
            else
            {
                return false;
            }
        }

        //----------------------------------------------------------------------------------------------------
        // AreBothBranchesRound
        //----------------------------------------------------------------------------------------------------
        private bool AreBothBranchesRound()
        {
            // True only when both branches are round; a mixed pair gives false here and in
            // AreBothBranchesRectangular.
            if (m_branch1.IsRoundSection)
            {
                return m_branch2.IsRoundSection;
            }
            else
            {
                return false;
            }
        }

        //----------------------------------------------------------------------------------------------------
        // AreBothBranchesRectangular
        //----------------------------------------------------------------------------------------------------
        private bool AreBothBranchesRectangular()
        {
            if (m_branch1.IsRoundSection)
            {
                return false;
            }
            else
            {
                return (!m_branch2.IsRoundSection);
            }
        }
        //-----------------------------------------------------------------------------------------------
        // BranchesCreateProjectedGap
        //-----------------------------------------------------------------------------------------------
        private bool BranchesCreateProjectedGap()
        {
            // A projected gap needs a diagonal opposite pair and a positive tip-to-tip distance
            // above the length tolerance; a zero or negative distance means the footprints meet or
            // overlap along the chord.
            return (m_branch1Orientation == BranchOrientation.TopRight && m_branch2Orientation == BranchOrientation.BottomLeft
                || m_branch1Orientation == BranchOrientation.TopLeft && m_branch2Orientation == BranchOrientation.BottomRight) &&
                GetProjectedDistanceBetweenBranchTips().IsGreaterThan(DesignCodeNZS.ToleranceForLengths());
        }

        //------------------------------------------------------------------------------------------------------------------------
        // GetProjectedDistanceBetweenBranchTips
        //------------------------------------------------------------------------------------------------------------------------
        private double GetProjectedDistanceBetweenBranchTips()
        {
            // Each branch term is half its depth measured along the chord, and each chord term is
            // how far along the chord the branch axis runs while crossing half the chord depth.
            // Chord depth 200, branch depths 100, both at 45°: chord terms 100 each, branch terms
            // 50/0.7071 = 70.71 each, so 2 × 29.29 = 58.58.
            double branch1ToOriginDistance = m_branch1.SectionDepth / 2.0 / Math.Sin(MathEx.ConvertToRadians(m_branch1.SlopeAngle));
            double branch2ToOriginDistance = m_branch2.SectionDepth / 2.0 / Math.Sin(MathEx.ConvertToRadians(m_branch2.SlopeAngle));
            double chordLeftToBranch1ProjectedDistance = m_chord.SectionDepth / 2.0 / Math.Tan(MathEx.ConvertToRadians(m_branch1.SlopeAngle));
            double chordRightToBranch2ProjectedDistance = m_chord.SectionDepth / 2.0 / Math.Tan(MathEx.ConvertToRadians(m_branch2.SlopeAngle));

            return chordLeftToBranch1ProjectedDistance - branch1ToOriginDistance + chordRightToBranch2ProjectedDistance - branch2ToOriginDistance;
        }

        //-------------------------------------------------------------------------------------------------------------------
        // GetOverlappedBranch
        //-------------------------------------------------------------------------------------------------------------------
        private TubularMemberDesignInfo GetOverlappedBranch()
        {
            // Fixed table of orientation pairs; any pair not listed, and every pair with branch 1
            // at Bottom, gives branch 1. Each row returns the member not returned by
            // GetOverlappingBranch, so the two roles always fall on different branches.
            if (m_branch1Orientation == BranchOrientation.TopRight && m_branch2Orientation == BranchOrientation.Top) { return m_branch2; }
            else if (m_branch1Orientation == BranchOrientation.TopRight && m_branch2Orientation == BranchOrientation.TopLeft) { return m_branch2; }
            else if (m_branch1Orientation == BranchOrientation.Top && m_branch2Orientation == BranchOrientation.TopLeft) { return m_branch1; }
            else if (m_branch1Orientation == BranchOrientation.BottomLeft && m_branch2Orientation == BranchOrientation.Bottom) { return m_branch2; }
            else if (m_branch1Orientation == BranchOrientation.BottomLeft && m_branch2Orientation == BranchOrientation.BottomRight) { return m_branch1; }
            else if (m_branch1Orientation == BranchOrientation.Bottom) { return m_branch1; }
            else return m_branch1;
        }

        //-------------------------------------------------------------------------------------------------------------------
        // GetOverlappingBranch
        //-------------------------------------------------------------------------------------------------------------------
        private TubularMemberDesignInfo GetOverlappingBranch()
        {
            // Mirror of GetOverlappedBranch, row for row.
            if (m_branch1Orientation == BranchOrientation.TopRight && m_branch2Orientation == BranchOrientation.Top) { return m_branch1; }
            else if (m_branch1Orientation == BranchOrientation.TopRight && m_branch2Orientation == BranchOrientation.TopLeft) { return m_branch1; }
            else if (m_branch1Orientation == BranchOrientation.Top && m_branch2Orientation == BranchOrientation.TopLeft) { return m_branch2; }
            else if (m_branch1Orientation == BranchOrientation.BottomLeft && m_branch2Orientation == BranchOrientation.Bottom) { return m_branch1; }
            else if (m_branch1Orientation == BranchOrientation.BottomLeft && m_branch2Orientation == BranchOrientation.BottomRight) { return m_branch2; }
            else if (m_branch1Orientation == BranchOrientation.Bottom) { return m_branch2; }
            else return m_branch2;
        }

        //----------------------------------------------------------------------------------------------------
        // GetOverlappedBranchAxial
        //----------------------------------------------------------------------------------------------------
        private double GetOverlappedBranchAxial(double branch1Axial, double branch2Axial)
        {
            // Uses the same table as GetOverlappedBranch, so the force chosen always belongs to
            // the member passed to the overlapped designer as overlapped.
            double overlappingAxial;
            if (m_branch1Orientation == BranchOrientation.TopRight && m_branch2Orientation == BranchOrientation.Top) { overlappingAxial = branch2Axial; }
            else if (m_branch1Orientation == BranchOrientation.TopRight && m_branch2Orientation == BranchOrientation.TopLeft) { overlappingAxial = branch2Axial; }
            else if (m_branch1Orientation == BranchOrientation.Top && m_branch2Orientation == BranchOrientation.TopLeft) { overlappingAxial = branch1Axial; }
            else if (m_branch1Orientation == BranchOrientation.BottomLeft && m_branch2Orientation == BranchOrientation.Bottom) { overlappingAxial = branch2Axial; }
            else if (m_branch1Orientation == BranchOrientation.BottomLeft && m_branch2Orientation == BranchOrientation.BottomRight) { overlappingAxial = branch1Axial; }
            else if (m_branch1Orientation == BranchOrientation.Bottom) { overlappingAxial = branch1Axial; }
            else overlappingAxial = branch1Axial;
            return overlappingAxial;
        }

        //----------------------------------------------------------------------------------------------------
        // GetOverlappingBranchAxial
        //----------------------------------------------------------------------------------------------------
        private double GetOverlappingBranchAxial(double branch1Axial, double branch2Axial)
        {
            // Uses the same table as GetOverlappingBranch, keeping the overlapping force paired
            // with the overlapping member.
            double overlappedAxial;
            if (m_branch1Orientation == BranchOrientation.TopRight && m_branch2Orientation == BranchOrientation.Top) { overlappedAxial = branch1Axial; }
            else if (m_branch1Orientation == BranchOrientation.TopRight && m_branch2Orientation == BranchOrientation.TopLeft) { overlappedAxial = branch1Axial; }
            else if (m_branch1Orientation == BranchOrientation.Top && m_branch2Orientation == BranchOrientation.TopLeft) { overlappedAxial = branch2Axial; }
            else if (m_branch1Orientation == BranchOrientation.BottomLeft && m_branch2Orientation == BranchOrientation.Bottom) { overlappedAxial = branch1Axial; }
            else if (m_branch1Orientation == BranchOrientation.BottomLeft && m_branch2Orientation == BranchOrientation.BottomRight) { overlappedAxial = branch2Axial; }
            else if (m_branch1Orientation == BranchOrientation.Bottom) { overlappedAxial = branch2Axial; }
            else overlappedAxial = branch2Axial;
            return overlappedAxial;
        }

        //-------------------------------------------------------------------------------------------------------------------------------
        // GetCalculatedKGappedEccentricity
        //-------------------------------------------------------------------------------------------------------------------------------
        private double GetCalculatedKGappedEccentricity()
        {
            // Branch 2's dimensions are passed before branch 1's; keep this order if the code
            // formula's parameter order changes.
            return m_designCode.KGappedJointEccentricity(m_branch2.SectionDepth, m_branch2.SlopeAngle, m_branch1.SectionDepth, m_branch1.SlopeAngle, m_gap, m_chord.SectionDepth);
        }

        //----------------------------------------------------------------------------------------------------------
        //GetCalculatedKOverlappedEccentricity
        //----------------------------------------------------------------------------------------------------------
        private double GetCalculatedKOverlappedEccentricity()
        {
            return m_designCode.KOverlappedJointEccentricity(m_branch2.SectionDepth, m_branch2.SlopeAngle, m_branch1.SectionDepth, m_branch1.SlopeAngle, m_overlap, m_chord.SectionDepth);
        }

        //---------------------------------------------------------------------------------------------------------
        //GetBetaRatio
        // Code: ratio of branch diameter to chord diameter
        //---------------------------------------------------------------------------------------------------------
        private double GetBetaRatio()
        {
            // For a round chord, both branches must be round or an ArgumentException is thrown.
            // This also reaches the constructor through InitializeDesigners whenever a K gapped
            // load exists. A rectangular chord with two rectangular branches uses widths and
            // depths; any other rectangular-chord pair uses the mixed formula on the branch
            // depths.
            if (m_chord.IsRoundSection)
            {
               return (AreBothBranchesRound()) ? m_designCode.KGapCHSChordToCHSBranchBeta(m_branch1.SectionDepth, m_branch2.SectionDepth, m_chord.SectionDepth) : throw (new System.ArgumentException());
            }
            else if (AreBothBranchesRectangular())
            {
                return m_designCode.KGapRHSChordToRHSBranchBeta(m_branch1.SectionWidth, m_branch2.SectionWidth, m_branch1.SectionDepth, m_branch2.SectionDepth, m_chord.SectionWidth);
            }
            else //mixed sections
            {
                return m_designCode.KGapRHSChordToCHSBranchBeta(m_branch1.SectionDepth, m_branch2.SectionDepth, m_chord.SectionWidth);
            }
        }
        //----------------------------------------------------------------------
        // ReportCommonKGappedJointApplicabilityLimits
        //----------------------------------------------------------------------
        private void ReportCommonKGappedJointApplicabilityLimits()
        {
            // Begin and end bracket the section in try/finally, so the paragraph is closed even if
            // a check such as GetBetaRatio throws.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.ApplicabilityLimitsKGapped);
            try
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.JointEccentricity, delegate { return CheckKGappedJointEccentricity(); }, DataType.None);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.GapRatio, delegate { return CheckGapRatio(); }, DataType.None);
                // The gap size is the only check here reported as a length; the other two are
                // dimensionless ratios.
                m_designer.ReportCheck(LanguageStrings.LanguageReport.GapSize, delegate { return CheckGapSize(); }, DataType.MemberLength);
            }
            finally
            {
                m_designer.ReportEnd();
            }
            
        }

        //----------------------------------------------------------------------
        // CheckKGappedJointEccentricity
        //----------------------------------------------------------------------
        private SmallDimensionCheckConstrains CheckKGappedJointEccentricity()
        {
            // The eccentricity is normalised by the chord depth and must lie between the code's
            // minimum and maximum ratios.
            double calculatedEccentricity = GetCalculatedKGappedEccentricity();
            return new SmallDimensionCheckConstrains(m_designCode.K_JointEccentricityRatio(calculatedEccentricity, m_chord.SectionDepth), m_designCode.K_JointMinEccentricityRatio(),
                m_designCode.K_JointMaxEccentricityRatio());
        }

        //----------------------------------------------------------------------
        // CheckKOverlappedJointEccentricity
        //----------------------------------------------------------------------
        private SmallDimensionCheckConstrains CheckKOverlappedJointEccentricity()
        {
            double calculatedEccentricity = GetCalculatedKOverlappedEccentricity();
            return new SmallDimensionCheckConstrains(m_designCode.K_JointEccentricityRatio(calculatedEccentricity, m_chord.SectionDepth), m_designCode.K_JointMinEccentricityRatio(),
                m_designCode.K_JointMaxEccentricityRatio());
        }

        //----------------------------------------------------------------------
        // CheckOverlapPercentage
        //----------------------------------------------------------------------
        private SmallDimensionCheckConstrains CheckOverlapPercentage()
        {
            // The overlap is measured against a length derived from branch 1's depth and slope
            // only, and the check has a lower limit only.
            double calculatedOverlapPercentage = m_designCode.K_ovOverlapPercentage(m_overlap, m_designCode.KovOverlapMeasureP(m_branch1.SectionDepth, m_branch1.SlopeAngle));
            return new SmallDimensionCheckConstrains(calculatedOverlapPercentage, m_designCode.K_ovMinOverlapPercentage(), null);
        }

        //----------------------------------------------------------------------
        // CheckGapRatio
        //----------------------------------------------------------------------
        private SmallDimensionCheckConstrains CheckGapRatio()
        {
            // Both limits of the gap-to-width ratio depend on the beta ratio, so this check shares
            // GetBetaRatio's exception for a round chord with non-round branches.
            double calculatedGapRatio = m_designCode.K_GapToChordWidthRatio(m_gap, m_chord.SectionWidth);
            return new SmallDimensionCheckConstrains(calculatedGapRatio, m_designCode.K_GapToChordWidthRatioMin(GetBetaRatio()), m_designCode.K_GapToChordWidthRatioMax(GetBetaRatio()));
        }

        //----------------------------------------------------------------------
        // CheckGapSize
        //----------------------------------------------------------------------
        private SmallDimensionCheckConstrains CheckGapSize() 
        {
            // The minimum gap depends on both branch wall thicknesses; there is no upper limit.
            return new SmallDimensionCheckConstrains(m_gap, m_designCode.K_GapMinValue(m_branch1.Thickness, m_branch2.Thickness ), null);
        }

        //----------------------------------------------------------------------
        //CheckReinforcingFlangePlateLength
        //----------------------------------------------------------------------
        private SmallDimensionCheckConstrains  CheckReinforcingPlateLength()
        {
            // The required plate length is built from both branches' footprints and the gap; the
            // check has a lower limit only.
            return new SmallDimensionCheckConstrains(m_reinforcement.Length, m_designCode.ReinforcingPlateMinimumLength_K(m_branch1.SectionDepth, m_branch1.SlopeAngle, m_gap, m_branch2.SectionDepth, m_branch2.SlopeAngle), null);
        }

        //----------------------------------------------------------------------
        //CheckReinforcingFlangePlatetWidth
        //----------------------------------------------------------------------
        private SmallDimensionCheckConstrains CheckReinforcingFlangePlateWidth()
        {
            // Flange plate width is checked against the chord's clear width as a lower limit.
            return new SmallDimensionCheckConstrains(m_reinforcement.Width, m_chord.ClearWidth, null);
        }

        //----------------------------------------------------------------------
        //CheckReinforcingSidePlateWidth
        //----------------------------------------------------------------------
        private SmallDimensionCheckConstrains CheckReinforcingSidePlateWidth()
        {
            // Side plate width is checked against the full chord depth as a lower limit.
            return new SmallDimensionCheckConstrains(m_reinforcement.Width, m_chord.SectionDepth, null);
        }

        //----------------------------------------------------------------------
        // CheckReinforcingFlangePlateThickness
        //----------------------------------------------------------------------
        private SmallDimensionCheckConstrains CheckReinforcingPlateThickness()
        {
            // Thickness has an upper limit only, set by the thicker of the two branch walls.
            return new SmallDimensionCheckConstrains(m_reinforcement.Thickness, null ,m_designCode.ReinforcingPlateMaximumThickness_K(Math.Max(m_branch2.Thickness, m_branch1.Thickness)));            

        }

        //----------------------------------------------------------------------
        // ReportKGappedJoint
        //----------------------------------------------------------------------
        private void ReportKGappedJoint()
        {
            //one of the braces is without load
            if (m_branch1KloadValid)
            {
                // The reinforcement is attached just before reporting, so it is included only if
                // AssignReinforcementInfo was called before Report.
                if (m_reinforcedChord) m_designerKBranch1.AssignReinforcementInfo(m_reinforcement);
                m_designerKBranch1.Report();
            }
            if (m_branch2KloadValid)
            {
                if (m_reinforcedChord) m_designerKBranch2.AssignReinforcementInfo(m_reinforcement);
                m_designerKBranch2.Report();
            }
            // The shared limits are printed once even when both branches have K gapped loads.
            ReportCommonKGappedJointApplicabilityLimits();
            if (m_reinforcedChord) ReportChordReinforcementChecks();
        }

        //----------------------------------------------------------------------
        // ReportKOverlappedJoint
        //----------------------------------------------------------------------
        private void ReportKOverlappedJoint()
        {
                // One designer covers both overlapped branches, followed by the shared
                // eccentricity and overlap limits.
                m_designerKoverlapped.Report();
            ReportCommonKOverlappedJointApplicabilityLimits();
        }

        //----------------------------------------------------------------------
        // ReportCommonKOverlappedJointApplicabilityLimits
        //----------------------------------------------------------------------
        private void ReportCommonKOverlappedJointApplicabilityLimits()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.CommonOverlappedKApplicability);
            try
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.JointEccentricity, delegate { return CheckKOverlappedJointEccentricity(); }, DataType.None);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.OverlapPercentage, delegate { return CheckOverlapPercentage(); }, DataType.None);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        //----------------------------------------------------------------------
        // ReportChordReinforcementChecks
        //----------------------------------------------------------------------
        private void ReportChordReinforcementChecks()
        {
            // Length and thickness are always checked; the width check depends on the plate type,
            // and a type other than Flange or Side gets no width check.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.Reinforcement);
            try
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.Length, delegate { return CheckReinforcingPlateLength(); }, DataType.MemberLength);
                if (m_reinforcement.Type == TrussReinforcingPlateType.Flange) m_designer.ReportCheck(LanguageStrings.LanguageReport.Width, delegate { return CheckReinforcingFlangePlateWidth(); }, DataType.MemberLength);
                if (m_reinforcement.Type == TrussReinforcingPlateType.Side) m_designer.ReportCheck(LanguageStrings.LanguageReport.Width, delegate { return CheckReinforcingSidePlateWidth(); }, DataType.MemberLength);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.Thickness, delegate { return CheckReinforcingPlateThickness(); }, DataType.MemberLength);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        //------------------------------------------------------------------------------------------------------------------------
        // ReportConnectionResultList
        //------------------------------------------------------------------------------------------------------------------------
        private void ReportConnectionResultList(List<Tuple<string, IConnectionResult[]>> connectionResultList)
        {
            // Prints the per-case classification results gathered in the constructor.
            ClassificationReport report = new ClassificationReport(m_designer);
               report.Report(connectionResultList);
        }

        //------------------------------------------------------------------------------------------------------------------------
        // ReportDesignLoadEquilibriumWarning
        //------------------------------------------------------------------------------------------------------------------------
        private void ReportLoadsEquilibriumWarning(List<string> notes)
        {
            m_designer.ReportTitle(LanguageStrings.LanguageReport.EquilibriumNotes, ETitleType.SubTitle);
            // The fixed heading text is followed by every collected note and a blank line to
            // separate the block.
            m_designer.ReportText(LanguageStrings.LanguageReport.JointNotInEquilibrium);
            foreach (string item in notes)
            {
                m_designer.ReportText(item);
            }
            m_designer.ReportText("");
        }


        //------------------------------------------------------------------------------------------------------------------------
        // ReportInteraction
        //------------------------------------------------------------------------------------------------------------------------
        private void ReportInteraction(SimpleFunctionDelegate branch1TrussRatio, SimpleFunctionDelegate branch1TotalRatio, SimpleFunctionDelegate branch2TrussRatio, 
            SimpleFunctionDelegate branch2TotalRatio,   SimpleFunctionDelegate branch1WeldRatio, SimpleFunctionDelegate branch2WeldRatio )
        {
            // Per branch, a branch with moments is reported through its total ratio delegate and a
            // branch without moments through its truss-only delegate; the weld ratio is reported
            // for both in either case.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.Interaction);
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
                // for weld log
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
                // for weld log
                m_weldInteractionRatio2 = branch2WeldRatio;
                ReportBranch2TotalWeldInteraction();
            }
            finally { m_designer.ReportEnd(); }
        }

        //------------------------------------------------------------------------------------------------------------------------
        // ReportBranch1InteractionForTrussModeOnly
        //-----------------------------------------------------------------------------------------------------------------------
        private RCapacity ReportBranch1InteractionForTrussModeOnly(SimpleFunctionDelegate ratio)
        {
            // The limit is always 1.0 from GetInteractionMaxValue; the ratio delegate is passed,
            // not its value, so the designer decides when it is evaluated.
            return m_designer.ReportCapacity(delegate { return GetInteractionMaxValue(); }, ratio, 381, 70);
        }

        //-------------------------------------------------------------------------------------------------------------
        //ReportInteractionForYNJoint
        //--------------------------------------------------------------------------------------------------------------
        private RCapacity ReportBranch1TrussAxialAndMomentInteraction(SimpleFunctionDelegate totalRatio)
        {
            return m_designer.ReportCapacity(delegate { return GetInteractionMaxValue(); },
                                             totalRatio, 385, 71);
        }
        //-------------------------------------------------------------------------------------------------------------
        //ReportInteractionForXNJoint
        //--------------------------------------------------------------------------------------------------------------
        private RCapacity ReportBranch2TrussAxialAndMomentInteraction(SimpleFunctionDelegate totalRatio)
        {
            return m_designer.ReportCapacity(delegate { return GetInteractionMaxValue(); },
                   totalRatio, 386, 72);
        }

       

        //------------------------------------------------------------------------------------------------------------------------
        // ReportBranch2InteractionForTrussModeOnly
        //-----------------------------------------------------------------------------------------------------------------------
        private RCapacity ReportBranch2InteractionForTrussModeOnly(SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(delegate { return GetInteractionMaxValue(); }, ratio, 382, 73);
        }

        //-------------------------------------------------------------------------------------------------------------------------------
        // GetRoundMembersAxialBendingWeldInteractionRatio - needs to be created as round memebers behaves as truss
        //-------------------------------------------------------------------------------------------------------------------------------
        private double GetRoundMembersAxialBendingWeldInteractionRatio(TubularMemberDesignInfo branch, double axial, BranchOrientation orientation, double trussWeldRatio)
        {
            // A moment outside the tolerance gets its own weld stress and ratio, computed with the
            // full axial and that moment, with the in-plane flag true or false. The result is the
            // largest of the three ratios, not their sum: truss 0.6, in-plane 0.8 and no
            // out-of-plane moment give 0.8.
            double inPlaneRatio = 0d, outOfPlaneRatio = 0d;
            if (MathEx.IsGreaterThan(Math.Abs(GetBranchInPlaneMoment(orientation)), DesignTolerances.Moment))
            {
                // WeldSize here is this class's property, so the size comes from the first
                // existing sub-designer via GetWeldSize.
                double nominalWeldStress = m_designCode.RoundSectionNominalAxialBendingWeldStress(branch.SectionDepth, branch.Thickness, branch.SectionArea, branch.ElasticSectionModulus, branch.SlopeAngle, 
                                                         m_designCode.FilletWeldEffectiveThroatSize(WeldSize), Math.Abs(axial), Math.Abs(GetBranchInPlaneMoment(orientation)), WeldSize, true);
                inPlaneRatio = m_designCode.RoundSectionNominalAxialBendingWeldInteraction(nominalWeldStress, m_designCode.MomentWeldFnw(m_weld.Fexx), branch.Thickness, WeldSize, m_weld.Type);
            }
            if (MathEx.IsGreaterThan(Math.Abs(GetBranchOutOfPlaneMoment(orientation)), DesignTolerances.Moment))
            {
                double nominalWeldStress = m_designCode.RoundSectionNominalAxialBendingWeldStress(branch.SectionDepth, branch.Thickness, branch.SectionArea, branch.ElasticSectionModulus, branch.SlopeAngle, m_designCode.FilletWeldEffectiveThroatSize(WeldSize), Math.Abs(axial), Math.Abs(GetBranchOutOfPlaneMoment(orientation)), WeldSize, false);
                outOfPlaneRatio = m_designCode.RoundSectionNominalAxialBendingWeldInteraction(nominalWeldStress, m_designCode.MomentWeldFnw(m_weld.Fexx), branch.Thickness, WeldSize, m_weld.Type);
            }
            return MathEx.Max(trussWeldRatio, inPlaneRatio, outOfPlaneRatio);
        }

        //------------------------------------------------------------------------------------------------------------------------
        // GetTotalWeldRatioBranch1
        // This method includes contribution from moment weld ratios
        //------------------------------------------------------------------------------------------------------------------------
        private double GetTotalWeldRatioBranch1()
        {
            // Adds the branch 1 weld ratios of every active mode. When a moment designer exists,
            // the X and Y blocks assign instead of add, so the value they compute replaces
            // whatever earlier blocks accumulated.
            double totalWeldRatio = 0d;
            double trussWeldRatio = 0d;
            if (m_branch1XloadValid)
            {
                trussWeldRatio = m_designerXBranch1.GetWeldForceRatio();
                if (m_designerMomentX1 != null)
                {
                    // Round branches combine truss and moment weld ratios by maximum; rectangular
                    // branches add the in-plane moment weld ratio, e.g. 0.5 + 0.3 = 0.8.
                    totalWeldRatio = m_branch1.IsRoundSection ?
                                     GetRoundMembersAxialBendingWeldInteractionRatio(m_branch1, GetBranch1Axial(), m_branch1Orientation, trussWeldRatio):
                                     trussWeldRatio + m_designerMomentX1.GetBranchWeldMomentRatioInPlane();
                }
                else
                {
                    totalWeldRatio += trussWeldRatio;
                }
            }
            if (m_branch1KloadValid)
            {
                totalWeldRatio += m_designerKBranch1.GetWeldForceRatio();
            }
            if (m_kOverlappedLoadValid)
            {
                // Branch 1 takes the overlapped weld ratio from the shared overlapped designer.
                totalWeldRatio += m_designerKoverlapped.GetWeldOverlappedForceRatio();
            }
            if (m_branch1YloadValid)
            {
                trussWeldRatio = m_designerYTBranch1.GetWeldForceRatio();
                if (m_designerMomentYTBranch1 != null)
                {
                    totalWeldRatio = m_branch1.IsRoundSection ?
                                     GetRoundMembersAxialBendingWeldInteractionRatio(m_branch1, GetBranch1Axial(), m_branch1Orientation, trussWeldRatio):
                                trussWeldRatio + m_designerMomentYTBranch1.GetBranchWeldMomentRatioInPlane();
                }
                else
                {
                    totalWeldRatio += trussWeldRatio;
                }
            }

            return totalWeldRatio;
        }

        //------------------------------------------------------------------------------------------------------------------------
        // GetTotalWeldRatioBranch2
        // This method includes contribution from moment weld ratios
        //------------------------------------------------------------------------------------------------------------------------
        private double GetTotalWeldRatioBranch2()
        {

            // Same accumulation as for branch 1, using branch 2's designers and holders.
            double totalWeldRatio = 0d;
            double trussWeldRatio = 0d;
            if (m_branch2XloadValid)
            {
                trussWeldRatio = m_designerXBranch2.GetWeldForceRatio();
                if (m_designerMomentX2 != null)
                {
                    totalWeldRatio = m_branch2.IsRoundSection ?
                                     GetRoundMembersAxialBendingWeldInteractionRatio(m_branch2, GetBranch2Axial(), m_branch2Orientation, trussWeldRatio):
                                     trussWeldRatio + m_designerMomentX2.GetBranchWeldMomentRatioInPlane();
                }
                else
                {
                    totalWeldRatio += trussWeldRatio;
                }
            }
            if (m_branch2KloadValid)
            {
                totalWeldRatio += m_designerKBranch2.GetWeldForceRatio();
            }
            if (m_kOverlappedLoadValid)
            {
                // Branch 2 takes the overlapping weld ratio, while branch 1 takes the overlapped
                // one.
                totalWeldRatio += m_designerKoverlapped.GetWeldOverlappingForceRatio();
            }
            if (m_branch2YloadValid)
            {
                trussWeldRatio = m_designerYTBranch2.GetWeldForceRatio();
                if (m_designerMomentYTBranch2 != null)
                {
                    totalWeldRatio = m_branch2.IsRoundSection ?
                                     GetRoundMembersAxialBendingWeldInteractionRatio(m_branch2, GetBranch2Axial(), m_branch2Orientation, trussWeldRatio):
                                     trussWeldRatio + m_designerMomentYTBranch2.GetBranchWeldMomentRatioInPlane();
                }
                else
                {
                    totalWeldRatio += trussWeldRatio;
                }
            }

            return totalWeldRatio;
        }

        //------------------------------------------------------------------------------------------------------------------------
        // ReportBranch1TotalWeldInteraction 
        //------------------------------------------------------------------------------------------------------------------------
        private RCapacity ReportBranch1TotalWeldInteraction()
        {
            // Reads the delegate stored by ReportInteraction; the limit is again 1.0.
            return m_designer.ReportCapacity(delegate { return GetInteractionMaxValue(); }, m_weldInteractionRatio1, 388, 74);
        }

        //------------------------------------------------------------------------------------------------------------------------
        // ReportBranch2TotalWeldInteraction 
        //------------------------------------------------------------------------------------------------------------------------
        private RCapacity ReportBranch2TotalWeldInteraction()
        {
            return m_designer.ReportCapacity(delegate { return GetInteractionMaxValue(); }, m_weldInteractionRatio2, 389, 75);
        }

        //-------------------------------------------------------------------------------------------------------------
        // GetBranch1InteractionRatioForTrussModeOnly
        //-------------------------------------------------------------------------------------------------------------
        private double GetBranch1InteractionRatioForTrussModeOnly()
        {
            // Ratios of inactive modes stay 0, and the code's partial-ratio formula combines the
            // Y, X and K values.
            double rationKGap = 0;
            double ratioY = 0;
            double ratioX = 0;
            if (m_branch1XloadValid) ratioX = m_designerXBranch1.GetForceRatio();
            if (m_branch1YloadValid) ratioY = m_designerYTBranch1.GetForceRatio();            
            
            if (m_branch1KloadValid) rationKGap = m_designerKBranch1 .GetForceRatio();
            // When both K flags are set, the overlapped ratio replaces the gapped one rather than
            // adding to it.
            if (m_kOverlappedLoadValid) rationKGap = m_designerKoverlapped.GetOverlappedForceRatio();

            return m_designCode.TrussModePartialRatio(ratioY, ratioX, rationKGap);
        }

        //-------------------------------------------------------------------------------------------------------------
        // GetBranch2InteractionRatioForTrussModeOnly
        //-------------------------------------------------------------------------------------------------------------
        private double GetBranch2InteractionRatioForTrussModeOnly()
        {            
            double rationKGap = 0;
            double ratioY = 0;
            double ratioX = 0;
            if (m_branch2XloadValid) ratioX = m_designerXBranch2.GetForceRatio();
            if (m_branch2YloadValid) ratioY = m_designerYTBranch2.GetForceRatio();
            if (m_branch2KloadValid) rationKGap = m_designerKBranch2.GetForceRatio();
            // Branch 2 uses the overlapping ratio, matching the overlapping weld ratio used in
            // GetTotalWeldRatioBranch2.
            if (m_kOverlappedLoadValid) rationKGap = m_designerKoverlapped.GetOverlappingForceRatio();
 
            return m_designCode.TrussModePartialRatio(ratioY, ratioX, rationKGap);
    }

         //-------------------------------------------------------------------------------------------------------------------
        // GetMaxValue
        //-------------------------------------------------------------------------------------------------------------------
        private double? GetInteractionMaxValue()
        {
          
            // Every interaction and weld capacity in this class is checked against this fixed
            // limit of 1.0.
            return 1.0;
        }

        //-------------------------------------------------------------------------------------------------------------------
        // GetBranch1TotalRatio 
        //-------------------------------------------------------------------------------------------------------------------
        private double GetBranch1TotalRatio()
        {
            // The local holds the in-plane moment ratio; if both moment designers exist, the X
            // designer's ratio replaces the YT one.
            double branchOutOfPlanebending = 0;
            double axial = 0;
            if (m_designerMomentYTBranch1 != null)
            {
                branchOutOfPlanebending = m_designerMomentYTBranch1.GetInPlaneMomentRatio();
            }
            if (m_designerMomentX1 != null)
            {
                branchOutOfPlanebending = m_designerMomentX1.GetInPlaneMomentRatio();
            }

            // Round and rectangular branches use different global interaction formulas, each fed
            // with the truss-only ratio and the moment ratio.
            if (m_branch1.IsRoundSection)
            {
               return m_designCode.GlobalInteractionRatioRoundMembers(GetBranch1InteractionRatioForTrussModeOnly(), 
                   branchOutOfPlanebending, axial);
            }
            else
            {
                return m_designCode.GlobalInteractionRatioRectangularMembers(GetBranch1InteractionRatioForTrussModeOnly(),
                      branchOutOfPlanebending, axial);
            }
        }

        //-------------------------------------------------------------------------------------------------------------------
        // GetBranch2TotalRatio 
        //-------------------------------------------------------------------------------------------------------------------
        private double GetBranch2TotalRatio()
        {
            // Same structure as GetBranch1TotalRatio, using branch 2's designers.
            double axial = 0;
            double branchOutOfPlanebending = 0;

            if (m_designerMomentYTBranch2 != null)
            {
                branchOutOfPlanebending = m_designerMomentYTBranch2.GetInPlaneMomentRatio();
            }
            if (m_designerMomentX2 != null)
            {
                branchOutOfPlanebending = m_designerMomentX2.GetInPlaneMomentRatio();
            }

            if (m_branch2.IsRoundSection)
            {
                return m_designCode.GlobalInteractionRatioRoundMembers(GetBranch2InteractionRatioForTrussModeOnly(),
                    branchOutOfPlanebending, axial);
            }
            else
            {
                return m_designCode.GlobalInteractionRatioRectangularMembers(GetBranch2InteractionRatioForTrussModeOnly(),
                      branchOutOfPlanebending, axial);
            }
        }

        //------------------------------------------------------------------------------------------------
        // InitializeDesigners
        //------------------------------------------------------------------------------------------------
        private void InitializeDesigners()
        {
            // A designer is created only for a mode whose flag was set during classification; all
            // others stay null. The numeric arguments are fixed codes passed to each designer as
            // given.
            if (m_branch1YloadValid)
                m_designerYTBranch1 = new TubularYTXJointDesign(m_designer, m_designCode, m_branch1YLoads, false,
                    BranchesCreateProjectedGap(),  m_chord, m_branch1,m_weld,
                    40, m_branch1Number);

            if (m_branch2YloadValid)
                m_designerYTBranch2 = new TubularYTXJointDesign(m_designer, m_designCode, m_branch2YLoads, false,
                    BranchesCreateProjectedGap(), m_chord, m_branch2, m_weld, 41, m_branch2Number);

            //check if consider  moment joint
            if (ConsiderMomentConnection(m_branch1MomentLoads))
                m_designerMomentYTBranch1 = new TubularYTXJointMomentDesign(m_designer, m_designCode, m_branch1MomentLoads, false, m_chord, m_branch1, m_weld, 64, m_branch1Number);

            if (ConsiderMomentConnection(m_branch2MomentLoads))
                m_designerMomentYTBranch2 = new TubularYTXJointMomentDesign(m_designer, m_designCode, m_branch2MomentLoads, false, m_chord, m_branch2, m_weld, 65, m_branch2Number);


          // X designers are created with the cross-joint flag set and with the same projected gap
          // test as the YT designers.
          if (m_branch1XloadValid)
                m_designerXBranch1 = new TubularYTXJointDesign(m_designer, m_designCode, m_branch1XLoads, true,
                   BranchesCreateProjectedGap(), m_chord, m_branch1, m_weld, 49, m_branch1Number);

          if (ConsiderMomentConnection(m_branch1MomentLoads))
            m_designerMomentX1 = new TubularYTXJointMomentDesign(m_designer, m_designCode, m_branch1MomentLoads, true , m_chord, m_branch1, m_weld, 62, m_branch1Number);

            if (m_branch2XloadValid)
                m_designerXBranch2 = new TubularYTXJointDesign(m_designer, m_designCode, m_branch2XLoads, true,
                   BranchesCreateProjectedGap(), m_chord, m_branch2, m_weld, 50, m_branch2Number);

            if (ConsiderMomentConnection(m_branch2MomentLoads))
                m_designerMomentX2 = new TubularYTXJointMomentDesign(m_designer, m_designCode, m_branch2MomentLoads, false, m_chord, m_branch2, m_weld, 63, m_branch2Number);


            // GetBetaRatio runs here, so an unsupported chord/branch section mix throws from the
            // constructor when any K gapped load exists.
            if (m_branch1KloadValid)
                m_designerKBranch1 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch1KLoads, m_chord, m_branch1, m_weld, m_gap, GetBetaRatio(),
                    45, m_branch1Number);
            if (m_branch2KloadValid)
                m_designerKBranch2 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch2KLoads, m_chord, m_branch2, m_weld, m_gap, GetBetaRatio(), 
                    46, m_branch2Number);
           

            // Roles are fixed by orientation: the overlapped and overlapping members are passed in
            // that order, together with both branch labels.
            if (m_kOverlappedLoadValid)
                m_designerKoverlapped = new TubularKOverlappedJointDesign(m_designer, m_designCode, m_kOverlappedLoads,  m_chord, GetOverlappedBranch(), GetOverlappingBranch(),
                    m_weld, m_overlap, 66, m_branch1Number, m_branch2Number);
        }

        //-------------------------------------------------------------------------------------------------------------------
        // GetWeldSize
        //-------------------------------------------------------------------------------------------------------------------
        private double GetWeldSize()
        {

            // Returns the size of the first existing designer in this fixed order; with no
            // designer, it falls back to the code minimum fillet weld for the chord thickness.
            if (m_branch1YloadValid) return m_designerYTBranch1.WeldSize;
            if (m_branch1XloadValid) return m_designerXBranch1.WeldSize;
            if (m_branch2XloadValid) return m_designerXBranch2.WeldSize;
            if (m_branch1KloadValid) return m_designerKBranch1.WeldSize;
            if (m_branch2KloadValid) return m_designerKBranch2.WeldSize;
            if (m_kOverlappedLoadValid) return m_designerKoverlapped.WeldSize;
            if (m_designerMomentX1 != null) return m_designerMomentX1.WeldSize;
            if (m_designerMomentYTBranch1 != null ) return m_designerMomentYTBranch1.WeldSize; 
            if (m_designerMomentX2 != null ) return m_designerMomentX2.WeldSize; 
            if (m_designerMomentYTBranch2 != null) return m_designerMomentYTBranch2.WeldSize;
            return m_designCode.MinimumFilletWeldSize(m_chord.Thickness);
        }

        //-------------------------------------------------------------------------------------------------------------------
        // SetWeldSize
        //-------------------------------------------------------------------------------------------------------------------
        private void SetWeldSize(double value)
        {

            // Pushes one size to every existing designer, so all weld checks in the joint work
            // with the same value.
            if (m_branch1YloadValid) m_designerYTBranch1.WeldSize = value;
            if (m_branch2YloadValid) m_designerYTBranch2.WeldSize = value;
            if (m_branch1XloadValid) m_designerXBranch1.WeldSize = value;
            if (m_branch2XloadValid) m_designerXBranch2.WeldSize = value;
            if (m_branch1KloadValid) m_designerKBranch1.WeldSize = value;
            if (m_branch2KloadValid) m_designerKBranch2.WeldSize = value;
            if (m_kOverlappedLoadValid) m_designerKoverlapped.WeldSize = value;
            if (m_designerMomentX1 != null ) m_designerMomentX1.WeldSize = value;
            if (m_designerMomentYTBranch1 != null ) m_designerMomentYTBranch1.WeldSize = value; 
            if (m_designerMomentX2 != null) m_designerMomentX2.WeldSize = value;
            if (m_designerMomentYTBranch2 != null) m_designerMomentYTBranch2.WeldSize = value;
        }

        /// <summary>
        /// Filled by CalculateTwoBrachJointLoads during construction and printed by Report.
        /// </summary>
        List<Tuple<string, IConnectionResult[]>> m_connectionResultList = new List<Tuple<string, IConnectionResult[]>>();

        //------------------------------------------------------------------------------------------------
        // constructor
        //------------------------------------------------------------------------------------------------
        // kJointAdditionalParameters: for K joints only to get gap, overlap and configuration
        public TwoBranchJointDesign(ConnectionDesigner designer, DesignCodeNZS designCode, TrussDesignLoadsNZS loads,
                             TubularMemberDesignInfo chord,
			                 TubularMemberDesignInfo branch1, TubularMemberDesignInfo branch2, BranchOrientation branch1Orientation, BranchOrientation branch2Orientation,
                             TubularWeldDesignInfo weld, KJointData KJointAdditionalParameters, string branch1Numbering, string branch2Numbering)
		{
            // The loads and orientations must be stored before CalculateTwoBrachJointLoads, which
            // reads them for every case.
            m_designer = designer;
            m_designCode = designCode;
            m_loads = loads;
			m_chord =chord;
			m_branch1 = branch1;
			m_branch2 = branch2;
		    m_branch1Orientation = branch1Orientation;
            m_branch2Orientation = branch2Orientation;
			m_weld = weld;

            // Each holder is bound to the designer's loads cursor and is filled per case during
            // classification.
            m_branch1YLoads = new TrussSingleBranchLoadsNZS( m_designer.LoadsCursor );
            m_branch2YLoads = new TrussSingleBranchLoadsNZS( m_designer.LoadsCursor);
            m_branch1KLoads = new TrussSingleBranchLoadsNZS(m_designer.LoadsCursor);
            m_branch2KLoads = new TrussSingleBranchLoadsNZS(m_designer.LoadsCursor);
            m_branch1XLoads = new TrussSingleBranchLoadsNZS( m_designer.LoadsCursor);
            m_branch2XLoads = new TrussSingleBranchLoadsNZS( m_designer.LoadsCursor);
            m_kOverlappedLoads = new KOverlappedJointLoadsNZS(m_designer.LoadsCursor);
            m_branch1MomentLoads = new YTXMomentJointLoadsNZS(m_designer.LoadsCursor);
            m_branch2MomentLoads = new YTXMomentJointLoadsNZS(m_designer.LoadsCursor);

            m_branch1Number = branch1Numbering;
            m_branch2Number = branch2Numbering;

            //kjoints additional information
            if (KJointAdditionalParameters != null)
            {
                  // Gap, overlap and configuration must be set before the classification call
                  // below, because it reads m_kConfiguration, and before InitializeDesigners,
                  // which reads m_gap and m_overlap.
                  m_gap = KJointAdditionalParameters.Gap;
                  m_overlap = KJointAdditionalParameters.Overlap;
                  m_kConfiguration = KJointAdditionalParameters.KConfiguration;
             }
            // Classification fills the holders and Valid flags; InitializeDesigners depends on
            // them, so these two calls must stay in this order.
            CalculateTwoBrachJointLoads(m_connectionResultList, out m_warningEquilibrium, out m_listNotes, out m_twoBranchSameSideCrossCompression);


            //pass loads to all designer objects
            InitializeDesigners();
        }

        //------------------------------------------------------------------------------------------------
        // AssignReinforcementInfo
        //------------------------------------------------------------------------------------------------
        public void AssignReinforcementInfo(TubularReinforcementPlateDesignInfo reinforcementInfo)
        {
            // Both values are read only during Report, so calling this afterwards has no effect on
            // a report already written.
            m_reinforcedChord = true;
            m_reinforcement = reinforcementInfo;
        }

        //------------------------------------------------------------------------------------------"""
        // Report
        //------------------------------------------------------------------------------------------"""
        public void Report()
        {
            // The classification table is written first, then the equilibrium warning, then each
            // active mode's checks in a fixed order: Y, K gapped, K overlapped, X.
            ReportConnectionResultList(m_connectionResultList);
            
            if (m_warningEquilibrium.HasValue)
            {
                // The warning is registered as a note and its case notes are printed right after
                // the classification table.
                m_designer.AddWarningAsNote(m_warningEquilibrium);
                ReportLoadsEquilibriumWarning(m_listNotes);
            }
            if (m_branch1YloadValid)
            {
                    m_designerYTBranch1.Report();
                    // The moment designer exists here because InitializeDesigners created it under
                    // the same ConsiderMomentConnection test.
                    if (ConsiderMomentConnection(m_branch1MomentLoads)) m_designerMomentYTBranch1.Report();
            }

            if (m_branch2YloadValid)
            {
                    m_designerYTBranch2.Report();
                    if (ConsiderMomentConnection(m_branch2MomentLoads)) m_designerMomentYTBranch2.Report();
            }
                 

            // A single K gapped section covers both branches, even when only one branch has a K
            // load.
            if (m_branch1KloadValid || m_branch2KloadValid) ReportKGappedJoint();

            if (m_kOverlappedLoadValid) ReportKOverlappedJoint();            

             if (m_branch1XloadValid)
             {
                // The reinforcement, the opposite-branch flag and the last case's compression
                // condition must be attached before the X designer reports.
                if (m_reinforcedChord) m_designerXBranch1.AssignReinforcementInfo(m_reinforcement);
                m_designerXBranch1.AssignCrossJointAdditionalInfo(null, AreBranchesOppositeForCrossConnection());
                m_designerXBranch1.AssignCrossJointCompressionInfo(m_twoBranchSameSideCrossCompression);
                m_designerXBranch1.Report();
                if (ConsiderMomentConnection(m_branch1MomentLoads)) m_designerMomentX1.Report();
            }

             if (m_branch2XloadValid)
             {
                if (m_reinforcedChord) m_designerXBranch2.AssignReinforcementInfo(m_reinforcement);
                m_designerXBranch2.AssignCrossJointAdditionalInfo(null, AreBranchesOppositeForCrossConnection());
                m_designerXBranch2.AssignCrossJointCompressionInfo(m_twoBranchSameSideCrossCompression);
                m_designerXBranch2.Report();
                if (ConsiderMomentConnection(m_branch2MomentLoads)) m_designerMomentX2.Report();
            }

            //in joints where normal force does not transfer to chord, we need to print reinforcement report here
            if (m_reinforcedChord && !m_kOverlappedLoadValid) ReportChordReinforcementChecks();
           

            // The ratio methods are passed as delegates, so the ratios are computed from the
            // designers' state at reporting time.
            ReportInteraction(new SimpleFunctionDelegate(GetBranch1InteractionRatioForTrussModeOnly), new SimpleFunctionDelegate(GetBranch1TotalRatio),
                              new SimpleFunctionDelegate(GetBranch2InteractionRatioForTrussModeOnly), new SimpleFunctionDelegate(GetBranch2TotalRatio),
                              new SimpleFunctionDelegate(GetTotalWeldRatioBranch1), new SimpleFunctionDelegate(GetTotalWeldRatioBranch2));

             // Writes the heading for the maximum global ratio.
             m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);

            // The same nomenclature object serves both the equation symbols and the other
            // references section.
            global::NZSConnectionDesign.Design.EquationNomenclature nomenclature = new global::NZSConnectionDesign.Design.EquationNomenclature();
            m_designer.ReportEquationNomenclature(nomenclature);
            m_designer.ReportOtherReferences(LanguageStrings.LanguageReport.OtherReferences, nomenclature);                                               
            return;
        }

        //-------------------------------------------------------------------------------------------
        // FillCapacitiesForWeldsOptimization
        //-------------------------------------------------------------------------------------------
        public void FillCapacitiesForWeldsOptimization(CapacityInfo procedures)
        {
            // Only the truss-mode designers register weld capacities here; moment designers do
            // not.
            if (m_branch1YloadValid) m_designerYTBranch1.FillCapacitiesForWeldsOptimization(procedures);
            if (m_branch2YloadValid) m_designerYTBranch2.FillCapacitiesForWeldsOptimization(procedures);
            if (m_branch1XloadValid) m_designerXBranch1.FillCapacitiesForWeldsOptimization(procedures);
            if (m_branch2XloadValid) m_designerXBranch2.FillCapacitiesForWeldsOptimization(procedures);
            if (m_branch1KloadValid) m_designerKBranch1.FillCapacitiesForWeldsOptimization(procedures);
            if (m_branch2KloadValid) m_designerKBranch2.FillCapacitiesForWeldsOptimization(procedures);
            if (m_kOverlappedLoadValid) m_designerKoverlapped.FillCapacitiesForWeldsOptimization(procedures);
        }

        //-------------------------------------------------------------------------------------------
        // FillWeldCapacitiesInteraction
        //-------------------------------------------------------------------------------------------
        public void FillWeldCapacitiesInteraction(CapacityInfo procedures)
        {
             // ReportInteraction runs first so m_weldInteractionRatio1 and m_weldInteractionRatio2
             // are set; without it the two weld report methods registered below would read null
             // delegates.
             ReportInteraction(new SimpleFunctionDelegate(GetBranch1InteractionRatioForTrussModeOnly), new SimpleFunctionDelegate(GetBranch1TotalRatio),
                              new SimpleFunctionDelegate(GetBranch2InteractionRatioForTrussModeOnly), new SimpleFunctionDelegate(GetBranch2TotalRatio),
                              new SimpleFunctionDelegate(GetTotalWeldRatioBranch1), new SimpleFunctionDelegate(GetTotalWeldRatioBranch2));
            // The methods themselves are registered, so each call recomputes the weld interaction
            // with the weld size in force at that time.
            procedures.AddCapacity(ReportBranch1TotalWeldInteraction);
            procedures.AddCapacity(ReportBranch2TotalWeldInteraction);
        }

        //---------------------------------------------------------------------------------------------------------------------------------------
        // Properties
        //---------------------------------------------------------------------------------------------------------------------------------------
        //------------------------------------------------------------------------------------------------
        // WeldSize
        //------------------------------------------------------------------------------------------------
        public double WeldSize
        {
            // Reading gives the first existing designer's size, or the code minimum; writing
            // updates every existing designer.
            get { return GetWeldSize(); }
            set { SetWeldSize(value); }
        }

     }
}
