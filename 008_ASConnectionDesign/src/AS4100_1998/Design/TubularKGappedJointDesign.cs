/*
 * Evaluates and reports the design capacities of one branch of a gapped K joint between
 * hollow-section truss members. It covers chord face plastification, chord punching shear, branch
 * local yielding, the branch-to-chord weld and chord shear. Each check is a private Get method
 * that feeds chord, branch, weld and optional reinforcement data through DesignCodeAS formulas,
 * and some return null when the shape or proportions rule the check out. Report wrappers pass
 * those getters with a load getter to the designer, and the public IDesign members group them into
 * report paragraphs, warnings and weld-optimisation capacities. GetForceRatio and
 * GetWeldForceRatio reuse the same getters to turn the smallest capacity into a utilisation ratio.
 */
using System;
using ASConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelTrussConnectionElements.Design;
using ASConnectionDesign.AS4100_1998.Design.TubularChordBranches;
using ASConnectionDesign.LanguageStrings;


namespace ASConnectionDesign.AS4100_1998.Design
{
    /// <summary>
    /// The instance is also the ITrussDesignReport handed to SimpleTrussDesignTemplate in Report;
    /// its only mutable state is WeldSize and the two reinforcement fields.
    /// </summary>
    public class TubularKGappedJointDesign : IDesign, ITrussDesignReport
    {
        private readonly ConnectionDesigner m_designer;
        private readonly DesignCodeAS m_designCode;
        private readonly TrussSingleBranchLoadsAS m_loads;
        private readonly TubularMemberDesignInfo m_chord;
        private readonly TubularMemberDesignInfo m_branch;
        private readonly TubularWeldDesignInfo m_weld;
        /// <summary>
        /// Gap between the branches, used in the CHS face plastification Qu factor and in the RHS
        /// chord shear alpha factor.
        /// </summary>
        private readonly double m_gap;
        /// <summary>
        /// Supplied by the caller rather than derived here; it feeds both Qu factors and the RHS
        /// compression C1 factor.
        /// </summary>
        private readonly double m_betaRatio;
        /// <summary>
        /// Branch position, passed with every capacity report and used to build the connection
        /// title.
        /// </summary>
        private readonly int m_location;
        private readonly string m_branchNumber;
        /// <summary>
        /// Both reinforcement fields are set only by AssignReinforcementInfo, and the helpers read
        /// m_reinforcement only on paths where m_reinforcedChord is true.
        /// </summary>
        private bool m_reinforcedChord;
        private TubularReinforcementPlateDesignInfo m_reinforcement;

        #region Private methods

        /// <summary>
        /// Each Report wrapper hands a capacity getter, the load it is compared with, a numeric
        /// report code and the branch location to the designer; these use the branch axial force.
        /// </summary>
        private RCapacity ReportChordFacePlastification()
        {
            return m_designer.ReportCapacity(GetChordFacePlastification, m_loads.BranchAxial, 0x164, m_location);
        }
        private RCapacity ReportChordPunchingShear()
        {
            return m_designer.ReportCapacity(GetChordPunchingShear, m_loads.BranchAxial, 0x165, m_location);
        }
        private RCapacity ReportBranchCapacityDueToLocalYielding()
        {
            return m_designer.ReportCapacity(GetBranchCapacityDueToLocalYielding, m_loads.BranchAxial, 0x166, m_location);
        }
        private RCapacity ReportWeldToHSSMember()
        {
            return m_designer.ReportCapacity(GetWeldToHSSMember, m_loads.BranchAxial, 0x169, m_location);
        }
        private RCapacity ReportChordShearCapacityDueToBranchAxial()
        {
            return m_designer.ReportCapacity(GetChordShearCapacityDueToBranchAxial, m_loads.BranchAxial, 0x167, m_location);
        }
        private RCapacity ReportChordShearCapacityDueToChordAxial()
        {
            // This shear check is reported against the chord axial force rather than the branch
            // axial force.
            return m_designer.ReportCapacity(GetChordShearCapacityDueToChordAxial, m_loads.ChordAxial, 0x168, m_location);
        }
        /// <summary>
        /// Returns the absolute branch axial divided by the smallest non-null capacity among checks
        /// 3, 4, 5 and 7, starting from the chord's maximum allowed force as an upper bound so
        /// skipped checks cannot lower it. For example, capacities 200 and 150 with a branch axial
        /// of -120 give 120/150 = 0.8. The weld check is left to GetWeldForceRatio.
        /// </summary>
        public double GetForceRatio()
        {
            var ratio = DesignCodeAS.MaximumAllowedCapacityForce(m_chord.SectionArea, m_chord.Fyn);

            // The previous ReferencesStorage flag is captured so the finally block restores it
            // even if a capacity calculation throws.
            bool enabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                
                if (GetChordFacePlastification().HasValue)
                    ratio = Math.Min(ratio, GetChordFacePlastification().Value);
                if (GetChordPunchingShear().HasValue)
                    ratio = Math.Min(ratio, GetChordPunchingShear().Value);
                if (GetBranchCapacityDueToLocalYielding().HasValue)
                    ratio = Math.Min(ratio, GetBranchCapacityDueToLocalYielding().Value);
                if (GetChordShearCapacityDueToBranchAxial().HasValue)
                    ratio = Math.Min(ratio, GetChordShearCapacityDueToBranchAxial().Value);
                if (GetChordShearCapacityDueToChordAxial().HasValue)
                    ratio = Math.Min(ratio, GetChordShearCapacityDueToChordAxial().Value);
            }
            finally
            {
                ReferencesStorage.Enabled = enabled;
            }
            
