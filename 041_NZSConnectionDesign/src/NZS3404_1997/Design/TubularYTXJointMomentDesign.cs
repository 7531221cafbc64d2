/*
 * Computes, reports and rates the in-plane moment capacity of one branch welded to a tubular chord
 * in a Y, T or X truss joint, plus the capacity of the fillet weld joining them. The constructor
 * stores the members, weld, loads and shared designer, and an optional later call to
 * AssignReinforcementInfo makes rectangular-chord checks use a flange plate's width, thickness and
 * yield stress. Each Get* capacity method works through the design-code object and returns null
 * where its limit state does not apply. The Report* and DesignCheckNo* methods pass those methods
 * to the designer as delegates inside report paragraphs. The two ratio methods take the smallest
 * applicable capacity while temporarily switching off the global ReferencesStorage flag.
 */
using System;
using ConnectionDesignFramework.Design;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.NZS3404_1997.Design;
using NZSConnectionDesign.NZS3404_1997.Design.TubularChordBranches;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelTrussConnectionElements.Design;
using NZSConnectionDesign.Loads;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
    /// <summary>
    /// Serves both as an IDesign run by the designer and as the ITrussDesignReport that
    /// SimpleTrussDesignTemplate calls back for capacities, geometry, applicability and the title.
    /// </summary>
    public class TubularYTXJointMomentDesign : IDesign, ITrussDesignReport
    {
        private readonly ConnectionDesigner m_designer;
        private readonly DesignCodeNZS m_designCode;
        private readonly YTXMomentJointLoadsNZS m_loads;
        /// <summary>
        /// Location index, passed with every reported capacity and used to build ConnectionTitle.
        /// </summary>
        private readonly int m_location;
        private readonly TubularMemberDesignInfo m_chord;
        private readonly TubularMemberDesignInfo m_branch;
        private readonly TubularWeldDesignInfo m_weld;
        /// <summary>
        /// Selects the X-joint form of the sidewall stress factor, which uses the flange
        /// slenderness reduction factor, instead of the T/Y form.
        /// </summary>
        private readonly bool m_isXJoint;
        private readonly string m_branchNumber;
        /// <summary>
        /// Stays false until AssignReinforcementInfo runs; m_reinforcement is read only on paths
        /// guarded by this flag.
        /// </summary>
        private bool m_reinforcedChord;
        private TubularReinforcementPlateDesignInfo m_reinforcement;

        /// <summary>
        /// Passes the capacity method and the branch in-plane moment demand as delegates, so the
        /// designer evaluates both itself, along with the fixed number and the location that
        /// ReportCapacity receives.
        /// </summary>
        RCapacity ReportChordFacePlastification()
        {
            return m_designer.ReportCapacity(GetChordFacePlastification,
                                             m_loads.BranchInPlaneMoment,
                                             365,
                                             m_location);
        }

        RCapacity ReportChordSideWallFailure()
        {
            return m_designer.ReportCapacity(GetChordSideWallFailure,
                                             m_loads.BranchInPlaneMoment,
                                             366,
                                             m_location);
        }

        RCapacity ReportChordPunchingShear()
        {
            return m_designer.ReportCapacity(GetChordPunchingShear,
                                             m_loads.BranchInPlaneMoment,
                                             367,
                                             m_location);
        }

        RCapacity ReportBranchCapacityDueToLocalYielding()
        {
            return m_designer.ReportCapacity(GetBranchCapacityDueToLocalYielding,
                                             m_loads.BranchInPlaneMoment,
                                             368,
                                             m_location);
        }

        /// <summary>
        /// Unlike the member checks, the demand here is the weld shear per unit length from
        /// GetWeldShearDemandDueToMoment, matching the per-unit-length capacity of
        /// GetWeldToHSSMember.
        /// </summary>
        RCapacity ReportWeldToHSSMember()
        {
            return m_designer.ReportCapacity(GetWeldToHSSMember,
                                             GetWeldShearDemandDueToMoment,
                                             369,
                                             m_location);
        }

        /// <summary>
        /// Starts from an upper-bound moment built from the chord elastic section modulus and
        /// nominal yield stress, so the ratio stays finite when every check returns null; each
        /// applicable check can only lower it. Example: face plastification 40 and local yielding
        /// 25 give capacity 25, and a moment of -10 gives ratio 0.4.
        /// </summary>
        public double GetInPlaneMomentRatio()
        {
            var capacity = DesignCodeNZS.MaximumAllowedCapacityMoment(m_chord.ElasticSectionModulus,
                                                                      m_chord.Fyn);
            // The previous flag value is saved and restored in finally, so these capacity
            // evaluations are not recorded as report references and the flag is put back even if a
            // check throws.
            var referencesEnabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                if (GetChordFacePlastification().HasValue) capacity = Math.Min(capacity, GetChordFacePlastification().Value);
                if (GetChordSideWallFailure().HasValue) capacity = Math.Min(capacity, GetChordSideWallFailure().Value);
                if (GetChordPunchingShear().HasValue) capacity = Math.Min(capacity, GetChordPunchingShear().Value);
                if (GetBranchCapacityDueToLocalYielding().HasValue) capacity = Math.Min(capacity, GetBranchCapacityDueToLocalYielding().Value);
            }
            finally
            {
                ReferencesStorage.Enabled = referencesEnabled;
            }
            // A capacity below the force tolerance, such as the zero returned when the chord face
            // stress ratio exceeds one, gives ratio 1.0 instead of dividing by a value near zero.
            if (capacity < DesignCodeNZS.ToleranceForForces()) return 1.0;
            // Abs makes the ratio independent of the sign of the applied moment.
            return Math.Abs(m_loads.BranchInPlaneMoment()/capacity);
        }

        /// <summary>
        /// Same pattern as GetInPlaneMomentRatio, but for the weld: the bound is a maximum
        /// distributed force, and the demand is the per-unit-length weld shear from the branch
        /// moment.
        /// </summary>
        public double GetBranchWeldMomentRatioInPlane()
        {
            var capacity = DesignCodeNZS.MaximumAllowedDistributedForce();
            var referencesEnabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                if (GetWeldToHSSMember().HasValue) capacity = Math.Min(capacity, GetWeldToHSSMember().Value);
            }
            finally
            {
                ReferencesStorage.Enabled = referencesEnabled;
            }
            if (capacity < DesignCodeNZS.ToleranceForForces()) return 1.0;
            return Math.Abs(GetWeldShearDemandDueToMoment()/capacity);
        }

        /// <summary>
        /// Design yield stress from the design code, using the member thickness and nominal yield
        /// stress.
        /// </summary>
        private double GetBranchFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_branch.Thickness,
                                                          m_branch.Fyn,
                                                          false);
        }

        private double GetChordFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_chord.Thickness,
                                                          m_chord.Fyn,
                                                          false);
        }

        private double GetReinforcementFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_reinforcement.Thickness,
                                                          m_reinforcement.Fyn,
                                                          false);
        }

        /// <summary>
        /// The branch shape, not the chord shape, picks the formula. A round branch uses branch and
        /// chord depths. A rectangular branch uses its width and the design chord flange width,
        /// which becomes the plate width when a flange plate is assigned.
        /// </summary>
        private double GetChordBeta()
        {
            if (m_branch.IsRoundSection)
                return m_designCode.CHSBetaRatio(m_branch.SectionDepth,
                                                 m_chord.SectionDepth);

            return m_designCode.RHSBetaRatio(m_branch.SectionWidth,
                                             GetDesignChordFlangeWidth());
        }

        /// <summary>
        /// Also chosen by the branch shape, using chord depth or chord width together with chord
        /// wall thickness.
        /// </summary>
        private double GetChordGamma()
        {
            if (m_branch.IsRoundSection)
                return m_designCode.CHSChordGammaRatio(m_chord.SectionDepth,
                                                       m_chord.Thickness);

            return m_designCode.RHSChordGammaRatio(m_chord.SectionWidth,
                                                   m_chord.Thickness);
        }

        private double GetChordSquashLoad()
        {
            return m_designCode.ChordSquashLoad(m_chord.SectionArea,
                                                GetChordFy());
        }

        private double GetChordPlasticMoment()
        {
            return m_designCode.ChordPlasticMoment(m_chord.PlasticSectionModulusZx,
                                                   GetChordFy());
        }

        /// <summary>
        /// Combines chord axial load against squash load and chord moment against plastic moment.
        /// Its magnitude above one zeroes the face and sidewall capacities and raises a warning in
        /// CollectWarnings.
        /// </summary>
        private double GetChordFaceStressRatio()
        {
            return m_designCode.ChordFaceStressRatio(m_loads.ChordAxial(), 
                                                     GetChordSquashLoad(), 
                                                     m_loads.ChordMoment(), 
                                                     GetChordPlasticMoment());
        }

        /// <summary>
        /// The delegate records in the captured local whether the ratio magnitude exceeds one. The
        /// method returns the value from the designer's last call, or false if the designer never
        /// calls it.
        /// </summary>
        private bool ChordFaceStressRatioExceedsUnity()
        {
            var ExceedsUnity = false;
            m_designer.ExecuteUntilTrueMethod(delegate
            {
                ExceedsUnity = Math.Abs(GetChordFaceStressRatio())>1;
                return ExceedsUnity;
            });
            return ExceedsUnity;
        }
        private double GetWebShapeFactorF1()
        {
            if (m_branch.IsRoundSection)
                return m_designCode.CHSWebShapeFactorF1();
            return m_designCode.RHSWebShapeFactorF1();
        }

        /// <summary>
        /// Chord shape picks the round or rectangular factors. Axial load above the force tolerance
        /// uses the tension factor; zero, near-zero or negative axial load uses the compression
        /// factor, which depends on beta.
        /// </summary>
        private double GetChordC1Factor()
        {
            if (m_chord.IsRoundSection)
            {
                if (IsChordInTension())
                    return m_designCode.CHSChordFactorC1Tension();
                return m_designCode.CHSChordFactorC1Compression(GetChordBeta());
            }
            if (IsChordInTension())
                return m_designCode.RHSChordFactorC1Tension();
            return m_designCode.RHSChordFactorC1Compression(GetChordBeta());
        }

        /// <summary>
        /// Factor evaluated at the fixed beta of 0.85, used by the sidewall check when it
        /// interpolates between 0.85 and 1.0.
        /// </summary>
        private double GetChordC1FactorForBeta85()
        {
            if (IsChordInTension())
                return m_designCode.C1FactorForBeta85Tension();
            return m_designCode.C1FactorForBeta85Compression(m_designCode.Beta_85());
        }

        /// <summary>
        /// Plate width replaces chord width only for a rectangular chord with a Flange-type plate;
        /// round chords and other plate types keep the chord width.
        /// </summary>
        private double GetDesignChordFlangeWidth()
        {
            if (m_chord.IsRoundSection)
                return m_chord.SectionWidth;

            if (m_reinforcedChord && m_reinforcement.Type == TrussReinforcingPlateType.Flange)
                return m_reinforcement.Width;

            return m_chord.SectionWidth;
        }
        /// <summary>
        /// Tension means axial load strictly greater than the force tolerance, so values within
        /// tolerance of zero count as not in tension.
        /// </summary>
        private bool IsChordInTension()
        {
            return (m_loads.ChordAxial().IsGreaterThan(DesignCodeNZS.ToleranceForForces()));
        }

        private bool IsBranchInTension()
        {
            return (m_loads.BranchAxial().IsGreaterThan(DesignCodeNZS.ToleranceForForces()));
        }

        /// <summary>
        /// With a flange plate, branch axial above tolerance uses the plate thickness alone;
        /// otherwise the design code combines chord and plate thicknesses. Without a flange plate,
        /// or for a round chord, the chord thickness is used.
        /// </summary>
        private double GetDesignChordFlangeWallThickness(double branchAxial)
        {
            if (m_chord.IsRoundSection)
                return m_chord.Thickness;

            if ((m_reinforcedChord) && (m_reinforcement.Type == TrussReinforcingPlateType.Flange))
            {
                if (branchAxial.IsGreaterThan(DesignCodeNZS.ToleranceForForces()))
                    return m_reinforcement.Thickness;
                return m_designCode.ReinforcedWallThickness(m_chord.Thickness,
                                                            m_reinforcement.Thickness);
            }
            return m_chord.Thickness;
        }

        /// <summary>
        /// Follows the same branch-axial rule as the wall thickness, so the plate yield stress is
        /// used only when the plate thickness alone is used.
        /// </summary>
        private double GetDesignChordFlangeFy(double branchAxial)
        {
            if (m_chord.IsRoundSection)
                return GetChordFy();
            if ((m_reinforcedChord) && (m_reinforcement.Type == TrussReinforcingPlateType.Flange))
            {
                if (branchAxial.IsGreaterThan(DesignCodeNZS.ToleranceForForces()))
                    return GetReinforcementFy();
                return GetChordFy();
            }
            return GetChordFy();
        }

        /// <summary>
        /// The minimum fillet size is taken for the thicker of chord and branch. Example: chord 6
        /// and branch 4 check WeldSize against the minimum for 6.
        /// </summary>
        SmallDimensionCheckConstrains CheckWeldSize()
        {
            return new SmallDimensionCheckConstrains(WeldSize,
                                                     m_designCode.MinimumFilletWeldSize(
                                                         Math.Max(m_chord.Thickness, m_branch.Thickness)));
        }

        /// <summary>
        /// A round chord always gets a factor from beta and gamma. A rectangular chord applies only
        /// up to beta 0.84999, leaving higher beta to the sidewall check. The flange yield stress
        /// and thickness follow the reinforcement rules and the branch axial load.
        /// </summary>
        public double? GetChordFacePlastification()
        {
            double capacity;
            if (m_chord.IsRoundSection)
            {
                capacity = m_designCode.CHSChordMomentQuFactorJoint(GetChordBeta(), GetChordGamma());
            }
            else
            {
                // Example: beta 0.9 returns null here and is covered by GetChordSideWallFailure;
                // beta 0.6 continues.
                if (GetChordBeta() > 0.84999)
                    return null;
                var branchDepthToChordWidth = m_designCode.RHSBranchDepthToChordWidth(m_branch.SectionDepth, GetDesignChordFlangeWidth());
                capacity = m_designCode.RHSChordMomentQuFactor(m_branch.SlopeAngle,
                                                               branchDepthToChordWidth,
                                                               GetChordBeta());
            }

            // A chord already overstressed by its own axial load and moment is given zero capacity
            // rather than a Qf factor.
            if (Math.Abs(GetChordFaceStressRatio()) > 1)
                return 0;

            var qFactor = m_designCode.ChordQfFactor(GetChordFaceStressRatio(), GetChordC1Factor());

            return m_designCode.ChordMomentFacePlastification(capacity,
                                                              qFactor,
                                                              GetDesignChordFlangeFy(m_loads.BranchAxial()),
                                                              GetDesignChordFlangeWallThickness(m_loads.BranchAxial()),
                                                              m_branch.SlopeAngle,
                                                              m_branch.SectionDepth);
        }

        /// <summary>
        /// Applies only to rectangular chords; the chord's own thickness and yield stress are used
        /// throughout, with no plate substitution.
        /// </summary>
        public double? GetChordSideWallFailure()
        {
            if (m_chord.IsRoundSection)
                return null;

            // Applies only to rectangular chords with beta above 0.84999, the complement of the
            // face plastification range.
            if (GetChordBeta() <= 0.84999)
                return null;

            var chordWebYield = 1.0;
            // Flange slenderness comes from chord depth, thickness and branch slope, and is then
            // reduced through the compressive member reduction factor returned in the out
            // parameter.
            var compressionFlangeSlenderness = m_designCode.CompressionSlendernessLeR(m_chord.SectionDepth,
                                                                                      m_chord.Thickness,
                                                                                      m_branch.SlopeAngle);
            var compressionFlangeSlendernessLambdaN = m_designCode.CompressionSlendernessLambdaN(compressionFlangeSlenderness,
                                                                                            chordWebYield,
                                                                                            GetChordFy());

            double compressionFlangeReductionFactor;
            m_designCode.CalculateCompressiveMemberSlendernessReductionFactor(
                compressionFlangeSlendernessLambdaN,
                GetChordFy(),
                1.0,
                out compressionFlangeReductionFactor);

            double chordMomentSideStressFactor;
            if (m_isXJoint)
                chordMomentSideStressFactor = m_designCode.ChordMomSidewallStressFacCompX(compressionFlangeReductionFactor,
                                                                                          GetChordFy());
            else
                chordMomentSideStressFactor = m_designCode.ChordMomSidewallStressFacCompTY(GetChordFy());

            if (Math.Abs(GetChordFaceStressRatio()) > 1)
                return 0;

            var qFactor = m_designCode.ChordQfFactor(GetChordFaceStressRatio(),GetChordC1Factor());
  
            var capacityOfBSW =
                m_designCode.ChordMomentSidewallFailureCapacity(chordMomentSideStressFactor,
                                                                m_chord.Thickness,
                                                                m_branch.SectionDepth,
                                                                qFactor);
            

            // Equal widths take the sidewall capacity directly. Otherwise, for example at beta
            // 0.92, the result is computed from the face-yielding capacity at beta 0.85, the
            // sidewall capacity, and the actual beta.
            if (GetChordBeta().IsApproximatelyEqual(1.0))
            {
                return m_designCode.ChordMomentSidewallFailSameWidths(capacityOfBSW);
            }

            if (GetChordBeta()>0.84999)
            {
                // The depth ratio here uses the chord's own width, not the design flange width
                // used by GetChordBeta.
                var chordDepthToBranchWidth2 = m_designCode.RHSBranchDepthToChordWidth(m_branch.SectionDepth,
                                                                                       m_chord.SectionWidth);
                var beta85 = m_designCode.Beta_85();
                var chordMomentQu85 = m_designCode.MomentQuFactorForBeta85(chordDepthToBranchWidth2, beta85);
                var C1Factor85 = GetChordC1FactorForBeta85();

                if (Math.Abs(GetChordFaceStressRatio()) > 1)
                    return 0;

                var qFactor2 = m_designCode.QfFactorForBeta85(GetChordFaceStressRatio(), C1Factor85);
                var capacityBeta85 = m_designCode.MomentFaceYieldingCapForBeta85(chordMomentQu85, 
                                                                                  qFactor2, 
                                                                                  GetChordFy(),
                                                                                  m_chord.Thickness,
                                                                                  m_branch.SlopeAngle,
                                                                                  m_branch.SectionDepth);
                return m_designCode.ChordMomentSidewallFailDiffWidths(capacityBeta85, 
                    GetChordBeta(), 
                    beta85, 
                    capacityOfBSW);
            }
            
            // Not reached: beta at or below 0.84999 has already returned.
            return null;

        }

        /// <summary>
        /// Applies only to round chords, and only when the branch fits inside the chord. Example:
        /// chord depth 200 and thickness 8 leave 184 less the tolerance, so a 190 branch returns
        /// null.
        /// </summary>
        public double? GetChordPunchingShear()
        {
            if (m_chord.IsRoundSection == false)
                return null;

            if (m_branch.SectionDepth>m_chord.SectionDepth-2.0*m_chord.Thickness-DesignTolerances.SectionDimension)
                return null;
                

            // Linear reduction factor depending only on branch slope.
            var linearReductionFactor = m_designCode.CHSMomentChordPunckingShearKb(m_branch.SlopeAngle);

            return m_designCode.CHSMomentChordPunchingShearCap(GetChordFy(),
                                                               m_branch.SectionDepth,
                                                               m_chord.Thickness,
                                                               linearReductionFactor,
                                                               m_branch.SlopeAngle);
        }

        /// <summary>
        /// Branch shape picks the method. A round branch gets a capacity from the chord yield
        /// stress and an effective chord section modulus. A rectangular branch also uses the
        /// effective face width and the effective yielding length, together with the branch plastic
        /// modulus and the yield stresses of both members.
        /// </summary>
        public double? GetBranchCapacityDueToLocalYielding()
        {
            double effSectionModulus;
            if (m_branch.IsRoundSection)
            {
                effSectionModulus = m_designCode.EffectiveSectionModulusCHS(m_chord.SectionDepth,
                                                                            m_chord.Thickness,
                                                                            GetChordFy(), 
                                                                            m_chord.PlasticSectionModulusZx,
                                                                            m_chord.ElasticSectionModulus);
                return (m_designCode.CHSChordMomentBranchLocalYielding(GetChordFy(),
                                                                       effSectionModulus));
            }
            effSectionModulus = m_designCode.EffectiveSectionModulusRHS(m_chord.SectionDepth,
                                                                        m_chord.SectionWidth,
                                                                        m_chord.Thickness,
                                                                        GetChordFy(),
                                                                        m_chord.ElasticSectionModulus,
                                                                        m_chord.PlasticSectionModulusZx);
            var EffWidthOfBranchInChord = m_designCode.RHSEffectiveFaceWidthBe(m_chord.SectionWidth,
                                                                               m_chord.Thickness,
                                                                               GetChordFy(),
                                                                               GetBranchFy(),
                                                                               m_branch.Thickness,
                                                                               m_branch.SectionWidth);
            var effYieldingLen = m_designCode.RHSMomentEffectiveYieldingLbeff(EffWidthOfBranchInChord,
                                                                              m_branch.SectionWidth,
                                                                              m_branch.SectionDepth,
                                                                              m_branch.Thickness);
            return m_designCode.RHSChordMomentBranchLocalYielding(GetBranchFy(),
                                                                  m_branch.PlasticSectionModulusZx,
                                                                  m_branch.SectionDepth,
                                                                  m_branch.Thickness,
                                                                  effYieldingLen,
                                                                  GetChordFy(),
                                                                  effSectionModulus);

        }

        /// <summary>
        /// Capacity per unit weld length from the effective throat of the WeldSize property, so
        /// reassigning WeldSize changes both this capacity and CheckWeldSize.
        /// </summary>
        public double? GetWeldToHSSMember()
        {
            var effectiveThroatSize = m_designCode.FilletWeldEffectiveThroatSize(WeldSize);
            return m_designCode.FilletWeldCapacityUnitLength(m_weld.Fexx, effectiveThroatSize, 1.0,
                                                             m_weld.Type);
        }
        /// <summary>
        /// A round chord uses Rmax and Rmin from branch depth and slope to build the weld group
        /// Iwx. A rectangular chord builds Iwx from the projected weld length dv and a width bf
        /// derived from the effective face width. Either branch gives a per-unit-length shear that
        /// is then turned into the resultant on the weld group.
        /// </summary>
        double GetWeldShearDemandDueToMoment()
        {
            double shearForceDueToMoment;
            double IwxForMomentApplication;

            if (m_chord.IsRoundSection)
            {
                var Rmax = m_designCode.CHSMomentWeldRmax(m_branch.SectionDepth,
                                                          m_branch.SlopeAngle);
                var Rmin = m_designCode.CHSMomentWeldRmin (m_branch.SectionDepth);
                var k2 = m_designCode.CHSMomentWeldK2(Rmax, Rmin);
                var k3 = m_designCode.CHSMomentWeldK3(Rmax, Rmin);
                var r = m_designCode.CHSMomentWeldR(Rmax, Rmin);
                IwxForMomentApplication = m_designCode.CHSMomentWeldIwx(Rmax, Rmin, k2, r, k3);
                shearForceDueToMoment = m_designCode.CHSMomentWeldShearUnitForce(m_loads.BranchInPlaneMoment(),
                                                                                 Rmax,
                                                                                 IwxForMomentApplication);
            }
            else
            {
                var dv = m_designCode.RHSMomenteWeldProjecLengthDv(m_branch.SectionDepth, m_branch.SlopeAngle);
                var be = m_designCode.RHSEffectiveFaceWidthBe(m_chord.SectionWidth,
                                                              m_chord.Thickness,
                                                              GetChordFy(),
                                                              GetBranchFy(),
                                                              m_branch.Thickness,
                                                              m_branch.SectionWidth);
                var bf = m_designCode.RHSMomenteWeldProjecWidthBf(be);
                IwxForMomentApplication = m_designCode.RHSMomentWeldIwx(bf, dv);
                shearForceDueToMoment = m_designCode.RHSMomentWeldShearUnitForce(m_loads.BranchInPlaneMoment(),
                                                                                 dv,
                                                                                 IwxForMomentApplication);
            }
            return m_designCode.ResultantShearForceOnWeldGroup(shearForceDueToMoment);
        }

        private void ReportLimitsOfApplicability()
        {
        }
        private void ReportGeometryWelds()
        {
        }
        /// <summary>
        /// Each DesignCheckNo method opens a design-capacity paragraph with its heading and closes
        /// it in finally, so ReportBegin and ReportEnd stay paired even if the capacity evaluation
        /// throws.
        /// </summary>
        private void DesignCheckNo9_ChordFacePlastification()
        {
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
        /// Returns the fixed number 61 when the chord face stress ratio exceeds one, and null
        /// otherwise; the result is passed straight to AddWarning.
        /// </summary>
        int? CheckChordCanResistInputForces()
        {
            if (ChordFaceStressRatioExceedsUnity())
                return 61;
            return null;
        }

        /// <summary>
        /// Stores the inputs and seeds WeldSize from the weld info. Reinforcement is not set here;
        /// AssignReinforcementInfo must run before capacities are evaluated for a flange plate to
        /// take effect.
        /// </summary>
        public TubularYTXJointMomentDesign(ConnectionDesigner designer, 
                                           DesignCodeNZS designCode,
                                           YTXMomentJointLoadsNZS loads,
                                           bool isXJoint,
                                           TubularMemberDesignInfo chord,
                                           TubularMemberDesignInfo branch,
                                           TubularWeldDesignInfo weld,
                                           int location,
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
            WeldSize = m_weld.WeldSize;
        }

        /// <summary>
        /// Only a Flange-type plate changes the flange width, thickness and yield stress used here;
        /// other types set the flag without changing any calculation in this class.
        /// </summary>
        public void AssignReinforcementInfo(TubularReinforcementPlateDesignInfo reinforcementInfo)
        {
            m_reinforcedChord = true;
            m_reinforcement = reinforcementInfo;
        }
        public void Optimize()
        {

        }

        /// <summary>
        /// Produces no output when there are no loads; other methods read m_loads without this
        /// check.
        /// </summary>
        public void Report()
        {
            if (m_loads == null)
                return;
            (new SimpleTrussDesignTemplate(m_designer, this, m_loads.DataTable)).Report();
        }

        public void CollectNotes()
        {
        }

        /// <summary>
        /// Evaluates the exceed check once to decide whether to warn, and again inside
        /// CheckChordCanResistInputForces to obtain the warning number.
        /// </summary>
        public void CollectWarnings()
        {
            if (ChordFaceStressRatioExceedsUnity())
                m_designer.AddWarning(this, CheckChordCanResistInputForces(), WarningTypes.Design);
        }

        public int Location => m_location;


        /// <summary>
        /// Reports checks 9 to 13 in order: face plastification, sidewall failure, punching shear,
        /// local yielding, then the weld.
        /// </summary>
        public void ReportCapacities()
        {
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

        /// <summary>
        /// Example: branch number "B2" gives the position text for m_location followed by " - B2".
        /// </summary>
        public string ConnectionTitle()
        {
            return LanguageReport.BranchPosition(m_location) + " - " + m_branchNumber;
        }

        public void ReportApplicability()
        {
            ReportLimitsOfApplicability();
        }

        public void FillCapacitiesForWeldsOptimization(CapacityInfo capacities)
        {

        }

        /// <summary>
        /// Set from the weld info in the constructor and settable afterwards; read by both the weld
        /// capacity and the minimum-size check.
        /// </summary>
        public double WeldSize { get; set; }
    }
}
