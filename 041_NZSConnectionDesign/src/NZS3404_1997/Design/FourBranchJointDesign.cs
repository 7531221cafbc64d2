/*
 * Designs a tubular truss joint where four branches meet one chord by splitting it into K, X and Y
 * sub-joints and giving each to its own designer. The constructor runs a classifier for every load
 * case. The classifier turns the joint loads into per-branch load sets for each sub-joint type
 * that occurs and sets a validity flag for each. A designer is then built only for the flagged
 * sets. Report, the two weld-optimization fill methods and the WeldSize property test the same
 * flags, so a designer is only used when it exists. Branches 1 and 2 form one adjacent pair and
 * branches 3 and 4 the other: their geometric gap decides gapped or overlapped K design, and each
 * branch's interaction combines whichever sub-joint ratios apply to it.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using NZSConnectionDesign.Design;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using NZSConnectionDesign.NZS3404_1997.Design.TubularChordBranches;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.TrussConnectionLoadsClassification;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
  /// <summary>
  /// Holds the chord, the four branches and the weld that every sub-joint designer shares. All load
  /// classification and designer construction happens once in the constructor, and nothing
  /// afterwards recomputes the flags or load sets, so later calls only read and report what the
  /// constructor produced.
  /// </summary>
  internal class FourBranchJointDesign
  {
    /// <summary>
    /// Supplies the load-case cursor, the per-case iteration helpers and every report call, and is
    /// also handed to each sub-joint designer.
    /// </summary>
    private ConnectionDesigner m_designer;
    /// <summary>
    /// Design-code formulas used here for the gap between adjacent branches, the beta ratios, the
    /// combined truss ratio and the minimum fillet weld size.
    /// </summary>
    private DesignCodeNZS m_designCode;    
    /// <summary>
    /// Loads of the case the cursor currently points at; every getter below reads it, so their
    /// results depend on which case is active when they are called.
    /// </summary>
    private TrussDesignLoadsNZS m_loads;
    /// <summary>
    /// Section data for each branch. In all gap, beta and overlap logic, branches 1 and 2 are
    /// paired, and branches 3 and 4 are paired.
    /// </summary>
    private TubularMemberDesignInfo m_branch1;
    private TubularMemberDesignInfo m_branch2;
    private TubularMemberDesignInfo m_branch3;
    private TubularMemberDesignInfo m_branch4;
    /// <summary>
    /// Orientations drive the sign conversion of branch loads, the chord face location for moment
    /// interpolation, and whether the projected cross-joint gap applies.
    /// </summary>
    private readonly BranchOrientation m_branch1Orientation;
    private readonly BranchOrientation m_branch2Orientation;
    private readonly BranchOrientation m_branch3Orientation;
    private readonly BranchOrientation m_branch4Orientation;
    /// <summary>
    /// Branch labels passed through to the sub-joint designers; the overlapped designers receive
    /// two labels in the same order as their two branches.
    /// </summary>
    private readonly string m_branch1Number;
    private readonly string m_branch2Number;
    private readonly string m_branch3Number;
    private readonly string m_branch4Number;
    /// <summary>
    /// One entry per load case, pairing the case description with every connection the classifier
    /// found for that case; filled in the constructor and only printed afterwards.
    /// </summary>
    private List<Tuple<string, IConnectionResult[]>> m_connectionResultList = new List<Tuple<string, IConnectionResult[]>>();
    private TubularMemberDesignInfo m_chord;
    private TubularWeldDesignInfo m_weld;
    /// <summary>
    /// Per-branch loads for the gapped K sub-joints; a gapped designer is built only when both
    /// branches of the pair received K loads in some case.
    /// </summary>
    private TrussSingleBranchLoadsNZS m_branch1KLoads;
    private TrussSingleBranchLoadsNZS m_branch2KLoads;
    private TrussSingleBranchLoadsNZS m_branch3KLoads;
    private TrussSingleBranchLoadsNZS m_branch4KLoads;
    /// <summary>
    /// Pair loads for the overlapped K sub-joints, one set for branches 1 and 2 and one for
    /// branches 3 and 4.
    /// </summary>
    private KOverlappedJointLoadsNZS m_kOverlappedLoads12;
    private KOverlappedJointLoadsNZS m_kOverlappedLoads34;
    /// <summary>
    /// Per-branch loads for the X (cross) sub-joints, one set per branch.
    /// </summary>
    private TrussSingleBranchLoadsNZS m_branch1XLoads;
    private TrussSingleBranchLoadsNZS m_branch2XLoads;
    private TrussSingleBranchLoadsNZS m_branch3XLoads;
    private TrussSingleBranchLoadsNZS m_branch4XLoads;
    /// <summary>
    /// Per-branch loads for the Y sub-joints, one set per branch.
    /// </summary>
    private TrussSingleBranchLoadsNZS m_branch1YLoads;
    private TrussSingleBranchLoadsNZS m_branch2YLoads;
    private TrussSingleBranchLoadsNZS m_branch3YLoads;
    private TrussSingleBranchLoadsNZS m_branch4YLoads;
    /// <summary>
    /// Sub-joint designers. Each stays null unless its validity flag is set, which is why every use
    /// below is wrapped in the same flag test that guarded its construction.
    /// </summary>
    private TubularKGappedJointDesign m_designerKBranch1;
    private TubularKGappedJointDesign m_designerKBranch2;
    private TubularKGappedJointDesign m_designerKBranch3;
    private TubularKGappedJointDesign m_designerKBranch4;
    private TubularKOverlappedJointDesign m_designerKoverlapped12;
    private TubularKOverlappedJointDesign m_designerKoverlapped34;
    private TubularYTXJointDesign m_designerXBranch1;
    private TubularYTXJointDesign m_designerXBranch2;
    private TubularYTXJointDesign m_designerXBranch3;
    private TubularYTXJointDesign m_designerXBranch4;
    private TubularYTXJointDesign m_designerYBranch1;
    private TubularYTXJointDesign m_designerYBranch2;
    private TubularYTXJointDesign m_designerYBranch3;
    private TubularYTXJointDesign m_designerYBranch4;
    /// <summary>
    /// Warning value set when any load case fails the classifier's equilibrium check, and null when
    /// all cases pass.
    /// </summary>
    private int? m_warningEquilibrium;
    /// <summary>
    /// Distinct notes returned by the classifier across all cases, printed under the equilibrium
    /// warning when it is raised.
    /// </summary>
    private List<string> m_equilibriumNotes;
    /// <summary>
    /// Validity flags, set during classification when some load case produced that sub-joint for
    /// that branch; once true they stay true for the life of the object.
    /// </summary>
    private bool m_branch1KloadValid;
    private bool m_branch2KloadValid;
    private bool m_branch3KloadValid;
    private bool m_branch4KloadValid;
    private bool m_kOverlappedLoadValid12;
    private bool m_kOverlappedLoadValid34;
    private bool m_branch1XloadValid;
    private bool m_branch2XloadValid;
    private bool m_branch3XloadValid;
    private bool m_branch4XloadValid;
    private bool m_branch1YloadValid;
    private bool m_branch2YloadValid;
    private bool m_branch3YloadValid;
    private bool m_branch4YloadValid;
    /// <summary>
    /// Weld ratio functions stored by ReportInteraction and read by the parameterless
    /// ReportBranchNTotalWeldInteraction methods; they are null until ReportInteraction has run.
    /// </summary>
    private SimpleFunctionDelegate m_weldInteractionRatio1;
    private SimpleFunctionDelegate m_weldInteractionRatio2;
    private SimpleFunctionDelegate m_weldInteractionRatio3;
    private SimpleFunctionDelegate m_weldInteractionRatio4;

    /// <summary>
    /// NZS branch1 axial groundkeeping sign
    /// 
    /// In the tubular truss loading classification for 3D truss joints,
    /// axial is positive in branch1 in compression and negative in tension
    /// 
    /// Hence we need to convert it to NZS groundkeeping sign
    /// </summary>
    /// <returns></returns>
    private double GetBranch1Axial()
    {
      // LoadCalcs performs the sign conversion from the orientation; the seven getters that follow
      // differ only in the orientation and the quantity they request.
      return LoadCalcs.BranchAxial(m_loads, m_branch1Orientation);
    }

    /// <summary>
    /// Branch 1 in-plane moment, converted from the orientation in the same way as the axial force.
    /// </summary>
    private double GetBranch1InPlaneMoment()
    {
      return LoadCalcs.BranchInPlaneMoment(m_loads, m_branch1Orientation);
    }

    private double GetBranch2Axial()
    {
      return LoadCalcs.BranchAxial(m_loads, m_branch2Orientation);
    }
    private double GetBranch2InPlaneMoment()
    {
      return LoadCalcs.BranchInPlaneMoment(m_loads, m_branch2Orientation);
    }
    private double GetBranch3Axial()
    {
      return LoadCalcs.BranchAxial(m_loads, m_branch3Orientation);
    }
    private double GetBranch3InPlaneMoment()
    {
      return LoadCalcs.BranchInPlaneMoment(m_loads, m_branch3Orientation);
    }
    private double GetBranch4Axial()
    {
      return LoadCalcs.BranchAxial(m_loads, m_branch4Orientation);
    }
    private double GetBranch4InPlaneMoment()
    {
      return LoadCalcs.BranchInPlaneMoment(m_loads, m_branch4Orientation);
    }

    /// <summary>
    /// According to (A.11) the cross joint parameter 'g' can be negative
    /// In that case this does not apply and shall be taken as if 'g' is zero.
    /// </summary>
    /// <returns></returns>
    private bool BranchesCreateProjectedGap_1_3()
    {
      // The projected gap applies only when branches 1 and 3 are the coaxial pair across the chord
      // (the joint lists a four-branch X as TopRight, TopLeft, BottomLeft, BottomRight), and the
      // projected distance exceeds the length tolerance.
      return (
        m_branch1Orientation == BranchOrientation.TopRight &&
        m_branch3Orientation == BranchOrientation.BottomLeft &&
        (GetProjectedDistanceBetweenBranchesTips_1_3()).IsGreaterThan(DesignCodeNZS.ToleranceForLengths())
      );
    }

    /// <summary>
    /// According to (A.11) the cross joint parameter 'g' can be negative
    /// In that case this does not apply and shall be taken as if 'g' is zero.
    /// </summary>
    /// <returns></returns>
    private bool BranchesCreateProjectedGap_2_4()
    {
      // The projected gap applies only when branches 2 and 4 are the other coaxial pair (TopLeft,
      // BottomRight), and the projected distance exceeds the length tolerance.
      return (
        m_branch2Orientation == BranchOrientation.TopLeft &&
        m_branch4Orientation == BranchOrientation.BottomRight &&
        (GetProjectedDistanceBetweenBranchesTips_2_4()).IsGreaterThan(DesignCodeNZS.ToleranceForLengths())
      );
    }

    /// <summary>
    /// Gives, for each branch, the chord half depth divided by tan(slope) minus the branch half
    /// depth divided by sin(slope), and adds the two results; angles are in degrees. Example: chord
    /// depth 200 and two branches of depth 100 at 45 degrees give 100 − 70.71 = 29.29 each, so
    /// 58.58 in total. The projected-gap tests only count the gap when this sum exceeds the length
    /// tolerance.
    /// </summary>
    private double GetProjectedDistanceBetweenBranchTips(
      double depth1,
      double depth2,
      double angle1,
      double angle2
    )
    {
      double cathetus1Branch1 = depth1 / 2 / ((angle1).SinDeg());
      double cathetus1Branch2 = depth2 / 2 / ((angle2).SinDeg());
      double cathetus2Branch1 = m_chord.SectionDepth / 2 / ((angle1).TanDeg());
      double cathetus2Branch2 = m_chord.SectionDepth / 2 / ((angle2).TanDeg());
      return cathetus2Branch1 - cathetus1Branch1 + (cathetus2Branch2 - cathetus1Branch2);
    }

    /// <summary>
    /// Uses branches 1 and 3, the pair on opposite chord faces tested by
    /// BranchesCreateProjectedGap_1_3.
    /// </summary>
    private double GetProjectedDistanceBetweenBranchesTips_1_3()
    {
      return GetProjectedDistanceBetweenBranchTips(
        m_branch1.SectionDepth,
        m_branch3.SectionDepth,
        m_branch1.SlopeAngle,
        m_branch3.SlopeAngle
      );
    }

    /// <summary>
    /// Uses branches 2 and 4, the other opposite pair, tested by BranchesCreateProjectedGap_2_4.
    /// </summary>
    private double GetProjectedDistanceBetweenBranchesTips_2_4()
    {
      return GetProjectedDistanceBetweenBranchTips(
        m_branch2.SectionDepth,
        m_branch4.SectionDepth,
        m_branch2.SlopeAngle,
        m_branch4.SlopeAngle
      );
    }

    /// <summary>
    /// Get the chord moment of the less compressed chord or of the most tensioned chord   
    /// </summary>
    /// <returns></returns>
    private double GetChordMomentOnTheLowestCompressionSide()
    {
      // The right moment is chosen when the left axial is near zero or the right axial is signed
      // greater. Example: left −100 and right −40 return the right moment because −40 is greater.
      // Left −40 and right −100 fall through to the left moment. Equal non-zero axials match
      // neither test and return 0. Both ends near zero return the right moment.
      if (
        Math.Abs(m_loads.ChordLeftAxial).IsLessThan(DesignCodeNZS.ToleranceForForces()) ||
        m_loads.ChordRightAxial.IsGreaterThan(m_loads.ChordLeftAxial)
        )
      {
        return m_loads.ChordRightMoment;
      }
      else
      {
        if (
          Math.Abs(m_loads.ChordRightAxial).IsLessThan(DesignCodeNZS.ToleranceForForces()) ||
          m_loads.ChordLeftAxial.IsGreaterThan(m_loads.ChordRightAxial)
          )
        {
          return m_loads.ChordLeftMoment;
        }
        else
        {
          return 0;
        }
      }
    }

    /// <summary>
    /// Get the chord moment at the actual face location which can be 
    /// in between the chord ends locations
    /// </summary>
    /// <param name="leftMoment"></param>
    /// <param name="rightMoment"></param>
    /// <param name="orientation"></param>
    /// <returns></returns>
    private double GetChordMomentOnTheConnectionLocation(
      double leftMoment,
      double rightMoment,
      BranchOrientation orientation
      )
    {
      // Maps the orientation to a chord face location, then lets LoadCalcs interpolate between the
      // two end moments at that location.
      ConnectionFaceLocation location = LoadCalcs.FaceLocation(orientation);
      return LoadCalcs.ChordMomentAtTheConnectionLocation(
        leftMoment,
        rightMoment,
        location
      );
    }

    /// <summary>
    /// Linear scan returning the first brace result with the requested branch number, or null when
    /// the classifier left that branch out of this connection. Callers use the null to skip
    /// assigning loads for that branch.
    /// </summary>
    private BranchResults? GetBranchResults(
      IConnectionResult connectionResults,
      BranchNumber branchNumber
      )
    {
      foreach (BranchResults result in connectionResults.BracesResults)
      {
        if (result.BranchNumber == branchNumber)
        {
          return result;
        }
      }
      return null; ;
    }

    /// <summary>
    /// Keeps only compression, taken as negative: −120 stays −120 and +80 becomes 0. Callers take
    /// Math.Min of the left and right results, which yields the more compressive chord end, or 0
    /// when both ends are in tension.
    /// </summary>
    private double GetLargerChordCompressionForce(double chordAxial)
    {
      return Math.Min(chordAxial, 0.0);
    }

    /// <summary>
    /// Gap shear as the magnitude of the branch force component normal to the chord: an axial of
    /// −100 at 30 degrees gives 50.
    /// </summary>
    private double GetChordShearForceInGap(double branchAxial, double slopeAngle)
    {
      return Math.Abs(branchAxial * (slopeAngle).SinDeg());
    }

    /// <summary>
    /// Runs the four-branch classifier once per load case and distributes each branch's share into
    /// the K, X and Y load sets. The equilibrium outcome over all cases and the merged notes come
    /// back through the out parameters.
    /// </summary>
    private void CalculateBrachJointLoads(
      List<Tuple<string, IConnectionResult[]>> connectionResultList,
      out int? warningEquilibrium,
      out List<string> equilibriumNotes
      )
    {
      // Starts true and is ANDed with every case, so a single failing case marks the whole joint.
      bool warningChecked = true;
      List<string> notes = new List<string>();
      // The delegate reads m_loads and LoadsCursor.CurrentID, so it relies on ExecuteMethodAt
      // placing the cursor on case i before calling it.
      for (int i = 0; i < m_designer.LoadsCursor.Count; i++)
      {
        m_designer.ExecuteMethodAt(
            delegate
            {
              // A classifier is built per case from the four slope angles. Chord shear and chord
              // moment enter as left minus right differences, and branch axials and moments enter
              // already converted to the design sign convention.
              IConnectionResult[] connectionResult = new ClassifierFourBranchesLoads(m_branch1.SlopeAngle, m_branch2.SlopeAngle, m_branch3.SlopeAngle, m_branch4.SlopeAngle).CalculateClassification(
                m_loads.ChordLeftAxial,
                m_loads.ChordRightAxial,
                m_loads.ChordLeftShear - m_loads.ChordRightShear,
                m_loads.ChordLeftMoment - m_loads.ChordRightMoment,
                m_loads.JointLoadVert,
                m_loads.JointLoadHorz,
                GetBranch1Axial(),
                GetBranch1InPlaneMoment(),
                GetBranch2Axial(),
                GetBranch2InPlaneMoment(),
                GetBranch3Axial(),
                GetBranch3InPlaneMoment(),
                GetBranch4Axial(),
                GetBranch4InPlaneMoment(),
                out bool caseChecked,
                out List<string> caseNotes
              );
              warningChecked = warningChecked && caseChecked;
              // Except drops notes already gathered, and duplicates within this case, so each note
              // text is kept once across all cases.
              notes.AddRange(caseNotes.Except(notes));
              // Stored with the case description for the classification report printed first in
              // Report.
              connectionResultList.Add(new Tuple<string, IConnectionResult[]>(m_loads.Description, connectionResult));

              // A case can yield several connections, and one branch can appear in more than one
              // of them, so the same branch can feed K, X and Y load sets in a single case.
              foreach (IConnectionResult connection in connectionResult)
              {
                var b1 = GetBranchResults(connection, BranchNumber.Branch1);
                var b2 = GetBranchResults(connection, BranchNumber.Branch2);
                var b3 = GetBranchResults(connection, BranchNumber.Branch3);
                var b4 = GetBranchResults(connection, BranchNumber.Branch4);
                // Connection types other than K, X and Y assign nothing.
                switch (connection.ConnectionType)
                {
                  case ConnectionType.K:
                    {
                      // Gapped or overlapped is decided from geometry only, so every case takes
                      // the same path for a given pair.
                      if (GetCalculatedAdjacentConfiuration12() == AdjacentBranchConfiguration.Gapped)
                      { // B1 and B2 K gapped joint

                        if (b1 != null)
                        {
                          // The chord force is the more compressive chord end from this branch's
                          // result, the shear is this branch's own gap shear, and the chord moment
                          // is interpolated at this branch's face.
                          m_branch1KLoads.Assign(
                           m_designer.LoadsCursor.CurrentID,
                           m_loads.Description,
                           Math.Min(GetLargerChordCompressionForce(b1.Value.ChordLeftAxial), GetLargerChordCompressionForce(b1.Value.ChordRigthAxial)),
                           GetChordShearForceInGap(b1.Value.Axial, m_branch1.SlopeAngle),
                           GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch1Orientation),
                           b1.Value.Axial,
                           m_loads.LoadType
                         );
                          // Set once any case gives branch 1 a K share; its designer is built only
                          // if branch 2 is flagged as well.
                          m_branch1KloadValid = true;
                        }
                        if (b2 != null)
                        {
                          m_branch2KLoads.Assign(
                            m_designer.LoadsCursor.CurrentID,
                            m_loads.Description,
                            Math.Min(GetLargerChordCompressionForce(b2.Value.ChordLeftAxial), GetLargerChordCompressionForce(b2.Value.ChordRigthAxial)),
                            GetChordShearForceInGap(b2.Value.Axial, m_branch2.SlopeAngle),
                            GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch2Orientation),
                            b2.Value.Axial,
                            m_loads.LoadType
                          );
                          m_branch2KloadValid = true;
                        }
                      }
                      else
                      { // B1 and B2 K overlapped joint
                        // Overlapped loads need both branch results. The chord axials come from
                        // branch 1's result, while the chord moments are the raw end moments of
                        // the case.
                        if (b1 != null && b2 != null)
                        {
                          m_kOverlappedLoads12.Assign(
                            m_designer.LoadsCursor.CurrentID,
                            m_loads.Description,
                            b1.Value.ChordLeftAxial,
                            b1.Value.ChordRigthAxial,
                            m_loads.ChordLeftMoment,
                            m_loads.ChordRightMoment,
                            b1.Value.Axial,
                            b2.Value.Axial,
                            m_loads.LoadType
                          );
                        }
                        m_kOverlappedLoadValid12 = true;
                      }
                      // The 3-4 pair is judged independently, so one pair can be gapped while the
                      // other overlaps.
                      if (GetCalculatedAdjacentConfiuration34() == AdjacentBranchConfiguration.Gapped)
                      {
                        // B3 and B4 K gapped joint
                        if (b3 != null)
                        {
                          m_branch3KLoads.Assign(
                            m_designer.LoadsCursor.CurrentID,
                            m_loads.Description,
                            Math.Min(GetLargerChordCompressionForce(b3.Value.ChordLeftAxial), GetLargerChordCompressionForce(b3.Value.ChordRigthAxial)),
                            GetChordShearForceInGap(b3.Value.Axial, m_branch3.SlopeAngle),
                            GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch3Orientation),
                            b3.Value.Axial,
                            m_loads.LoadType
                          );
                          m_branch3KloadValid = true;
                        }

                        if (b4 != null)
                        {
                          m_branch4KLoads.Assign(
                            m_designer.LoadsCursor.CurrentID,
                            m_loads.Description,
                            Math.Min(GetLargerChordCompressionForce(b4.Value.ChordLeftAxial), GetLargerChordCompressionForce(b4.Value.ChordRigthAxial)),
                            GetChordShearForceInGap(b4.Value.Axial, m_branch4.SlopeAngle),
                            GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch4Orientation),
                            b4.Value.Axial,
                            m_loads.LoadType
                          );
                          m_branch4KloadValid = true;
                        }
                      }
                      else
                      { // B4 and B3 K overlapped joint
                        if (b3 != null && b4 != null)
                        {
                          // Branch 4's axial is passed before branch 3's, matching the overlapped
                          // designer that is built with branch 4 first. That is why branch 4 later
                          // reads the overlapping ratios and branch 3 the overlapped ones. The
                          // chord axials come from branch 3's result.
                          m_kOverlappedLoads34.Assign(
                            m_designer.LoadsCursor.CurrentID,
                            m_loads.Description,
                            b3.Value.ChordLeftAxial,
                            b3.Value.ChordRigthAxial,
                            m_loads.ChordLeftMoment,
                            m_loads.ChordRightMoment,
                            b4.Value.Axial,
                            b3.Value.Axial,
                            m_loads.LoadType
                          );
                        }
                        m_kOverlappedLoadValid34 = true;
                      }
                    }
                    break;
                  // Every branch present in a cross connection gets its own X load set.
                  case ConnectionType.X:
                    {
                      if (b1 != null)
                      {

                        // X and Y sets use the signed larger of the two chord end shears instead
                        // of a gap shear; for example, left −30 and right 10 give 10.
                        m_branch1XLoads.Assign(
                          m_designer.LoadsCursor.CurrentID,
                          m_loads.Description,
                          Math.Min(GetLargerChordCompressionForce(b1.Value.ChordLeftAxial), GetLargerChordCompressionForce(b1.Value.ChordRigthAxial)),
                          Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
                          GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch1Orientation),
                          b1.Value.Axial,
                          m_loads.LoadType
                        );
                        m_branch1XloadValid = true;
                      }
                      if (b2 != null)
                      {

                        m_branch2XLoads.Assign(
                          m_designer.LoadsCursor.CurrentID,
                          m_loads.Description,
                          Math.Min(GetLargerChordCompressionForce(b2.Value.ChordLeftAxial), GetLargerChordCompressionForce(b2.Value.ChordRigthAxial)),
                          Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
                          GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch2Orientation),
                          b2.Value.Axial,
                          m_loads.LoadType
                         );
                        m_branch2XloadValid = true;
                      }
                      if (b3 != null)
                      {

                        m_branch3XLoads.Assign(
                          m_designer.LoadsCursor.CurrentID,
                          m_loads.Description,
                          Math.Min(GetLargerChordCompressionForce(b3.Value.ChordLeftAxial), GetLargerChordCompressionForce(b3.Value.ChordRigthAxial)),
                          Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
                          GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch3Orientation),
                          b3.Value.Axial,
                          m_loads.LoadType
                        );
                        m_branch3XloadValid = true;
                      }
                      if (b4 != null)
                      {

                        m_branch4XLoads.Assign(
                          m_designer.LoadsCursor.CurrentID,
                          m_loads.Description,
                          Math.Min(GetLargerChordCompressionForce(b4.Value.ChordLeftAxial), GetLargerChordCompressionForce(b4.Value.ChordRigthAxial)),
                          Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
                          GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch4Orientation),
                          b4.Value.Axial,
                          m_loads.LoadType
                          );
                        m_branch4XloadValid = true;
                      }
                    }
                    break;
                  // Y loads are filled exactly like X loads, but into separate sets that feed
                  // separate designers.
                  case ConnectionType.Y:
                    {
                      if (b1 != null)
                      {

                        m_branch1YLoads.Assign(
                          m_designer.LoadsCursor.CurrentID,
                          m_loads.Description,
                          Math.Min(GetLargerChordCompressionForce(b1.Value.ChordLeftAxial), GetLargerChordCompressionForce(b1.Value.ChordRigthAxial)),
                          Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
                          GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch1Orientation),
                          b1.Value.Axial,
                          m_loads.LoadType
                        );
                        m_branch1YloadValid = true;
                      }
                      if (b2 != null)
                      {

                        m_branch2YLoads.Assign(
                          m_designer.LoadsCursor.CurrentID,
                          m_loads.Description,
                          Math.Min(GetLargerChordCompressionForce(b2.Value.ChordLeftAxial), GetLargerChordCompressionForce(b2.Value.ChordRigthAxial)),
                          Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
                          GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch2Orientation),
                          b2.Value.Axial,
                          m_loads.LoadType
                        );
                        m_branch2YloadValid = true;
                      }
                      if (b3 != null)
                      {
                        m_branch3YLoads.Assign(
                          m_designer.LoadsCursor.CurrentID,
                          m_loads.Description,
                          Math.Min(GetLargerChordCompressionForce(b3.Value.ChordLeftAxial), GetLargerChordCompressionForce(b3.Value.ChordRigthAxial)),
                          Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
                          GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch3Orientation),
                          b3.Value.Axial,
                          m_loads.LoadType
                        );
                        m_branch3YloadValid = true;
                      }
                      if (b4 != null)
                      {
                        m_branch4YLoads.Assign(
                          m_designer.LoadsCursor.CurrentID,
                          m_loads.Description,
                          Math.Min(GetLargerChordCompressionForce(b4.Value.ChordLeftAxial), GetLargerChordCompressionForce(b4.Value.ChordRigthAxial)),
                          Math.Max(m_loads.ChordLeftShear, m_loads.ChordRightShear),
                          GetChordMomentOnTheConnectionLocation(m_loads.ChordLeftMoment, m_loads.ChordRightMoment, m_branch4Orientation),
                          b4.Value.Axial,
                          m_loads.LoadType
                        );
                        m_branch4YloadValid = true;
                      }
                    }
                    break;
                }
              }
            },
          i);
      }
      // Any failed case yields the warning value that Report later adds as a note; otherwise the
      // out value is null and nothing is reported.
      if (!warningChecked)
      {
        warningEquilibrium = 58;
      }
      else
      {
        warningEquilibrium = default(int?);
      }
      // Notes are returned even when every case passed; Report prints them only when the warning
      // value is set.
      equilibriumNotes = notes;
    }

    /// <summary>
    /// Check if branchNumber is present in connection result 
    /// </summary>
    /// <param name="connectionResult"></param>
    /// <param name="branchNumber"></param>
    /// <returns></returns>
    private bool HasBranch(IConnectionResult connectionResult, BranchNumber branchNumber)
    {
      // Linear scan that returns true on the first brace result with a matching number and false
      // for an empty list.
      foreach (BranchResults result in connectionResult.BracesResults)
      {
        if (result.BranchNumber == branchNumber)
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Gap between branches 1 and 2 from the design-code formula, using both depths and slopes and
    /// the chord depth. A negative result means the branches overlap, and the formula may also
    /// return null.
    /// </summary>
    private double? GetGapBetweenBranches12()
    {
      return m_designCode.KGappedJointGap(
        m_branch1.SectionDepth,
        m_branch1.SlopeAngle,
        m_branch2.SectionDepth,
        m_branch2.SlopeAngle,
        0,
        m_chord.SectionDepth
        );
    }

    /// <summary>
    /// Same gap formula for branches 3 and 4.
    /// </summary>
    private double? GetGapBetweenBranches34()
    {
      return m_designCode.KGappedJointGap(
        m_branch3.SectionDepth,
        m_branch3.SlopeAngle,
        m_branch4.SectionDepth,
        m_branch4.SlopeAngle,
        0,
        m_chord.SectionDepth
        );
    }

    /// <summary>
    /// Only gaps more negative than the length tolerance count as overlap; zero, positive and
    /// slightly negative gaps stay gapped. Example: if the tolerance were 0.5 mm, −0.3 mm would be
    /// gapped and −2 mm overlapped.
    /// </summary>
    private AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration(double gap)
    {
      if (gap.IsLessThan(-DesignCodeNZS.ToleranceForLengths()))
      {
        return AdjacentBranchConfiguration.Overlapped;
      }
      else
      {
        return AdjacentBranchConfiguration.Gapped;
      }
    }

    private AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration12()
    {
      // When the gap formula returns null, −1 mm is used instead, which classifies as overlapped
      // whenever the length tolerance is below 1 mm.
      return GetCalculatedAdjacentConfiuration(
        GetGapBetweenBranches12().HasValue ? GetGapBetweenBranches12().Value : -1.0 * GlobalUnitSystem.Length.mm
      );
    }

    /// <summary>
    /// The round-chord beta formula requires both branches of the pair to be round.
    /// </summary>
    private bool AreBranches12Round()
    {
      return m_branch1.IsRoundSection && m_branch2.IsRoundSection;
    }

    /// <summary>
    /// True only if neither branch is round, so a mixed pair is neither rectangular nor round by
    /// these tests.
    /// </summary>
    private bool AreBranches12Rectangular()
    {
      return !m_branch1.IsRoundSection && !m_branch2.IsRoundSection;
    }

    private bool AreBranches34Round()
    {
      return m_branch3.IsRoundSection && m_branch4.IsRoundSection;
    }

    private bool AreBranches34Rectangular()
    {
      return !m_branch3.IsRoundSection && !m_branch4.IsRoundSection;
    }

    private AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration34()
    {
      return GetCalculatedAdjacentConfiuration(
        GetGapBetweenBranches34().HasValue ? GetGapBetweenBranches34().Value : -1.0 * GlobalUnitSystem.Length.mm
      );
    }

    /// <summary>
    /// Picks the beta formula from the section shapes. A round chord with round branches uses the
    /// branch depths over the chord depth. A non-round chord with two rectangular branches uses
    /// branch widths and depths over the chord width. A non-round chord with any round branch,
    /// including a mixed pair, uses the branch depths over the chord width.
    /// </summary>
    private double GetBetaRatio12()
    {
      if (m_chord.IsRoundSection)
      {
        if (AreBranches12Round())
        {
          return m_designCode.KGapCHSChordToCHSBranchBeta(
            m_branch1.SectionDepth,
            m_branch2.SectionDepth,
            m_chord.SectionDepth
          );
        }
        else
        {
          // A round chord with any non-round branch has no formula here and throws. The call comes
          // from InitializeDesigners whenever the 1-2 pair has gapped K loads, so the exception
          // leaves the constructor.
          throw new ArgumentException();
        }
      }
      else
      {
        if (AreBranches12Rectangular())
        {
          return m_designCode.KGapRHSChordToRHSBranchBeta(
            m_branch1.SectionWidth,
            m_branch2.SectionWidth,
            m_branch1.SectionDepth,
            m_branch2.SectionDepth,
            m_chord.SectionWidth
          );
        }
        else
        {
          return m_designCode.KGapRHSChordToCHSBranchBeta(
            m_branch1.SectionDepth,
            m_branch2.SectionDepth,
            m_chord.SectionWidth
          );
        }
      }
    }

    /// <summary>
    /// Same shape-based selection as GetBetaRatio12, applied to branches 3 and 4.
    /// </summary>
    private double GetBetaRatio34()
    {
      if (m_chord.IsRoundSection)
      {
        if (AreBranches34Round())
        {
          return m_designCode.KGapCHSChordToCHSBranchBeta(
            m_branch3.SectionDepth,
            m_branch4.SectionDepth,
            m_chord.SectionDepth
          );
        }
        else
        {
          // Throws for a round chord with any non-round branch in the 3-4 pair, again from the
          // constructor through InitializeDesigners.
          throw new ArgumentException();
        }
      }
      else
      {
        if (AreBranches34Rectangular())
        {
          return m_designCode.KGapRHSChordToRHSBranchBeta(
            m_branch3.SectionWidth,
            m_branch4.SectionWidth,
            m_branch3.SectionDepth,
            m_branch4.SectionDepth,
            m_chord.SectionWidth
          );
        }
        else
        {
          return m_designCode.KGapRHSChordToCHSBranchBeta(
            m_branch3.SectionDepth,
            m_branch4.SectionDepth,
            m_chord.SectionWidth
          );
        }
      }
    }

    /// <summary>
    /// Prints every case's classification gathered in the constructor.
    /// </summary>
    private void ReportConnectionResultList(List<Tuple<string, IConnectionResult[]>> connectionResultList)
    {
      ClassificationReport report = new ClassificationReport(m_designer);
      report.Report(connectionResultList);
    }

    /// <summary>
    /// Printed only when some case failed equilibrium: the heading, the fixed text, each collected
    /// note, then a blank line.
    /// </summary>
    private void ReportLoadsEquilibriumWarning(List<string> notes)
    {
      m_designer.ReportTitle(LanguageReport.EquilibriumNotes, ETitleType.SubTitle);
      m_designer.ReportText(LanguageReport.JointNotInEquilibrium);
      foreach (string note in notes)
      {
        m_designer.ReportText(note);
      }
      m_designer.ReportText(string.Empty);
    }

    /// <summary>
    /// Printed by Report when any case carries branch moments.
    /// </summary>
    private void ReportMomentsPresentInJointWarning()
    {
      m_designer.ReportTitle(LanguageReport.Warning, ETitleType.SubTitle);
      m_designer.ReportText(LanguageReport.MomentsPresentInJointAreNotSupported);
      m_designer.ReportText(string.Empty);
    }

    /// <summary>
    /// Reports, branch by branch, the combined truss ratio and then the total weld ratio. Each weld
    /// delegate is stored in its field just before the matching weld report, because that method
    /// reads the field rather than a parameter.
    /// </summary>
    private void ReportInteraction(
      SimpleFunctionDelegate branch1TrussRatio,
      SimpleFunctionDelegate branch2TrussRatio,
      SimpleFunctionDelegate branch3TrussRatio,
      SimpleFunctionDelegate branch4TrussRatio,
      SimpleFunctionDelegate branch1WeldRatio,
      SimpleFunctionDelegate branch2WeldRatio,
      SimpleFunctionDelegate branch3WeldRatio,
      SimpleFunctionDelegate branch4WeldRatio
      )
    {
      m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Interaction);
      // The finally block keeps ReportEnd paired with ReportBegin even if a ratio function throws
      // part-way through.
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
    /// Reports branch 1's combined truss ratio against the limit returned by
    /// GetInteractionMaxValue; the three methods after it differ only in the ratio passed and the
    /// numeric arguments.
    /// </summary>
    private RCapacity ReportBranch1Interaction(SimpleFunctionDelegate ratio)
    {
      return m_designer.ReportCapacity(
        this.GetInteractionMaxValue,
        ratio,
        381,
        70
        );
    }

    private RCapacity ReportBranch2Interaction(SimpleFunctionDelegate ratio)
    {
      return m_designer.ReportCapacity(
         this.GetInteractionMaxValue,
         ratio,
         382,
         71
         );
    }

    private RCapacity ReportBranch3Interaction(SimpleFunctionDelegate ratio)
    {
      return m_designer.ReportCapacity(
         this.GetInteractionMaxValue,
         ratio,
         383,
         72
         );
    }

    private RCapacity ReportBranch4Interaction(SimpleFunctionDelegate ratio)
    {
      return m_designer.ReportCapacity(
         this.GetInteractionMaxValue,
         ratio,
         384,
         73
         );
    }

    /// <summary>
    /// Combines branch 1's Y, X and K ratios through TrussModePartialRatio; any sub-joint that did
    /// not occur contributes 0. The gapped K ratio needs both pair flags. If the overlapped flag is
    /// also set, its overlapping ratio replaces the gapped one because it is checked second.
    /// </summary>
    private double GetBranch1InteractionRatio()
    {
      double axialMomentKRatio12 = 0.0;
      double momentRatioX = 0.0;
      double verticalRatioY = 0.0;
      if (m_branch1KloadValid && m_branch2KloadValid)
      {
        axialMomentKRatio12 = m_designerKBranch1.GetForceRatio();
      }
      if (m_kOverlappedLoadValid12)
      {
        axialMomentKRatio12 = m_designerKoverlapped12.GetOverlappingForceRatio();
      }

      if (m_branch1XloadValid)
      {
        momentRatioX = m_designerXBranch1.GetForceRatio();
      }
      if (m_branch1YloadValid)
      {
        verticalRatioY = m_designerYBranch1.GetForceRatio();
      }

      return m_designCode.TrussModePartialRatio(verticalRatioY, momentRatioX, axialMomentKRatio12);
    }
    /// <summary>
    /// Branch 2 reads the overlapped side of the 1-2 designer, since it was passed as the second
    /// branch when that designer was built.
    /// </summary>
    private double GetBranch2InteractionRatio()
    {
      double axialMomentKRatio12 = 0.0;
      double momentRatioX = 0.0;
      double verticalRatioY = 0.0;
      if (m_branch1KloadValid && m_branch2KloadValid)
      {
        axialMomentKRatio12 = m_designerKBranch2.GetForceRatio();
      }
      if (m_kOverlappedLoadValid12)
      {
        axialMomentKRatio12 = m_designerKoverlapped12.GetOverlappedForceRatio();
      }

      if (m_branch2XloadValid)
      {
        momentRatioX = m_designerXBranch2.GetForceRatio();
      }
      if (m_branch2YloadValid)
      {
        verticalRatioY = m_designerYBranch2.GetForceRatio();
      }

      return m_designCode.TrussModePartialRatio(verticalRatioY, momentRatioX, axialMomentKRatio12);
    }
    /// <summary>
    /// Branch 3 reads the overlapped side of the 3-4 designer, which was built with branch 4 first.
    /// </summary>
    private double GetBranch3InteractionRatio()
    {
      double axialMomentKRatio34 = 0.0;
      double momentRatioX = 0.0;
      double verticalRatioY = 0.0;
      if (m_branch3KloadValid && m_branch4KloadValid)
      {
        axialMomentKRatio34 = m_designerKBranch3.GetForceRatio();
      }
      if (m_kOverlappedLoadValid34)
      {
        axialMomentKRatio34 = m_designerKoverlapped34.GetOverlappedForceRatio();
      }

      if (m_branch3XloadValid)
      {
        momentRatioX = m_designerXBranch3.GetForceRatio();
      }
      if (m_branch3YloadValid)
      {
        verticalRatioY = m_designerYBranch3.GetForceRatio();
      }

      return m_designCode.TrussModePartialRatio(verticalRatioY, momentRatioX, axialMomentKRatio34);
    }
    /// <summary>
    /// Branch 4 reads the overlapping side, matching its first position in the 3-4 overlapped
    /// designer.
    /// </summary>
    private double GetBranch4InteractionRatio()
    {
      double axialMomentKRatio34 = 0.0;
      double momentRatioX = 0.0;
      double verticalRatioY = 0.0;
      if (m_branch3KloadValid && m_branch4KloadValid)
      {
        axialMomentKRatio34 = m_designerKBranch4.GetForceRatio();
      }
      if (m_kOverlappedLoadValid34)
      {
        axialMomentKRatio34 = m_designerKoverlapped34.GetOverlappingForceRatio();
      }

      if (m_branch4XloadValid)
      {
        momentRatioX = m_designerXBranch4.GetForceRatio();
      }
      if (m_branch4YloadValid)
      {
        verticalRatioY = m_designerYBranch4.GetForceRatio();
      }

      return m_designCode.TrussModePartialRatio(verticalRatioY, momentRatioX, axialMomentKRatio34);
    }

    /// <summary>
    /// A fixed limit of 1.0 is shared by every truss and weld interaction report.
    /// </summary>
    private double? GetInteractionMaxValue()
    {
      return 1.0;
    }

    /// <summary>
    /// Adds the weld ratios of every sub-joint branch 1 takes part in, unlike the truss ratio,
    /// which goes through the design-code combination. Example: a K weld ratio of 0.4 plus an X
    /// weld ratio of 0.3 gives 0.7, reported against 1.0.
    /// </summary>
    private double GetTotalWeldRatioBranch1()
    {
      double result = 0.0;
      if (m_branch1KloadValid && m_branch2KloadValid)
      {
        result += m_designerKBranch1.GetWeldForceRatio();
      }
      if (m_kOverlappedLoadValid12)
      {
        result += m_designerKoverlapped12.GetWeldOverlappingForceRatio();
      }
      if (m_branch1XloadValid)
      {
        result += m_designerXBranch1.GetWeldForceRatio();
      }
      if (m_branch1YloadValid)
      {
        result += m_designerYBranch1.GetWeldForceRatio();
      }
      return result;
    }
    /// <summary>
    /// Branch 2 uses the overlapped weld ratio, the same side GetBranch2InteractionRatio uses.
    /// </summary>
    private double GetTotalWeldRatioBranch2()
    {
      double result = 0.0;
      if (m_branch1KloadValid && m_branch2KloadValid)
      {
        result += m_designerKBranch2.GetWeldForceRatio();
      }
      if (m_kOverlappedLoadValid12)
      {
        result += m_designerKoverlapped12.GetWeldOverlappedForceRatio();
      }
      if (m_branch2XloadValid)
      {
        result += m_designerXBranch2.GetWeldForceRatio();
      }
      if (m_branch2YloadValid)
      {
        result += m_designerYBranch2.GetWeldForceRatio();
      }
      return result;
    }
    /// <summary>
    /// Branch 3 uses the overlapped weld ratio of the 3-4 designer.
    /// </summary>
    private double GetTotalWeldRatioBranch3()
    {
      double result = 0.0;
      if (m_branch3KloadValid && m_branch4KloadValid)
      {
        result += m_designerKBranch3.GetWeldForceRatio();
      }
      if (m_kOverlappedLoadValid34)
      {
        result += m_designerKoverlapped34.GetWeldOverlappedForceRatio();
      }
      if (m_branch3XloadValid)
      {
        result += m_designerXBranch3.GetWeldForceRatio();
      }
      if (m_branch3YloadValid)
      {
        result += m_designerYBranch3.GetWeldForceRatio();
      }
      return result;
    }
    /// <summary>
    /// Branch 4 uses the overlapping weld ratio, consistent with its first position in the 3-4
    /// designer.
    /// </summary>
    private double GetTotalWeldRatioBranch4()
    {
      double result = 0.0;
      if (m_branch3KloadValid && m_branch4KloadValid)
      {
        result += m_designerKBranch4.GetWeldForceRatio();
      }
      if (m_kOverlappedLoadValid34)
      {
        result += m_designerKoverlapped34.GetWeldOverlappingForceRatio();
      }
      if (m_branch4XloadValid)
      {
        result += m_designerXBranch4.GetWeldForceRatio();
      }
      if (m_branch4YloadValid)
      {
        result += m_designerYBranch4.GetWeldForceRatio();
      }
      return result;
    }

    /// <summary>
    /// Takes no argument and reads m_weldInteractionRatio1, so ReportInteraction must have stored
    /// that delegate first. FillWeldCapacitiesInteraction keeps this order by calling
    /// ReportInteraction before registering the method.
    /// </summary>
    private RCapacity ReportBranch1TotalWeldInteraction()
    {
      return m_designer.ReportCapacity(
       this.GetInteractionMaxValue,
       m_weldInteractionRatio1,
       388,
       74
       );
    }

    private RCapacity ReportBranch2TotalWeldInteraction()
    {
      return m_designer.ReportCapacity(
       this.GetInteractionMaxValue,
       m_weldInteractionRatio2,
       389,
       75
       );
    }

    private RCapacity ReportBranch3TotalWeldInteraction()
    {
      return m_designer.ReportCapacity(
       this.GetInteractionMaxValue,
       m_weldInteractionRatio3,
       390,
       76
       );
    }

    private RCapacity ReportBranch4TotalWeldInteraction()
    {
      return m_designer.ReportCapacity(
       this.GetInteractionMaxValue,
       m_weldInteractionRatio4,
       391,
       77
       );
    }

    /// <summary>
    /// Builds a designer for each load set some case flagged. Gapped K designers are built only in
    /// pairs, and a null gap becomes 0. Overlapped designers get the negated gap, so an overlap is
    /// passed as positive: a gap of −20 mm becomes 20. Each X and Y designer gets the projected-gap
    /// result of the pair across the chord, 1-3 or 2-4.
    /// </summary>
    private void InitializeDesigners()
    {
      if (m_branch1KloadValid && m_branch2KloadValid)
      {
        // Both branches of a pair share the same gap and beta ratio; only the loads, member, label
        // and the numeric argument differ.
        m_designerKBranch1 = new TubularKGappedJointDesign(
          m_designer,
          m_designCode,
          m_branch1KLoads,
          m_chord,
          m_branch1,
          m_weld,
          GetGapBetweenBranches12().HasValue ? GetGapBetweenBranches12().Value : 0.0,
          GetBetaRatio12(),
          45,
          m_branch1Number
          );
        m_designerKBranch2 = new TubularKGappedJointDesign(
          m_designer,
          m_designCode,
          m_branch2KLoads,
          m_chord,
          m_branch2,
          m_weld,
          GetGapBetweenBranches12().HasValue ? GetGapBetweenBranches12().Value : 0.0,
          GetBetaRatio12(),
          46,
          m_branch2Number
          );
      }
      if (m_branch3KloadValid && m_branch4KloadValid)
      {
        m_designerKBranch3 = new TubularKGappedJointDesign(
          m_designer,
          m_designCode,
          m_branch3KLoads,
          m_chord,
          m_branch3,
          m_weld,
          GetGapBetweenBranches34().HasValue ? GetGapBetweenBranches34().Value : 0.0,
          GetBetaRatio34(),
          47,
          m_branch3Number
          );
        m_designerKBranch4 = new TubularKGappedJointDesign(
         m_designer,
         m_designCode,
         m_branch4KLoads,
         m_chord,
         m_branch4,
         m_weld,
         GetGapBetweenBranches34().HasValue ? GetGapBetweenBranches34().Value : 0.0,
         GetBetaRatio34(),
         48,
         m_branch4Number
          );
      }
      if (m_kOverlappedLoadValid12)
      {
        // Branch 1 and its label come first, making it the side read by the overlapping ratio
        // getters.
        m_designerKoverlapped12 = new TubularKOverlappedJointDesign(
          m_designer,
          m_designCode,
          m_kOverlappedLoads12,
          m_chord,
          m_branch1,
          m_branch2,
          m_weld,
          GetGapBetweenBranches12().HasValue ? -GetGapBetweenBranches12().Value : 0.0,
          66,
          m_branch1Number,
          m_branch2Number
          );

      }
      if (m_kOverlappedLoadValid34)
      {
        // Branch 4 and its label come first here, the reverse of the 1-2 designer, which is why
        // the ratio getters swap overlapping and overlapped for this pair.
        m_designerKoverlapped34 = new TubularKOverlappedJointDesign(
          m_designer,
          m_designCode,
          m_kOverlappedLoads34,
          m_chord,
          m_branch4,
          m_branch3,
          m_weld,
          GetGapBetweenBranches34().HasValue ? -GetGapBetweenBranches34().Value : 0.0,
          69,
          m_branch4Number,
          m_branch3Number
         );
      }
      // Every X and Y designer here receives the same true value; branches 1 and 3 reuse
      // BranchesCreateProjectedGap_1_3, and branches 2 and 4 reuse _2_4.
      if (m_branch1XloadValid)
      {
        m_designerXBranch1 = new TubularYTXJointDesign(
          m_designer,
          m_designCode,
          m_branch1XLoads,
          true,
          BranchesCreateProjectedGap_1_3(),
          m_chord,
          m_branch1,
          m_weld,
          49,
          m_branch1Number
        );
      }
      if (m_branch2XloadValid)
      {
        m_designerXBranch2 = new TubularYTXJointDesign(
          m_designer,
          m_designCode,
          m_branch2XLoads,
          true,
          BranchesCreateProjectedGap_2_4(),
          m_chord,
          m_branch2,
          m_weld,
          50,
          m_branch2Number
        );
      }
      if (m_branch3XloadValid)
      {
        m_designerXBranch3 = new TubularYTXJointDesign(
          m_designer,
          m_designCode,
          m_branch3XLoads,
          true,
          BranchesCreateProjectedGap_1_3(),
          m_chord,
          m_branch3,
          m_weld,
          51,
          m_branch3Number
        );
      }
      if (m_branch4XloadValid)
      {
        m_designerXBranch4 = new TubularYTXJointDesign(
          m_designer,
          m_designCode,
          m_branch4XLoads,
          true,
          BranchesCreateProjectedGap_2_4(),
          m_chord,
          m_branch4,
          m_weld,
          52,
          m_branch4Number
        );
      }
      if (m_branch1YloadValid)
      {
        m_designerYBranch1 = new TubularYTXJointDesign(
          m_designer,
          m_designCode,
          m_branch1YLoads,
          true,
          BranchesCreateProjectedGap_1_3(),
          m_chord,
          m_branch1,
          m_weld,
          40,
          m_branch1Number
        );
      }
      if (m_branch2YloadValid)
      {
        m_designerYBranch2 = new TubularYTXJointDesign(
          m_designer,
          m_designCode,
          m_branch2YLoads,
          true,
          BranchesCreateProjectedGap_2_4(),
          m_chord,
          m_branch2,
          m_weld,
          41,
          m_branch2Number
        );
      }
      if (m_branch3YloadValid)
      {
        m_designerYBranch3 = new TubularYTXJointDesign(
          m_designer,
          m_designCode,
          m_branch3YLoads,
          true,
          BranchesCreateProjectedGap_1_3(),
           m_chord,
          m_branch3,
          m_weld,
          42,
          m_branch3Number
        );
      }
      if (m_branch4YloadValid)
      {
        m_designerYBranch4 = new TubularYTXJointDesign(
          m_designer,
          m_designCode,
          m_branch4YLoads,
          true,
          BranchesCreateProjectedGap_2_4(),
          m_chord,
          m_branch4,
          m_weld,
          43,
          m_branch4Number
        );
      }

    }

    /// <summary>
    /// Returns the size of the first existing designer in a fixed order: gapped K, overlapped K, X,
    /// then Y. With no designer at all, it falls back to the code's minimum fillet weld for the
    /// chord thickness.
    /// </summary>
    private double GetWeldSize()
    {
      if (m_branch1KloadValid && m_branch2KloadValid)
      {
        return m_designerKBranch1.WeldSize;
      }
      if (m_branch3KloadValid && m_branch4KloadValid)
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
    /// Writes the same value to every existing designer so all sub-joints share one weld size. With
    /// no designers the value is not kept anywhere, and the getter still returns the minimum fillet
    /// size.
    /// </summary>
    private void SetWeldSize(double value)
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
    /// Tests each load case through ExecuteUntilTrueMethod. The captured flag holds what the last
    /// evaluated case set, which is true when the loop stopped on a case with branch moments.
    /// </summary>
    private bool MomentsPresentInJoint()
    {
      bool hasMoments = false;
      m_designer.ExecuteUntilTrueMethod(
        delegate
        {
          var branch1 = LoadCalcs.HasMoments(m_loads, m_branch1Orientation);
          var branch2 = LoadCalcs.HasMoments(m_loads, m_branch2Orientation);
          var branch3 = LoadCalcs.HasMoments(m_loads, m_branch3Orientation);
          var branch4 = LoadCalcs.HasMoments(m_loads, m_branch4Orientation);
          hasMoments = branch1 || branch2 || branch3 || branch4;
          return hasMoments;
        }
       );
      return hasMoments;
    }

    /// <summary>
    /// Runs the moment scan again and turns its result into a warning value, or null when no case
    /// has moments.
    /// </summary>
    private int? CheckMomentsPresentInFourBranchJoint()
    {
      if (MomentsPresentInJoint())
      {
        return 59;
      }
      return default(int?);
    }

    /// <summary>
    /// Create a four branch tubular joint
    /// </summary>
    /// <param name="designer"></param>
    /// <param name="designCode"></param>
    /// <param name="loads"></param>
    /// <param name="chord"></param>
    /// <param name="branch1"></param>
    /// <param name="branch2"></param>
    /// <param name="branch3"></param>
    /// <param name="branch4"></param>
    /// <param name="branch1Orientation"></param>
    /// <param name="branch2Orientation"></param>
    /// <param name="branch3Orientation"></param>
    /// <param name="branch4Orientation"></param>
    public FourBranchJointDesign(
      ConnectionDesigner designer,
      DesignCodeNZS designCode,
      TrussDesignLoadsNZS loads,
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
      string branch4Number
    )
    {
      // Inputs are stored first because every following step reads them.
      this.m_designer = designer;
      this.m_designCode = designCode;
      this.m_loads = loads;
      this.m_branch1 = branch1;
      this.m_branch2 = branch2;
      this.m_branch3 = branch3;
      this.m_branch4 = branch4;
      this.m_branch1Orientation = branch1Orientation;
      this.m_branch2Orientation = branch2Orientation;
      this.m_branch3Orientation = branch3Orientation;
      this.m_branch4Orientation = branch4Orientation;
      this.m_chord = chord;
      this.m_weld = weld;
      this.m_branch1Number = branch1Number;
      this.m_branch2Number = branch2Number;
      this.m_branch3Number = branch3Number;
      this.m_branch4Number = branch4Number;

      // Prepare all load calculations
      m_branch1KLoads = new TrussSingleBranchLoadsNZS(m_designer.LoadsCursor);
      // All load sets are created on the shared loads cursor before classification, because
      // CalculateBrachJointLoads assigns into them.
      m_branch2KLoads = new TrussSingleBranchLoadsNZS(m_designer.LoadsCursor);
      m_branch3KLoads = new TrussSingleBranchLoadsNZS(m_designer.LoadsCursor);
      m_branch4KLoads = new TrussSingleBranchLoadsNZS(m_designer.LoadsCursor);
      m_kOverlappedLoads12 = new KOverlappedJointLoadsNZS(m_designer.LoadsCursor);
      m_kOverlappedLoads34 = new KOverlappedJointLoadsNZS(m_designer.LoadsCursor);
      m_branch1XLoads = new TrussSingleBranchLoadsNZS(m_designer.LoadsCursor);
      m_branch2XLoads = new TrussSingleBranchLoadsNZS(m_designer.LoadsCursor);
      m_branch3XLoads = new TrussSingleBranchLoadsNZS(m_designer.LoadsCursor);
      m_branch4XLoads = new TrussSingleBranchLoadsNZS(m_designer.LoadsCursor);
      m_branch1YLoads = new TrussSingleBranchLoadsNZS(m_designer.LoadsCursor);
      m_branch2YLoads = new TrussSingleBranchLoadsNZS(m_designer.LoadsCursor);
      m_branch3YLoads = new TrussSingleBranchLoadsNZS(m_designer.LoadsCursor);
      m_branch4YLoads = new TrussSingleBranchLoadsNZS(m_designer.LoadsCursor);

      //---Calculate all branch loads
      CalculateBrachJointLoads(m_connectionResultList, out m_warningEquilibrium, out m_equilibriumNotes);
      // Must follow classification, since it reads the validity flags and load sets that step
      // fills.
      InitializeDesigners();
    }

    /// <summary>
    /// Output order: classification, equilibrium warning, moment warning, gapped K pairs,
    /// overlapped K, X, Y, then the per-branch interaction, the global ratio and the nomenclature.
    /// </summary>
    public void Report()
    {
      //---Print the original loads, branch orientation classification results etc
      ReportConnectionResultList(m_connectionResultList);

      // Only set when some case failed equilibrium.
      if (m_warningEquilibrium.HasValue)
      {
        m_designer.AddWarningAsNote(m_warningEquilibrium);
        this.ReportLoadsEquilibriumWarning(m_equilibriumNotes);
      }

      // Moments are scanned here and again inside CheckMomentsPresentInFourBranchJoint when the
      // warning is added.
      if (MomentsPresentInJoint())
      {
        m_designer.AddWarning(this, CheckMomentsPresentInFourBranchJoint(), WarningTypes.Design);
        this.ReportMomentsPresentInJointWarning();
      }

      //---Print every connections
      if (m_branch1KloadValid && m_branch2KloadValid)
      {
        // Both branches of a gapped pair are reported together, as they were built together.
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

        // Each cross designer receives the adjacent-pair gap, possibly null, just before it
        // reports: 1-2 for branches 1 and 2, and 3-4 for branches 3 and 4.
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
        // Y designers receive the same adjacent-pair gap as the X designers before reporting.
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

      //---Report the overall joint interaction
      ReportInteraction(
        GetBranch1InteractionRatio,
        GetBranch2InteractionRatio,
        GetBranch3InteractionRatio,
        GetBranch4InteractionRatio,
        GetTotalWeldRatioBranch1,
        GetTotalWeldRatioBranch2,
        GetTotalWeldRatioBranch3,
        GetTotalWeldRatioBranch4
      );

      // Printed after the interaction section, once every sub-joint has reported.
      m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);

      //---Print nomenclature
      EquationNomenclature nomenclature = new EquationNomenclature();
      // The same nomenclature object is passed to both the nomenclature and the references report.
      m_designer.ReportEquationNomenclature(nomenclature);
      m_designer.ReportOtherReferences(LanguageReport.OtherReferences, nomenclature);
    }

    /// <summary>
    /// Forwards the optimizer's capacity list to each existing designer, guarded by the same flags
    /// as construction.
    /// </summary>
    public void FillCapacitiesForWeldsOptimization(CapacityInfo procedures)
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

    public void FillWeldCapacitiesInteraction(CapacityInfo procedures)
    {
      //---ADD ALWAYS THE SAME CAPACITY
      ReportInteraction(
        GetBranch1InteractionRatio,
        GetBranch2InteractionRatio,
        GetBranch3InteractionRatio,
        GetBranch4InteractionRatio,
        GetTotalWeldRatioBranch1,
        GetTotalWeldRatioBranch2,
        GetTotalWeldRatioBranch3,
        GetTotalWeldRatioBranch4
      );
      // Registered as parameterless methods; each reads the weld ratio field that
      // ReportInteraction set just above.
      procedures.AddCapacity(ReportBranch1TotalWeldInteraction);
      procedures.AddCapacity(ReportBranch2TotalWeldInteraction);
      procedures.AddCapacity(ReportBranch3TotalWeldInteraction);
      procedures.AddCapacity(ReportBranch4TotalWeldInteraction);
    }

    /// <summary>
    /// Reading gives the first existing designer's size or the chord minimum; writing pushes the
    /// value to every existing designer.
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
