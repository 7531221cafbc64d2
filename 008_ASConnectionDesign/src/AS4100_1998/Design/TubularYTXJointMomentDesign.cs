/*
 * Rates a Y, T or X tubular truss joint in which a branch carries an in-plane bending moment into
 * a round or rectangular chord, and writes the checks to the design report. Each public Get*
 * capacity method uses DesignCodeAS formulas on the chord, branch, weld and optional flange plate
 * data. It returns a moment or unit-force capacity, or null when that check does not cover the
 * current section shapes or width ratio. GetInPlaneMomentRatio and GetBranchWeldMomentRatioInPlane
 * turn the governing capacities into demand ratios. ReportCapacities writes checks 9 to 13 in
 * order, and Report hands the whole object to SimpleTrussDesignTemplate. Reinforcement is off
 * until AssignReinforcementInfo is called.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.AS4100_1998.Design.TubularChordBranches;
using ASConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelTrussConnectionElements.Design;
using DesignTolerances = ConnectionDesignFramework.Design.DesignTolerances;
using LanguageReport = ASConnectionDesign.LanguageStrings.LanguageReport;

namespace ASConnectionDesign.AS4100_1998.Design
{
  public class TubularYTXJointMomentDesign : IDesign, ITrussDesignReport
  {
    private readonly ConnectionDesigner m_designer;
    private readonly DesignCodeAS m_designCode;
    private readonly YTXMomentJointLoadsAS m_loads;
    /// <summary>
    /// Passed to every ReportCapacity call and used in ConnectionTitle and the Location property.
    /// </summary>
    private readonly int m_location;
    private readonly TubularMemberDesignInfo m_chord;
    private readonly TubularMemberDesignInfo m_branch;
    private readonly TubularWeldDesignInfo m_weld;
    private readonly bool m_isXJoint;
    private readonly string m_branchNumber;

    /// <summary>
    /// Stays false until AssignReinforcementInfo runs. While it is false, m_reinforcement is never
    /// read, because every use of the plate is gated on this flag.
    /// </summary>
    private bool m_reinforcedChord;
    private TubularReinforcementPlateDesignInfo m_reinforcement;

    /// <summary>
    /// Each Report* wrapper pairs a capacity delegate with the branch in-plane moment as demand,
    /// plus a numeric report item and the joint location.
    /// </summary>
    private RCapacity ReportChordFacePlastification()
    {
      return m_designer.ReportCapacity(GetChordFacePlastification, m_loads.BranchInPlaneMoment, 351, m_location);
    }

    private RCapacity ReportChordSideWallFailure()
    {
      return m_designer.ReportCapacity(GetChordSideWallFailure, m_loads.BranchInPlaneMoment, 352, m_location);
    }

    private RCapacity ReportChordPunchingShear()
    {
      return m_designer.ReportCapacity(GetChordPunchingShear, m_loads.BranchInPlaneMoment, 353, m_location);
    }

    private RCapacity ReportBranchCapacityDueToLocalYielding()
    {
      return m_designer.ReportCapacity(GetBranchCapacityDueToLocalYielding, m_loads.BranchInPlaneMoment, 354, m_location);
    }

    /// <summary>
    /// Unlike the other wrappers, the demand here is the weld shear per unit length from
    /// GetWeldShearDemandDueToMoment, not the moment itself.
    /// </summary>
    private RCapacity ReportWeldToHSSMember()
    {
      return m_designer.ReportCapacity(GetWeldToHSSMember, GetWeldShearDemandDueToMoment, 355, m_location);
    }

    public double GetInPlaneMomentRatio()
    {
      // Starts from the code's upper limit on moment capacity. If every check below returns null,
      // the ratio is measured against this cap alone.
      double demand = DesignCodeAS.MaximumAllowedCapacityMoment(m_chord.ElasticSectionModulus, m_chord.Fyn);
      bool referencesEnabled = ReferencesStorage.Enabled;
      try
      {
        // Switches off reference recording while the capacities are computed only for the ratio.
        // The finally block restores the previous setting even if a calculation throws. Each
        // capacity method runs twice, once for HasValue and once for Value.
        ReferencesStorage.Enabled = false;
        if (GetChordFacePlastification().HasValue)
        {
          demand = Math.Min(demand, GetChordFacePlastification().Value);
        }

        if (GetChordSideWallFailure().HasValue)
        {
          demand = Math.Min(demand, GetChordSideWallFailure().Value);
        }

        if (GetChordPunchingShear().HasValue)
        {
          demand = Math.Min(demand, GetChordPunchingShear().Value);
        }

        if (GetBranchCapacityDueToLocalYielding().HasValue)
        {
          demand = Math.Min(demand, GetBranchCapacityDueToLocalYielding().Value);
        }
      }
      finally
      {
        ReferencesStorage.Enabled = referencesEnabled;
      }

      // A governing capacity below the force tolerance, such as the 0 returned when the chord
      // stress ratio exceeds 1, yields a ratio of 1 instead of a division by near zero. For
      // example, capacities 12 and 8 with a moment of 4 give 4 / 8 = 0.5.
      if (demand < DesignCodeAS.ToleranceForForces())
      {
        return 1;
      }

      return Math.Abs(m_loads.BranchInPlaneMoment() / demand);
    }

    public double GetBranchWeldMomentRatioInPlane()
    {
      // Same pattern as the moment ratio, but capped by the largest distributed force the code
      // allows and compared with the weld shear demand per unit length.
      double demand = DesignCodeAS.MaximumAllowedDistributedForce();
      bool referencesEnabled = ReferencesStorage.Enabled;
      try
      {
        ReferencesStorage.Enabled = false;
        if (GetWeldToHSSMember().HasValue)
        {
          demand = Math.Min(demand, GetWeldToHSSMember().Value);
        }
      }
      finally
      {
        ReferencesStorage.Enabled = referencesEnabled;
      }

      if (demand < DesignCodeAS.ToleranceForForces())
      {
        return 1;
      }

      return Math.Abs(GetWeldShearDemandDueToMoment() / demand);
    }

    private double GetBranchFy()
    {
      // Design yield stress comes from the code's thickness-dependent minimum applied to the
      // nominal Fyn.
      return m_designCode.MinimumYieldStressMembers(m_branch.Thickness, m_branch.Fyn, false);
    }

    private double GetChordFy()
    {
      return m_designCode.MinimumYieldStressMembers(m_chord.Thickness, m_chord.Fyn, false);
    }

    private double GetReinforcementFy()
    {
      return m_designCode.MinimumYieldStressMembers(m_reinforcement.Thickness, m_reinforcement.Fyn, false);
    }

    /// <summary>
    /// The section type is tested on the branch. For a rectangular branch, beta uses the design
    /// flange width, so a flange plate changes beta.
    /// </summary>
    private double GetChordBeta()
    {
      if (m_branch.IsRoundSection)
        return m_designCode.CHSBetaRatio(m_branch.SectionDepth, m_chord.SectionDepth);
      return m_designCode.RHSBetaRatio(m_branch.SectionWidth, GetDesignChordFlangeWidth());
    }

    private double GetChordGamma()
    {
      if (m_chord.IsRoundSection)
      {
        return m_designCode.CHSChordGammaRatio(m_chord.SectionDepth, m_chord.Thickness);
      }
      return m_designCode.RHSChordGammaRatio(m_chord.SectionWidth, m_chord.Thickness);
    }

    private double GetChordSquashLoad()
    {
      return m_designCode.ChordSquashLoad(m_chord.SectionArea, GetChordFy());
    }

    private double GetChordPlasticMoment()
    {
      return m_designCode.ChordPlasticMoment(m_chord.PlasticSectionModulusZx, GetChordFy());
    }

    private double GetChordFaceStressRatio()
    {
      // Combines chord axial force against the squash load with chord moment against the plastic
      // moment. A magnitude above 1 means the chord itself is overloaded.
      return m_designCode.ChordFaceStressRatio(m_loads.ChordAxial(), GetChordSquashLoad(), m_loads.ChordMoment(), GetChordPlasticMoment());
    }

    private bool ChordFaceStressRatioExceedsUnity()
    {
      bool result = false;
      // result is assigned inside the delegate, so the method returns whatever the last run of the
      // delegate computed. It stays false if the delegate is never run.
      m_designer.ExecuteUntilTrueMethod(delegate()
      {
        result = Math.Abs(GetChordFaceStressRatio()) > 1.0;
        return result;
      });

      return result;
    }

    private double GetWebShapeFactorF1()
    {
      if (m_branch.IsRoundSection)
      {
        return m_designCode.CHSWebShapeFactorF1();
      }
      return m_designCode.RHSWebShapeFactorF1();
    }

    /// <summary>
    /// C1 depends on chord shape and on whether the chord is in tension. Only the compression forms
    /// depend on beta.
    /// </summary>
    private double GetChordC1Factor()
    {
      if (m_chord.IsRoundSection)
      {
        if (IsChordInTension())
        {
          return m_designCode.CHSChordFactorC1Tension();
        }
        return m_designCode.CHSChordFactorC1Compression(GetChordBeta());
      }
      if (IsChordInTension())
      {
        return m_designCode.RHSChordFactorC1Tension();
      }
      return m_designCode.RHSChordFactorC1Compression(GetChordBeta());
    }

    /// <summary>
    /// C1 evaluated at the code's beta of 0.85, used only in the side wall interpolation for beta
    /// between 0.85 and 1.0.
    /// </summary>
    private double GetChordC1FactorForBeta85()
    {
      if (IsChordInTension())
      {
        return m_designCode.C1FactorForBeta85Tension();
      }
      return m_designCode.C1FactorForBeta85Compression(m_designCode.Beta_85());
    }

    /// <summary>
    /// Only a rectangular chord with a flange-type plate uses the plate width. Round chords and
    /// other plate types keep the chord width.
    /// </summary>
    private double GetDesignChordFlangeWidth()
    {
      if (m_chord.IsRoundSection)
      {
        return m_chord.SectionWidth;
      }

      if (m_reinforcedChord && m_reinforcement.Type == TrussReinforcingPlateType.Flange)
      {
        return m_reinforcement.Width;
      }

      return m_chord.SectionWidth;
    }

    private bool IsChordInTension()
    {
      // Chord axial force not above the force tolerance, including zero, is treated as
      // compression.
      return MathEx.IsGreaterThan(m_loads.ChordAxial(), DesignCodeAS.ToleranceForForces());
    }

    private bool IsBranchInTension()
    {
      return MathEx.IsGreaterThan(m_loads.BranchAxial(), DesignCodeAS.ToleranceForForces());
    }

    /// <summary>
    /// With a flange plate, a branch in tension is resisted by the plate thickness alone. Otherwise
    /// a combined chord-plus-plate thickness from ReinforcedWallThickness is used.
    /// </summary>
    private double GetDesignChordFlangeWallThickness(double branchAxial)
    {
      if (m_chord.IsRoundSection)
      {
        return m_chord.Thickness;
      }

      if (m_reinforcedChord && m_reinforcement.Type == TrussReinforcingPlateType.Flange)
      {
        if (MathEx.IsGreaterThan(branchAxial, DesignCodeAS.ToleranceForForces()))
        {
          return m_reinforcement.Thickness;
        }
        return m_designCode.ReinforcedWallThickness(m_chord.Thickness, m_reinforcement.Thickness);
      }

      return m_chord.Thickness;
    }

    /// <summary>
    /// Follows the same branch-axial rule as the wall thickness, so thickness and yield stress
    /// always come from the same material.
    /// </summary>
    private double GetDesignChordFlangeFy(double branchAxial)
    {
      if (m_chord.IsRoundSection)
      {
        return GetChordFy();
      }

      if (m_reinforcedChord && m_reinforcement.Type == TrussReinforcingPlateType.Flange)
      {
        if (MathEx.IsGreaterThan(branchAxial, DesignCodeAS.ToleranceForForces()))
        {
          return GetReinforcementFy();
        }
        return GetChordFy();
      }

      return GetChordFy();
    }

    private SmallDimensionCheckConstrains CheckWeldSize()
    {
      // The minimum fillet size is based on the thicker wall. For example, an 8 chord wall and a 6
      // branch wall use the minimum for 8.
      return new SmallDimensionCheckConstrains(WeldSize, m_designCode.MinimumFilletWeldSize(Math.Max(m_chord.Thickness, m_branch.Thickness)), null);
    }

    /// <summary>
    /// Chord face plastification. Qb comes from beta and gamma for a round chord, or from slope,
    /// branch depth and beta for a rectangular chord. Qf comes from the chord stress ratio.
    /// </summary>
    public double? GetChordFacePlastification()
    {
      double Qb;
      if (m_chord.IsRoundSection)
      {
        Qb = m_designCode.CHSChordMomentQuFactorJoint(GetChordBeta(), GetChordGamma());
      }
      else // RHS
      {
        // The 0.84999 threshold makes a beta of 0.85 fall on the side wall check, so each
        // rectangular chord gets exactly one of these two checks.
        if (GetChordBeta() > 0.84999) // No CapacityMoment for beta = 0.85, as section capacity will apply
        {
          return null;
        }
        double braWidthMinusTwiceThic = m_designCode.RHSBranchDepthToChordWidth(m_branch.SectionDepth, GetDesignChordFlangeWidth());
        Qb = m_designCode.RHSChordMomentQuFactor(m_branch.SlopeAngle, braWidthMinusTwiceThic, GetChordBeta());
      }

      double Qf;
      // An overloaded chord, with stress ratio magnitude above 1, returns zero capacity, which
      // drives GetInPlaneMomentRatio to 1.
      if (Math.Abs(GetChordFaceStressRatio()) > 1.0)
      {
        return 0;
      }

      Qf = m_designCode.ChordQfFactor(GetChordFaceStressRatio(), GetChordC1Factor());
      // Flange yield stress and thickness are chosen from the branch axial force, so a flange
      // plate counts differently for a branch in tension than for one in compression.
      return m_designCode.ChordMomentFacePlastification(Qb, Qf, GetDesignChordFlangeFy(m_loads.BranchAxial()), GetDesignChordFlangeWallThickness(m_loads.BranchAxial()), m_branch.SlopeAngle, m_branch.SectionDepth);
    }

    /// <summary>
    /// Side wall failure applies only to rectangular chords with beta of at least 0.84999. Other
    /// cases return null.
    /// </summary>
    public double? GetChordSideWallFailure()
    {
      if (m_chord.IsRoundSection)
      {
        return null;
      }

      if (GetChordBeta() < 0.84999) // Not applicable...
      {
        return null;
      }

      // This limit is passed to the slenderness calculation along with the wall-based effective
      // length.
      double nonSlenderLimit = 1;

      double le_r = m_designCode.CompressionSlendernessLeR(m_chord.SectionDepth, m_chord.Thickness, m_branch.SlopeAngle);
      double slendernessRatio = m_designCode.CompressionSlendernessLambdaN(le_r, nonSlenderLimit, GetChordFy());
      double memberSlendernessRatioFactor;
      m_designCode.CalculateCompressiveMemberSlendernessReductionFactor(slendernessRatio, GetChordFy(), 1, out memberSlendernessRatioFactor);

      double sidewallFactor;
      // X joints reduce the side wall stress by the member slenderness factor. Y and T joints use
      // the chord yield stress alone.
      if (m_isXJoint)
      {
        sidewallFactor = m_designCode.ChordMomSidewallStressFacCompX(memberSlendernessRatioFactor, GetChordFy());
      }
      else // Assumed TY or K Joint...
      {
        sidewallFactor = m_designCode.ChordMomSidewallStressFacCompTY(GetChordFy());
      }

      double Qf;
      if (Math.Abs(GetChordFaceStressRatio()) > 1.0)
      {
        return 0.0;
      }
      Qf = m_designCode.ChordQfFactor(GetChordFaceStressRatio(), GetChordC1Factor());

      double sidewallFailureCapacity = m_designCode.ChordMomentSidewallFailureCapacity(sidewallFactor, m_chord.Thickness, m_branch.SectionDepth, Qf);

      // For equal widths the side wall capacity is used directly. Between 0.85 and 1.0 the result
      // is interpolated on beta between the face yielding capacity at beta 0.85 and the side wall
      // capacity.
      if (MathEx.IsApproximatelyEqual(GetChordBeta(), 1.0)) // Beta = 1.0...
      {
        return m_designCode.ChordMomentSidewallFailSameWidths(sidewallFailureCapacity);
      }
      if (GetChordBeta() > 0.84999) // 0.85 < Beta < 1.0...
      {
        double braWidMinusTwiceThic = m_designCode.RHSBranchDepthToChordWidth(m_branch.SectionDepth, m_chord.SectionWidth);
        double beta_85 = m_designCode.Beta_85();
        double Qb_85 = m_designCode.MomentQuFactorForBeta85(braWidMinusTwiceThic, beta_85);
        double C1_85 = GetChordC1FactorForBeta85();
        if (Math.Abs(GetChordFaceStressRatio()) > 1.0)
        {
          return 0;
        }

        double Qf85 = m_designCode.QfFactorForBeta85(GetChordFaceStressRatio(), C1_85);
        double MfacCapUnitForceForBeta85 = m_designCode.MomentFaceYieldingCapForBeta85(Qb_85, Qf85, GetChordFy(), m_chord.Thickness, m_branch.SlopeAngle, m_branch.SectionDepth);

        return m_designCode.ChordMomentSidewallFailDiffWidths(MfacCapUnitForceForBeta85, GetChordBeta(), beta_85, sidewallFailureCapacity);
      }

      return null;
    }

    /// <summary>
    /// Punching shear is checked only for round chords.
    /// </summary>
    public double? GetChordPunchingShear()
    {
      double Wat;
      if (!m_chord.IsRoundSection)
      {
        return null;
      }

      // Skipped when the branch does not fit inside the chord bore. For example, a chord 200 deep
      // with an 8 wall has a 184 bore, so a branch 190 deep returns null, with the dimension
      // tolerance taken off the bore as well.
      if (m_branch.SectionDepth > (m_chord.SectionDepth - 2 * m_chord.Thickness - DesignTolerances.SectionDimension))
      {
        return null;
      }

      double punchingShearParameterKb = m_designCode.CHSMomentChordPunckingShearKb(m_branch.SlopeAngle);
      Wat = m_designCode.CHSMomentChordPunchingShearCap(GetChordFy(), m_branch.SectionDepth, m_chord.Thickness, punchingShearParameterKb, m_branch.SlopeAngle);

      return Wat;
    }

    /// <summary>
    /// The section type is tested on the branch, but the round path uses chord properties and chord
    /// yield only. The rectangular path builds an effective face width, then an effective yielding
    /// length, and combines branch plastic modulus and yield with the chord's effective modulus.
    /// </summary>
    public double? GetBranchCapacityDueToLocalYielding()
    {
      if (m_branch.IsRoundSection)
      {
        double Wad = m_designCode.EffectiveSectionModulusCHS(m_chord.SectionDepth, m_chord.Thickness, GetChordFy(), m_chord.PlasticSectionModulusZx, m_chord.ElasticSectionModulus);
        return m_designCode.CHSChordMomentBranchLocalYielding(GetChordFy(), Wad);
      }
      double Wad1 = m_designCode.EffectiveSectionModulusRHS(m_chord.SectionDepth, m_chord.SectionWidth, m_chord.Thickness, GetChordFy(), m_chord.ElasticSectionModulus, m_chord.PlasticSectionModulusZx);
      double Be = m_designCode.RHSEffectiveFaceWidthBe(m_chord.SectionWidth, m_chord.Thickness, GetChordFy(), GetBranchFy(), m_branch.Thickness, m_branch.SectionWidth);
      double Lbeff = m_designCode.RHSMomentEffectiveYieldingLbeff(Be, m_branch.SectionWidth, m_branch.SectionDepth, m_branch.Thickness);

      return m_designCode.RHSChordMomentBranchLocalYielding(GetBranchFy(), m_branch.PlasticSectionModulusZx, m_branch.SectionDepth, m_branch.Thickness, Lbeff, GetChordFy(), Wad1);
    }

    public double? GetWeldToHSSMember()
    {
      double FillerThroatSize;

      // Capacity per unit length follows the current WeldSize, so setting that property changes
      // this result and the weld ratio.
      FillerThroatSize = m_designCode.FilletWeldEffectiveThroatSize(WeldSize);
      return m_designCode.FilletWeldCapacityUnitLength(m_weld.Fexx, FillerThroatSize, 1.0, m_weld.Type);
    }

    /// <summary>
    /// The weld group layout is chosen by chord shape. For a round chord, max and min radii from
    /// the branch depth and slope give the K factors and Iwx. For a rectangular chord, the
    /// projected depth and the width from the effective face width give Iwx. The branch moment is
    /// then spread as shear per unit length and resolved by ResultantShearForceOnWeldGroup.
    /// </summary>
    private double GetWeldShearDemandDueToMoment()
    {
      double Sv, Iwx;
      if (m_chord.IsRoundSection)
      {
        double R1 = m_designCode.CHSMomentWeldRmax(m_branch.SectionDepth, m_branch.SlopeAngle);
        double Rm = m_designCode.CHSMomentWeldRmin(m_branch.SectionDepth);
        double K2 = m_designCode.CHSMomentWeldK2(R1, Rm);
        double K3 = m_designCode.CHSMomentWeldK3(R1, Rm);
        double R = m_designCode.CHSMomentWeldR(R1, Rm);

        Iwx = m_designCode.CHSMomentWeldIwx(R1, Rm, K2, R, K3);
        Sv = m_designCode.CHSMomentWeldShearUnitForce(m_loads.BranchInPlaneMoment(), R1, Iwx);
      }
      else
      {
        double Dv = m_designCode.RHSMomenteWeldProjecLengthDv(m_branch.SectionDepth, m_branch.SlopeAngle);
        double Be = m_designCode.RHSEffectiveFaceWidthBe(m_chord.SectionWidth, m_chord.Thickness, GetChordFy(), GetBranchFy(), m_branch.Thickness, m_branch.SectionWidth);
        double Bf = m_designCode.RHSMomenteWeldProjecWidthBf(Be);
        Iwx = m_designCode.RHSMomentWeldIwx(Bf, Dv);
        Sv = m_designCode.RHSMomentWeldShearUnitForce(m_loads.BranchInPlaneMoment(), Dv, Iwx);
      }

      return m_designCode.ResultantShearForceOnWeldGroup(Sv);
    }

    private void ReportLimitsOfApplicability()
    {
    }

    private void ReportGeometryWelds()
    {
    }

    private void DesignCheckNo9_ChordFacePlastification()
    {
      // ReportEnd in finally keeps the report paragraphs balanced even if writing the capacity
      // throws. The same pattern is used for checks 10 to 13.
      m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.YTX_DESIGN_CHECK_9);
      try
      {
        ReportChordFacePlastification();
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    private void DesignCheckNo10_ChordSidewallFailure()
    {
      m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.YTX_DESIGN_CHECK_10);
      try
      {
        ReportChordSideWallFailure();
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    private void DesignCheckNo11_ChordPunchingShear()
    {
      m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.YTX_DESIGN_CHECK_11);
      try
      {
        ReportChordPunchingShear();
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    private void DesignCheckNo12_BranchCapacityDueToLocalYielding()
    {
      m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.YTX_DESIGN_CHECK_12);
      try
      {
        ReportBranchCapacityDueToLocalYielding();
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    private void DesignCheckNo13_WeldToHSSMember()
    {
      m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.YTX_DESIGN_CHECK_13);
      try
      {
        ReportWeldToHSSMember();
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    /// <summary>
    /// Gives the warning number only when the chord stress ratio exceeds unity, and null otherwise.
    /// </summary>
    private int? CheckChordCanResistInputForces()
    {
      if (ChordFaceStressRatioExceedsUnity())
      {
        return 54;
      }

      return null;
    }

    public TubularYTXJointMomentDesign(ConnectionDesigner designer, DesignCodeAS designCode, YTXMomentJointLoadsAS loads,
      bool isXJoint, TubularMemberDesignInfo chord, TubularMemberDesignInfo branch, TubularWeldDesignInfo weld, int location,
      string branchNumber)
    {
      m_designer = designer;
      m_designCode = designCode;
      m_loads = loads;
      m_isXJoint = isXJoint;
      m_branch = branch;
      m_chord = chord;
      m_weld = weld;
      m_location = location;
      m_branchNumber = branchNumber;

      // WeldSize is seeded from the weld data but is a separate settable property afterwards.
      WeldSize = m_weld.WeldSize;
    }

    /// <summary>
    /// Any plate type sets the flag, but only flange-type plates change the flange width, thickness
    /// and yield stress used here.
    /// </summary>
    public void AssignReinforcementInfo(TubularReinforcementPlateDesignInfo reinforcementInfo)
    {
      m_reinforcedChord = true;
      m_reinforcement = reinforcementInfo;
    }

    public void Optimize()
    {
    }

    public void Report()
    {
      // Without loads nothing is written, since every capacity and demand reads from m_loads.
      if (m_loads == null)
      {
        return;
      }

      SimpleTrussDesignTemplate template =
        new SimpleTrussDesignTemplate(m_designer, this, m_loads.DataTable);

      template.Report();
    }

    public void CollectNotes()
    {
    }

    public void CollectWarnings()
    {
      // The stress ratio is computed again inside CheckChordCanResistInputForces to get the
      // warning number.
      if (ChordFaceStressRatioExceedsUnity())
      {
        m_designer.AddWarning(this, CheckChordCanResistInputForces(),
          WarningTypes.Design);
      }
    }

    public int Location
    {
      get { return m_location; }
    }

    public void ReportCapacities()
    {
      // The checks are written in their numbered order, 9 through 13, one report paragraph each.
      DesignCheckNo9_ChordFacePlastification();
      DesignCheckNo10_ChordSidewallFailure();
      DesignCheckNo11_ChordPunchingShear();
      DesignCheckNo12_BranchCapacityDueToLocalYielding();
      DesignCheckNo13_WeldToHSSMember();
    }

    public void ReportGeometry()
    {
      ReportGeometryWelds();
    }

    public string ConnectionTitle()
    {
      // The title combines the localized branch position text for the location with the branch
      // number.
      return LanguageReport.BranchPosition(m_location) + " - " + m_branchNumber;
    }

    public void ReportApplicability()
    {
      ReportLimitsOfApplicability();
    }

    public void FillCapacitiesForWeldsOptimization(CapacityInfo capacities)
    {
    }

    public double WeldSize { get; set; }
  }
}