            // A minimum capacity below the force tolerance yields a fixed ratio of 1 rather than a
            // division by a near-zero value.
            if (ratio < DesignCodeAS.ToleranceForForces())
                return 1;

            // Reads the current load directly, not through the designer's ExecuteMethod wrapper
            // used by GetBranchAxial.
            return Math.Abs(m_loads.BranchAxial()/ratio);
        }

        /// <summary>
        /// Same bound-and-minimum scheme as GetForceRatio applied to the weld check alone; the
        /// result follows the WeldSize property at call time.
        /// </summary>
        public double GetWeldForceRatio()
        {
            var ratio = DesignCodeAS.MaximumAllowedCapacityForce(m_chord.SectionArea, m_chord.Fyn);
            bool enabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;

                if (GetWeldToHSSMember().HasValue)
                    ratio = Math.Min(ratio, GetWeldToHSSMember().Value);
            }
            finally
            {
                ReferencesStorage.Enabled = enabled;
            }

            if (ratio < DesignCodeAS.ToleranceForForces())
                return 1;

            return Math.Abs(m_loads.BranchAxial() / ratio);
        }

        private double GetBranchFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_branch.Thickness, m_branch.Fyn, false);
        }

        private double GetChordFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_chord.Thickness, m_chord.Fyn, false);
        }

        private double GetBranchFu()
        {
            return m_designCode.TensileStrengthMembers(m_branch.Thickness, m_branch.Fyn, false);
        }

        private double GetChordFu()
        {
            return m_designCode.TensileStrengthMembers(m_chord.Thickness, m_chord.Fyn, false);
        }
        /// <summary>
        /// Only reached from GetDesignChordFlangeFy for a reinforced chord with a flange plate, so
        /// the first branch is the one used; the plate's yield stress is found from its thickness
        /// the same way as for member steel.
        /// </summary>
        private double GetChordReinforcementFy()
        {
            if (m_reinforcedChord)
                return m_designCode.MinimumYieldStressMembers(m_reinforcement.Thickness, m_reinforcement.Fyn, false);
            // plate
            return m_reinforcement.Fyn;
        }
        /// <summary>
        /// The load is read inside the designer's ExecuteMethod callback; if the callback never
        /// runs, 0 is returned, which does not count as tension.
        /// </summary>
        private double GetBranchAxial()
        {
          double branchAxial = 0;
            m_designer.ExecuteMethod(() => { branchAxial = m_loads.BranchAxial(); });
            return branchAxial;
        }
        /// <summary>
        /// A ratio of exactly zero counts as tension, so an unloaded chord takes the tension C1
        /// factor.
        /// </summary>
        private bool IsChordInTension()
        {
            return GetChordFaceStressRatio() >= 0;
        }
        /// <summary>
        /// Tension means the branch force exceeds the force tolerance; compression and near-zero
        /// loads fall to the compression side. Only the applicability limits report uses this test.
        /// </summary>
        private bool IsBranchInTension()
        {
            return GetBranchAxial().IsGreaterThan(DesignCodeAS.ToleranceForForces());
        }
        /// <summary>
        /// Same test as IsBranchInTension but reading the load directly; local yielding uses this
        /// one to pick its tension or compression formula.
        /// </summary>
        private bool IsBranchCurrentInTension()
        {
            return m_loads.BranchAxial().IsGreaterThan(DesignCodeAS.ToleranceForForces());
        }
        private double GetChordGamma()
        {
            // The gamma formula is chosen by the chord shape; depth is used for round and
            // width for rectangular chords.
            if (m_chord.IsRoundSection)
                return m_designCode.CHSChordGammaRatio(m_chord.SectionDepth, m_chord.Thickness);
            return m_designCode.RHSChordGammaRatio(m_chord.SectionWidth, m_chord.Thickness);
        }

        /// <summary>
        /// Squash load and plastic moment both use the thickness-reduced chord yield stress, and
        /// together they normalise the chord loads in GetChordFaceStressRatio.
        /// </summary>
        private double GetChordSquashLoad()
        {
            return m_designCode.KGapChordSquashLoad(m_chord.SectionArea, GetChordFy());
        }

        private double GetChordPlasticMoment()
        {
            return m_designCode.KGapChordPlasticMoment(m_chord.PlasticSectionModulusZx, GetChordFy());
        }

        /// <summary>
        /// Its sign picks the tension or compression C1 factor, and a magnitude above 1 zeroes face
        /// plastification and raises a warning.
        /// </summary>
        private double GetChordFaceStressRatio()
        {
            return m_designCode.KGapChordFaceStressRatio(m_loads.ChordAxial(), GetChordSquashLoad(), m_loads.ChordMoment(), GetChordPlasticMoment());
        }
        /// <summary>
        /// The result is whatever the callback last stored, so it stays false if
        /// ExecuteUntilTrueMethod never calls it.
        /// </summary>
        private bool ChordFaceStressRatioExceedsUnity()
        {
            bool result = false;
            m_designer.ExecuteUntilTrueMethod((() =>
            {
                result = Math.Abs(GetChordFaceStressRatio()) > 1;
                return result;
            }));
            return result;
        }
        private double GetWebShapeFactorF1()
        {
            if (m_branch.IsRoundSection)
                return m_designCode.CHSWebShapeFactorF1();
            return m_designCode.RHSWebShapeFactorF1();
        }
        /// <summary>
        /// Four cases: CHS or RHS chord, each in tension or compression; only the RHS compression
        /// factor depends on the beta ratio.
        /// </summary>
        private double GetChordC1Factor()
        {
            if (m_chord.IsRoundSection)
            {
                if (IsChordInTension())
                    return m_designCode.KGapCHSChordFactorC1Tension();
                return m_designCode.KGapCHSChordFactorC1Compression();
            }
            if (IsChordInTension())
                return m_designCode.KGapRHSChordFactorC1Tension();
            return m_designCode.KGapRHSChordFactorC1Compression(m_betaRatio);
        }
        /// <summary>
        /// RHS chords with a flange plate take the plate width; round chords, unreinforced RHS
        /// chords and side plates keep the chord width.
        /// </summary>
        private double GetDesignChordFlangeWidth()
        {
            if (m_chord.IsRoundSection)
                return m_chord.SectionWidth;

            if (m_reinforcedChord)
            {
                if (m_reinforcement.Type == TrussReinforcingPlateType.Flange)
                    return m_reinforcement.Width;
                else
                    return m_chord.SectionWidth;
            }
            return m_chord.SectionWidth;
        }

        /// <summary>
        /// With a flange plate on an RHS chord, a tension branch (above the force tolerance) uses
        /// the plate thickness alone, while compression or near-zero force uses the combined
        /// chord-and-plate thickness from ReinforcedWallThickness. Every other case uses the chord
        /// wall.
        /// </summary>
        private double GetDesignChordFlangeWallThickness(double branchAxial)
        {
            if (m_chord.IsRoundSection)
                return m_chord.Thickness;

            if (m_reinforcedChord)
            {
                if (m_reinforcement.Type == TrussReinforcingPlateType.Flange)
                {
                    if(branchAxial.IsGreaterThan(DesignCodeAS.ToleranceForForces()))
                        return m_reinforcement.Thickness;
                    else
                        return m_designCode.ReinforcedWallThickness(m_chord.Thickness,m_reinforcement.Thickness);
                }
                else
                    return m_chord.Thickness;
            }

            return m_chord.Thickness;
        }
        /// <summary>
        /// Mirrors GetDesignChordFlangeWallThickness: only a tension branch on an RHS chord with a
        /// flange plate switches to the plate's yield stress, so thickness and yield stress
        /// describe the same wall.
        /// </summary>
        private double GetDesignChordFlangeFy(double branchAxial)
        {
            if (m_chord.IsRoundSection)
                return GetChordFy();

            if (m_reinforcedChord)
            {
                if (m_reinforcement.Type == TrussReinforcingPlateType.Flange)
                {
                    if (branchAxial.IsGreaterThan(DesignCodeAS.ToleranceForForces()))
                        return GetChordReinforcementFy();
                    else
                        return GetChordFy();
                }
                return GetChordFy();
            }
            return GetChordFy();
        }
        /// <summary>
        /// Only side plates thicken the side walls used by the chord shear checks; flange plates
        /// leave this at the chord wall thickness.
        /// </summary>
        private double GetDesignChordSideWallThickness()
        {
            if (m_chord.IsRoundSection)
                return m_chord.Thickness;

            if (m_reinforcedChord)
            {
                if (m_reinforcement.Type == TrussReinforcingPlateType.Side)
                  return  m_designCode.ReinforcedWallThickness(m_chord.Thickness, m_reinforcement.Thickness);
                return m_chord.Thickness;
            }

            return m_chord.Thickness;
        }
        /// <summary>
        /// Qu follows the chord shape (CHS from beta, gap, wall and gamma; RHS from F1, beta and
        /// gamma). It is then combined with qf from the chord stress ratio and C1, and with the
        /// flange yield stress and thickness chosen for the current branch force.
        /// </summary>
        private double? GetChordFacePlastification()
        {
            double Qu;
            if (m_chord.IsRoundSection)
                Qu = m_designCode.KGapCHSChordQuFactorJoint(m_betaRatio, m_gap, m_chord.Thickness, GetChordGamma());
            else
            {
                var F1 = GetWebShapeFactorF1();
                Qu = m_designCode.KGapRHSChordQuFactor(F1, m_betaRatio, GetChordGamma());
            }

            // A chord already past unity under its own loads gets zero face capacity, which then
            // falls below any positive capacity in GetForceRatio.
            if (Math.Abs(GetChordFaceStressRatio()) > 1)
                return 0;

            var qf = m_designCode.KGapChordQfFactor(GetChordFaceStressRatio(), GetChordC1Factor());

            return m_designCode.KGapChordFacePlastification(Qu, qf, GetDesignChordFlangeFy(m_loads.BranchAxial()), GetDesignChordFlangeWallThickness(m_loads.BranchAxial()), m_branch.SlopeAngle);
        }
        private double? GetChordPunchingShear()
        {
            if (m_chord.IsRoundSection)
            {
                // The check is skipped (null) when the branch would not fit inside the chord's
                // inner dimension less a tolerance. Ignoring the tolerance, a 168.3 chord with 6.4
                // walls leaves 155.5, so a 160 branch returns null; the RHS case compares widths
                // the same way.
                if (m_branch.SectionDepth > (m_chord.SectionDepth - 2*m_chord.Thickness - DesignTolerances.SectionDimension))
                    return null;

                var kA = m_designCode.KGapCHSChordPunckingShearKa(m_branch.SlopeAngle);
                return m_designCode.KGapCHSChordPunchingShearCapacity(GetChordFy(), m_branch.SectionDepth, m_chord.Thickness, kA, m_branch.SlopeAngle);
            }
            // rectangular
            if (m_branch.SectionWidth > (m_chord.SectionWidth - 2*m_chord.Thickness - DesignTolerances.SectionDimension))
                return null;

            // For RHS, an effective punching width bep comes from the chord and branch widths,
            // then an effective length lpeff from branch depth, slope, width and bep.
            var F1 = GetWebShapeFactorF1();
            var bep = m_designCode.KGapRHSChordPunchingShearBep(m_chord.SectionWidth, m_chord.Thickness, m_branch.SectionWidth);
            var lpeff = m_designCode.KGapRHSChordPunchingShearLpeff(m_branch.SectionDepth, m_branch.SlopeAngle, m_branch.SectionWidth,bep);

            return m_designCode.KGapRHSChordPunchingShearCapacity(GetChordFy(), F1 , m_chord.Thickness, lpeff, m_branch.SlopeAngle);

        }
        /// <summary>
        /// The branch shape and the current force direction choose among four formulas. Tension
        /// uses the section tension capacity with the shape's distribution factor, and compression
        /// uses the section compression capacity with a form factor. RHS branches also apply F1,
        /// the wall thickness and an effective length le.
        /// </summary>
        private double? GetBranchCapacityDueToLocalYielding()
        {
            if(m_branch.IsRoundSection)
            {
                if (IsBranchCurrentInTension())
                {
                    var tensionFactor = m_designCode.TensionDistributionCorrectionFactor(SectionShapes.HSS_CIRC);
                    // The branch area is passed for both area arguments of the tension capacity.
                    var capacityInAxTension = m_designCode.KGapSectionCapacityInAxialTension(m_branch.SectionArea, GetBranchFy(), tensionFactor, m_branch.SectionArea, GetBranchFu());
                    return m_designCode.KGapCHSBranchLocalYieldingTension(capacityInAxTension);
                }
                var chiCHS = m_designCode.CompressiveFormFactorForCHS(m_branch.SectionDepth, m_branch.Thickness, m_branch.SectionArea, GetBranchFy());
                var capacityInComprCHS = m_designCode.KGapSectionCapacityInAxialCompression(chiCHS, m_branch.SectionArea, GetBranchFy());
                return m_designCode.KGapCHSBranchLocalYieldingCompression(capacityInComprCHS);
            }
            // Rectangular section
            double be = m_designCode.KGapRHSEffectiveFaceWidthBe(m_chord.SectionWidth, m_chord.Thickness, GetChordFy(), GetBranchFy(), m_branch.Thickness,
                m_branch.SectionWidth);
            // le depends on the effective face width be, which uses chord and branch yield
            // stresses and walls, so both are computed once before the tension or compression
            // split.
            double le = m_designCode.KGapRHSEffectiveYieldingLbeff(m_branch.SectionDepth,m_branch.SectionWidth, be,m_branch.Thickness);
            var F1 = GetWebShapeFactorF1();

            if (IsBranchCurrentInTension())
            {
                var tensionFactor =
                    m_designCode.TensionDistributionCorrectionFactor(SectionShapes.HSS_RECT);
                var capacityInAxTension =
                    m_designCode.KGapSectionCapacityInAxialTension(m_branch.SectionArea, GetBranchFy(), tensionFactor, m_branch.SectionArea, GetBranchFu());
                return m_designCode.KGapRHSBranchLocalYieldingTension(F1, GetBranchFy(), m_branch.Thickness, le, capacityInAxTension);
            }

            var chi = m_designCode.CompressiveFormFactorForRHS(m_branch.SectionWidth,m_branch.SectionDepth, m_branch.Thickness,m_branch.Radious, GetBranchFy());
            var capacityInCompr = m_designCode.KGapSectionCapacityInAxialCompression(chi, m_branch.SectionArea, GetBranchFy());
            return m_designCode.KGapRHSBranchLocalYieldingCompression(F1, GetBranchFy(), m_branch.Thickness, le, capacityInCompr);
        }

        /// <summary>
        /// A per-unit-length fillet weld strength is combined with an effective weld length lw.
        /// Only a CHS branch on a CHS chord uses the intersection-factor length; every other shape
        /// pair uses the RHS effective weld length from be and F1.
        /// </summary>
        private double? GetWeldToHSSMember()
        {
          // The throat comes from the WeldSize property, not m_weld, so size changes made during
          // weld optimisation reach this check.
          double qu =  m_designCode.FilletWeldEffectiveThroatSize(WeldSize);
          // The per-length capacity takes a factor of 1 and the weld type from m_weld.
          var r = m_designCode.KgapFilletWeldCapacityUnitLength(m_weld.Fexx, qu, 1, m_weld.Type);
          double lw;
          if (m_chord.IsRoundSection)
          {
              if (m_branch.IsRoundSection)
              {
                  // For CHS on CHS, l1 comes from the slope angle and l2 from the branch-to-chord
                  // depth ratio; their combination k turns the branch depth into a weld length.
                  var l1 = m_designCode.KGapCHSWeldLengthFactorL1(m_branch.SlopeAngle);
                  var beta = m_designCode.KGapCHSBranchChordDepthBeta(m_branch.SectionDepth, m_chord.SectionDepth);
                  var l2 = m_designCode.KGapCHSWeldLengthFactorL2(beta);
                  var k = m_designCode.KGapCHStoCHSIntersectionWeldFactor(l1, l2);
                  lw = m_designCode.KGapCHSBranchWeldLength(m_branch.SectionDepth, k);
              }
              // rectangular branch
              else
              {
                  var F1 = GetWebShapeFactorF1();
                  double be = m_designCode.KGapRHSEffectiveFaceWidthBe(m_chord.SectionWidth, m_chord.Thickness,
                      GetChordFy(), GetBranchFy(), m_branch.Thickness,
                      m_branch.SectionWidth);
                  var lweff = m_designCode.KGapRHSBranchEffectiveWeldLweff(m_branch.SectionDepth,m_branch.SlopeAngle, m_branch.SectionWidth, be, m_branch.Thickness);
                  lw = m_designCode.KGapRHSBranchWeldLength(F1,lweff);
              }
          }
          //chord is RHS
          else
          {
              var F1 = GetWebShapeFactorF1();
              double be = m_designCode.KGapRHSEffectiveFaceWidthBe(m_chord.SectionWidth, m_chord.Thickness,
                  GetChordFy(), GetBranchFy(), m_branch.Thickness,
                  m_branch.SectionWidth);
              var lweff = m_designCode.KGapRHSBranchEffectiveWeldLweff(m_branch.SectionDepth, m_branch.SlopeAngle, m_branch.SectionWidth, be, m_branch.Thickness);
              lw = m_designCode.KGapRHSBranchWeldLength(F1, lweff);
          }
          return m_designCode.KGapWeldCapacityToHSSMember(lw, r);
        }

        /// <summary>
        /// Round chords get no chord shear check. For RHS, alpha from the gap and chord wall
        /// governs the effective shear area ave, whose side wall thickness includes any side
        /// plates.
        /// </summary>
        private double? GetChordShearCapacityDueToBranchAxial()
        {
            if (m_chord.IsRoundSection)
                return null;
            var alpha = m_designCode.KGapRHSChordShearAlphaFactor(m_gap, m_chord.Thickness);           
            double ave = m_designCode.KGapRHSChordEffectiveShearArea(m_chord.SectionDepth, GetDesignChordSideWallThickness(),alpha, m_chord.SectionWidth);  
            return m_designCode.KGapRHSChordShearDueAxialBranch(GetChordFy(), ave, m_branch.SlopeAngle);           
        }

        private double? GetChordShearCapacityDueToChordAxial()
        {
            if (m_chord.IsRoundSection)
                return null;
            var alpha = m_designCode.KGapRHSChordShearAlphaFactor(m_gap, m_chord.Thickness);
            double ave = m_designCode.KGapRHSChordEffectiveShearArea(m_chord.SectionDepth, GetDesignChordSideWallThickness(), alpha, m_chord.SectionWidth);
            var vc = m_designCode.KGapRHSChordShearCapacity(GetChordFy(), ave);
            // The chord-axial version also takes the chord shear load and the shear capacity vc,
            // so chord loads as well as geometry affect it.
            return m_designCode.KGapRHSChordShearDueAxialChord(m_chord.SectionArea, ave, GetChordFy(), m_loads.ChordShear(), vc);
        }
        /// <summary>
        /// The minimum fillet size is set by the thicker of the chord and branch walls, so walls of
        /// 8 and 5 give the minimum for 8; the third constraint is left null.
        /// </summary>
        private SmallDimensionCheckConstrains CheckWeldSize()
        {
            return new SmallDimensionCheckConstrains(WeldSize
                , m_designCode.MinimumFilletWeldSize(Math.Max(m_chord.Thickness, m_branch.Thickness))
                , null);
        }

        /// <summary>
        /// Limits are checked for the K-gap joint type, with the branch force direction taken
        /// through IsBranchInTension.
        /// </summary>
        private void ReportLimitsOfApplicability()
        {
            var report = new TubularJointApplicabilityLimitsReport(m_designer, m_designCode,
                TubularConnectionType.Truss_K_gap, m_chord, m_branch, IsBranchInTension());
            report.Report();
        }

        private void ReportGeometryWelds()
        {
        }
        /// <summary>
        /// Each design check opens a report paragraph and closes it in finally, so a failing
        /// calculation still leaves the report balanced.
        /// </summary>
        private void DesignCheckNo3_ChordFacePlastification()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.KGAP_DESIGN_CHECK_3);
            try
            {
                ReportChordFacePlastification();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        private void DesignCheckNo4_ChordPunchingShear()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.KGAP_DESIGN_CHECK_4);
            try
            {
                ReportChordPunchingShear();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        private void DesignCheckNo5_BranchCapacityDueToLocalYielding()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.KGAP_DESIGN_CHECK_5);
            try
            {
                ReportBranchCapacityDueToLocalYielding();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        private void DesignCheckNo6_WeldToHSSMember()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.KGAP_DESIGN_CHECK_6);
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
        /// Check 7 holds both chord shear results in one paragraph, the branch-axial one first.
        /// </summary>
        private void DesignCheckNo7_ChordShearCapacity()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.KGAP_DESIGN_CHECK_7);
            try
            {
                ReportChordShearCapacityDueToBranchAxial();
                ReportChordShearCapacityDueToChordAxial();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        /// <summary>
        /// Returns the warning code when the chord stress ratio exceeds unity and null otherwise.
        /// </summary>
        private int? CheckChordCanResistInputForces()
        {
            if(ChordFaceStressRatioExceedsUnity())
                return 0x36;

            return null;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Reinforcement is not a constructor argument; it is added afterwards through
        /// AssignReinforcementInfo.
        /// </summary>
        public TubularKGappedJointDesign(ConnectionDesigner designer, DesignCodeAS designCode, TrussSingleBranchLoadsAS loads, TubularMemberDesignInfo chord, TubularMemberDesignInfo branch, TubularWeldDesignInfo weld, double gap, double betaRatio, int location, string branchNumber)
        {
            m_designer = designer;
            m_designCode = designCode;
            m_loads = loads;
            m_chord = chord;
            m_branch = branch;
            m_weld = weld;
            m_gap = gap;
            m_betaRatio = betaRatio;
            m_location = location;
            m_branchNumber = branchNumber;
            // WeldSize starts from the weld info but is kept separately so it can change without
            // touching m_weld.
            WeldSize = m_weld.WeldSize;
        }
        #endregion
        /// <summary>
        /// Read at call time by the weld check and CheckWeldSize.
        /// </summary>
        public double WeldSize { get; set; }

        #region IDesign members
        /// <summary>
        /// Switches the RHS thickness and yield stress helpers to their reinforced paths; nothing
        /// in the class resets the flag.
        /// </summary>
        public void AssignReinforcementInfo(TubularReinforcementPlateDesignInfo reinforcementInfo)
        {
            m_reinforcedChord = true;
            m_reinforcement = reinforcementInfo;
        }
        public void Report()
        {
            // With no loads there is nothing to report and no template is created.
            if (m_loads == null)
                return;
            var template = new SimpleTrussDesignTemplate(m_designer, this, m_loads.DataTable);
            template.Report();
        }
        public void Optimize()
        {
           
        }
        public void ReportGeometry()
        {
            ReportGeometryWelds();
        }
        public void ReportApplicability()
        {
            ReportLimitsOfApplicability();
        }
        /// <summary>
        /// With branch number "B2", for example, the title is the position text for m_location
        /// followed by " - B2".
        /// </summary>
        public string ConnectionTitle()
        {
            return LanguageReport.BranchPosition(m_location) + " - " + m_branchNumber;
        }
        /// <summary>
        /// Runs design checks 3 to 7 in a fixed order, one report paragraph each.
        /// </summary>
        public void ReportCapacities()
        {
            DesignCheckNo3_ChordFacePlastification();
            DesignCheckNo4_ChordPunchingShear();
            DesignCheckNo5_BranchCapacityDueToLocalYielding();
            DesignCheckNo6_WeldToHSSMember();
            DesignCheckNo7_ChordShearCapacity();
        }
        /// <summary>
        /// The condition is tested here and again inside CheckChordCanResistInputForces, so the
        /// warning code passed is non-null.
        /// </summary>
        public void CollectWarnings()
        {
            if(ChordFaceStressRatioExceedsUnity())
                m_designer.AddWarning(this, CheckChordCanResistInputForces(), WarningTypes.Design);
        }
        public void CollectNotes()
        {
         
        }

        /// <summary>
        /// Registers the report method itself, so each evaluation recomputes the weld capacity with
        /// the WeldSize current at that moment.
        /// </summary>
        public void FillCapacitiesForWeldsOptimization(CapacityInfo capacities)
        {
            capacities.AddCapacity(ReportWeldToHSSMember);
        }

        public int Location
        {
            get
            {
                return m_location;
            }
        }
        #endregion
    }
}
