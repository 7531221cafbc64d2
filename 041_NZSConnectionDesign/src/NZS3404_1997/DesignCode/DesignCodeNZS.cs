/*
 * Exposes the NZS 3404 hollow-section truss joint checks as instance methods; nearly every method
 * passes its arguments straight to the static Calc of a matching equation class, so the formulas
 * live there and this partial class is one call surface over them. Ratio methods usually come with
 * no-argument Min or Max methods that return the bound; comparing the two is left to the caller.
 * Some capacity methods first add resistance factors from the class's PhiFaceYielding,
 * PhiYielding, PhiMHSS and PhiWeld members. Only the two section-classification methods and the
 * two overlapped-joint geometry methods combine several results themselves.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Joint;
using NZSConnectionDesign.NZS3404_1997.Equations;
using SteelFrameConnectionElements;


namespace NZSConnectionDesign.NZS3404_1997.DesignCode
{
    /// <summary>
    /// Design code for NZS 3404-1997 (NEW ZEALAND)
    /// </summary>
    public partial class DesignCodeNZS
    {
        #region Local Field 

        /// <summary>
        /// Being const, the value 500 is fixed at compile time and copied into any code that reads
        /// it, so changing it means recompiling those callers.
        /// </summary>
        private const double MAX_THICKNESS = 500;

        /// <summary>
        /// Readonly, so it can only be set in a constructor or initializer and keeps that reference
        /// for the object's lifetime.
        /// </summary>
        private readonly DesignParametersNZS m_designParameters;

        #endregion

        public double BranchMaxFy(double fy0)
        {
            return EqBranchMaxFy.Calc(fy0);
        }

        public double GeneralMaxFy()
        {
            return EqGeneralMaxFy.Calc();
        }

        public double YieldStress_UltimateStress(double fu)
        {
            return EqYieldStress_UltimateStress.Calc(fu);
        }

        /// <summary>
        /// Returns the branch-to-chord diameter ratio; the two methods below return its lower and
        /// upper bounds, and the caller compares the ratio against both.
        /// </summary>
        public double CHSBranch_DepthRatio(double di, double d0)
        {
            return EqCHSBranch_DepthRatio.Calc(di, d0);
        }

        public double CHSBranch_MinDepthRatio()
        {
            return EqCHSBranch_MinDepthRatio.Calc();
        }

        public double CHSBranch_MaxDepthRatio()
        {
            return EqCHSBranch_MaxDepthRatio.Calc();
        }

        /// <summary>
        /// The thickness bound depends on the chord wall thickness t0, unlike the fixed depth-ratio
        /// bounds above.
        /// </summary>
        public double CHSBranch_MaxThickness(double t0)
        {
            return EqCHSBranch_MaxThickness.Calc(t0);
        }

        public double MinimumBranchSlopeAngle()
        {
            return EqMinimumBranchSlopeAngle.Calc();
        }

        /// <summary>
        /// RHSChordGammaRatio uses chord width b0 and CHSChordGammaRatio uses diameter d0; either
        /// result can be passed to ChordDoubleGammaRatio.
        /// </summary>
        public double RHSChordGammaRatio(double b0, double t0)
        {
            return EqRHSChordGammaRatio.Calc(b0, t0);
        }

        public double CHSChordGammaRatio(double d0, double t0)
        {
            return EqCHSChordGammaRatio.Calc(d0, t0);
        }

        public double ChordDoubleGammaRatio(double gamma)
        {
            return EqChordDoubleGammaRatio.Calc(gamma);
        }

        /// <summary>
        /// There are two separate fixed bounds for the doubled gamma ratio, one per joint-type
        /// suffix, so pick the method matching the joint being checked.
        /// </summary>
        public double ChordDoubleGammaRatioMaxYT()
        {
            return EqChordDoubleGammaRatioMaxYT.Calc();
        }

        public double ChordDoubleGammaRatioMaxX()
        {
            return EqChordDoubleGammaRatioMaxX.Calc();
        }

        public double ChordRectBranchWidthRatio(double bi, double b0)
        {
            return EqChordRectBranchWidthRatio.Calc(bi, b0);
        }

        /// <summary>
        /// This minimum takes b0 and t0, so unlike ChordCircBranchMaxWidthRatio the bound changes
        /// with the chord's proportions.
        /// </summary>
        public double ChordRectBranchMinWidthRatio(double b0, double t0)
        {
            return EqChordRectBranchMinWidthRatio.Calc(b0, t0);
        }

        public double ChordCircBranchWidthRatio(double di, double b0)
        {
            return EqChordCircBranchWidthRatio.Calc(di, b0);
        }

        public double ChordCircBranchMinWidthRatio(double b0, double t0)
        {
            return EqChordCircBranchMinWidthRatio.Calc(b0, t0);
        }

        public double ChordCircBranchMaxWidthRatio()
        {
            return EqChordCircBranchMaxWidthRatio.Calc();
        }

        /// <summary>
        /// The three flange limits all scale with epsilon from EpsilonConstant and are the
        /// thresholds TubularRHSSectionEurocodeClass tests against.
        /// </summary>
        public double RHSFlangeClass1Limit(double epsilon)
        {
            return EqRHSFlangeClass1Limit.Calc(epsilon);
        }

        public double RHSFlangeClass2Limit(double epsilon)
        {
            return EqRHSFlangeClass2Limit.Calc(epsilon);
        }

        public double RHSFlangeClass3Limit(double epsilon)
        {
            return EqRHSFlangeClass3Limit.Calc(epsilon);
        }

        public double CHSClass1Limit(double epsilon)
        {
            return EqCHSClass1Limit.Calc(epsilon);
        }

        public double CHSClass2Limit(double epsilon)
        {
            return EqCHSClass2Limit.Calc(epsilon);
        }

        public double CHSClass3Limit(double epsilon)
        {
            return EqCHSClass3Limit.Calc(epsilon);
        }

        public double MemberWebDepthToThickness(double d0, double t0)
        {
            return EqMemberWebDepthToThickness.Calc(d0, t0);
        }

        /// <summary>
        /// Both clear-dimension ratios take the outer radius ro along with the plate dimension and
        /// t; TubularRHSSectionEurocodeClass uses the larger of the two.
        /// </summary>
        public double RHSClearDepthToThickness(double d, double ro, double t)
        {
            return EqRHSClearDepthToThickness.Calc(d, ro, t);
        }

        public double RHSClearWidthToThickness(double b, double ro, double t)
        {
            return EqRHSClearWidthToThickness.Calc(b, ro, t);
        }

        public double CHSDepthToThicknessTension(double d1, double t1)
        {
            return EqCHSDepthToThicknessTension.Calc(d1, t1);
        }

        /// <summary>
        /// CHSDepthToThicknessTension gives the ratio from d1 and t1, and this no-argument method
        /// gives the bound it is compared against.
        /// </summary>
        public double CHSMaxDepthToThicknessTension()
        {
            return EqCHSMaxDepthToThicknessTension.Calc();
        }

        public double RHSChordWidthToThickness(double b0, double t0)
        {
            return EqRHSChordWidthToThickness.Calc(b0, t0);
        }

        public double RHSChordMaxWidthToThickness()
        {
            return EqRHSChordMaxWidthToThickness.Calc();
        }

        public double RHSChordMaxDepthToThickness()
        {
            return EqRHSChordMaxDepthToThickness.Calc();
        }

        /// <summary>
        /// Depth-to-width ratios come with both a minimum and a maximum, whereas the width and
        /// depth to thickness ratios above have only a maximum.
        /// </summary>
        public double RHSChordDepthToWidth(double d0, double b0)
        {
            return EqRHSChordDepthToWidth.Calc(d0, b0);
        }

        public double RHSChordMinDepthToWidth()
        {
            return EqRHSChordMinDepthToWidth.Calc();
        }

        public double RHSChordMaxDepthToWidth()
        {
            return EqRHSChordMaxDepthToWidth.Calc();
        }

        public double RHSBranchWidthToThickness(double bi, double ti)
        {
            return EqRHSBranchWidthToThickness.Calc(bi, ti);
        }

        public double RHSBranchMaxWidthToThickness()
        {
            return EqRHSBranchMaxWidthToThickness.Calc();
        }

        public double RHSBranchDepthToThickness(double di, double ti)
        {
            return EqRHSBranchDepthToThickness.Calc(di, ti);
        }

        public double RHSBranchMaxDepthToThickness()
        {
            return EqRHSBranchMaxDepthToThickness.Calc();
        }

        public double RHSBranchDepthToWidth(double di, double bi)
        {
            return EqRHSBranchDepthToWidth.Calc(di, bi);
        }

        public double RHSBranchMinDepthToWidth()
        {
            return EqRHSBranchMinDepthToWidth.Calc();
        }

        public double RHSBranchMaxDepthToWidth()
        {
            return EqRHSBranchMaxDepthToWidth.Calc();
        }

        /// <summary>
        /// Returns class 1 to 4: the governing wall slenderness is checked against the class 1, 2
        /// and 3 limits in that order, and the first limit met decides the class. Example with
        /// limits 33, 38 and 42 for some fy: a slenderness of 40 fails the first two tests and
        /// passes the third, giving class 3; 45 fails all three and gives 4.
        /// </summary>
        public int TubularRHSSectionEurocodeClass(double b, double d, double t, double ro, double fy)
        {
            // Depth and width clear ratios are both computed because either wall can govern.
            var cd = RHSClearDepthToThickness(d, ro, t);
            var cb = RHSClearWidthToThickness(b, ro, t);

            // epsilon depends only on fy, so a stronger steel tightens all three limits together.
            var epsilon = EpsilonConstant(fy);

            var c1 = this.RHSFlangeClass1Limit(epsilon);
            var c2 = this.RHSFlangeClass2Limit(epsilon);
            var c3 = this.RHSFlangeClass3Limit(epsilon);

            int n;
            // Only the more slender wall counts; for example, with cd = 20 and cb = 35 the section
            // is classed on 35.
            double c = Math.Max(cd, cb);
            // The 1e-5 allowance lets a value equal to a limit, or just above it from rounding,
            // fall into the lower class; without it, exact-limit sections could jump a class.
            if (c < c1 + 1e-5)
            {
                n = 1;
            }
            else if (c < c2 + 1e-5)
            {
                n = 2;
            }
            else if (c < c3 + 1e-5)
            {
                n = 3;
            }
            else
            {
                // Reached only when c exceeds the class 3 limit by more than the tolerance.
                n = 4;
            }

            return n;
        }

        /// <summary>
        /// Works like the RHS version, but a circular section has one slenderness, d over t from
        /// MemberWebDepthToThickness, so no maximum is taken; the same 1e-5 allowance and class
        /// order apply.
        /// </summary>
        public int TubularCHSSectionEurocodeClass(double d, double t, double fy)
        {
            var c = MemberWebDepthToThickness(d, t);

            var epsilon = EpsilonConstant(fy);

            var c1 = this.CHSClass1Limit(epsilon);
            var c2 = this.CHSClass2Limit(epsilon);
            var c3 = this.CHSClass3Limit(epsilon);

            int n;
            if (c < c1 + 1e-5)
            {
                n = 1;
            }
            else if (c < c2 + 1e-5)
            {
                n = 2;
            }
            else if (c < c3 + 1e-5)
            {
                n = 3;
            }
            else
            {
                n = 4;
            }

            return n;
        }

        /// <summary>
        /// Shared by both classification methods, so they use the same fy-dependent scaling.
        /// </summary>
        public double EpsilonConstant(double fy)
        {
            return EqEpsilonConstantClassification.Calc(fy);
        }

        /// <summary>
        /// The maximum and minimum gap ratios both take beta, so the allowed gap band moves with
        /// the branch-to-chord width ratio.
        /// </summary>
        public double K_GapToChordWidthRatio(double g, double b0)
        {
            return EqK_GapToChordWidthRatio.Calc(g, b0);
        }
        public double K_GapToChordWidthRatioMax(double beta)
        {
            return EqK_GapToChordWidthRatioMax.Calc(beta);
        }

        public double K_GapToChordWidthRatioMin(double beta)
        {
            return EqK_GapToChordWidthRatioMin.Calc(beta);
        }

        /// <summary>
        /// Takes both branch thicknesses, since the minimum gap depends on the two branches meeting
        /// at the gap.
        /// </summary>
        public double K_GapMinValue(double t1, double t2)
        {
            return EqK_GapMinValue.Calc(t1, t2);
        }
        public double K_ovBranchesDepthRatio(double d1, double d2)
        {
            return EqK_ovCHSBranchesDepthRatio.Calc(d1, d2);
        }

        public double K_ovBranchesDimsMaxRatio()
        {
            return EqK_ovBranchesDimsMaxRatio.Calc();
        }

        public double K_ovBranchesDimsMinRatio()
        {
            return EqK_ovBranchesDimsMinRatio.Calc();
        }

        public double K_ovRHSBranchesWidthRatio(double b1, double b2)
        {
            return EqK_ovRHSBranchesWidthRatio.Calc(b1, b2);
        }

        public double K_ChordRectBranchMinWidthRatio()
        {
            return EqK_ChordRectBranchMinWidthRatio.Calc();
        }
        public double K_ChordCircBranchMinWidthRatio()
        {
            return EqK_ChordCircBranchMinWidthRatio.Calc();
        }

        public double K_ovMinOverlapPercentage()
        {
            return EqK_ovMinOverlapPercentage.Calc();
        }

        /// <summary>
        /// Takes q and p; KovOverlapMeasureP computes p from d1 and theta1, and q can come from
        /// KOverlappedCalculatedOverlap.
        /// </summary>
        public double K_ovOverlapPercentage(double q, double p)
        {
            return EqK_ovOverlapPercentage.Calc(q, p);
        }

        public double K_JointEccentricityRatio(double e, double d0)
        {
            return EqK_JointEccentricity.Calc(e, d0);
        }
        public double K_JointMinEccentricityRatio()
        {
            return EqK_JointMinEccentricityRatio.Calc();
        }
        public double K_JointMaxEccentricityRatio()
        {
            return EqK_JointMaxEccentricityRatio.Calc();
        }

        /// <summary>
        /// The parameters are in branch order, but EqKGappedJointGap.Calc takes eccentricity and
        /// chord depth first, so arguments are reordered here; keep that order if the signature
        /// changes.
        /// </summary>
        public double KGappedJointGap(double d1, double theta1, double d2, double theta2, double e, double d0)
        {
            return EqKGappedJointGap.Calc(e, d0, theta1, theta2, d1, d2);
        }
        /// <summary>
        /// Counterpart of KGappedJointGap: the same branch geometry, but it takes the gap g and
        /// returns the eccentricity, with arguments passed in parameter order.
        /// </summary>
        public double KGappedJointEccentricity(double d1, double theta1, double d2, double theta2, double g, double d0)
        {
            return EqKGappedJointEccentricity.Calc(d1, theta1, d2, theta2, g, d0);
        }

        /// <summary>
        /// Adds the face-yielding factor and PhiMHSS evaluated at the chord yield stress fy0 ahead
        /// of the caller's Qu and Qf.
        /// </summary>
        public double KGapChordFacePlastification(double Qu, double Qf, double fy0, double t0, double thetai)
        {
            return EqKGapChordFacePlastification.Calc(PhiFaceYielding, Qu, Qf, this.PhiMHSS(fy0), fy0, t0, thetai);
        }

        /// <summary>
        /// Caller order is beta, g, t0, gamma, but the equation takes gamma second, so the
        /// arguments are reordered.
        /// </summary>
        public double KGapCHSChordQuFactorJoint(double beta, double g, double t0, double gamma)
        {
            return EqKGapCHSChordQuFactorJoint.Calc(beta, gamma, g, t0);
        }
        public double KGapCHSChordToCHSBranchBeta(double d1, double d2, double d0)
        {
            return EqKGapCHSChordToCHSBranchBeta.Calc(d1, d2, d0);
        }

        /// <summary>
        /// The c1 input comes from one of the C1 Compression or Tension methods, chosen by the
        /// chord's load sense.
        /// </summary>
        public double KGapChordQfFactor(double n, double c1)
        {
            return EqKGapChordQfFactor.Calc(n, c1);
        }
        public double KGapChordFaceStressRatio(double N0, double Npl0, double M0, double Mpl0)
        {
            return EqKGapChordFaceStressRatio.Calc(N0, Npl0, M0, Mpl0);
        }
        public double KGapCHSChordFactorC1Compression()
        {
            return EqKGapCHSChordFactorC1Compression.Calc();
        }
        public double KGapCHSChordFactorC1Tension()
        {
            return EqKGapCHSChordFactorC1Tension.Calc();
        }

        public double KGapChordSquashLoad(double A0, double fy0)
        {
            return EqKGapChordSquashLoad.Calc(A0, fy0);
        }

        public double KGapChordPlasticMoment(double S0, double fy0)
        {
            return EqKGapChordPlasticMoment.Calc(S0, fy0);
        }

        public double KGapRHSChordQuFactor(double F1, double beta, double gamma)
        {
            return EqKGapRHSChordQuFactor.Calc(F1, beta, gamma);
        }
        public double KGapRHSChordToRHSBranchBeta(double b1, double b2, double d1, double d2, double b0)
        {
            return EqKGapRHSChordToRHSBranchBeta.Calc(b1, b2, d1, d2, b0);
        }
        public double KGapRHSChordToCHSBranchBeta(double d1, double d2, double b0)
        {
            return EqKGapRHSChordToCHSBranchBeta.Calc(d1, d2, b0);
        }

        /// <summary>
        /// For an RHS chord the compression c1 varies with beta, while the tension value and both
        /// CHS values take no arguments.
        /// </summary>
        public double KGapRHSChordFactorC1Compression(double beta)
        {
            return EqKGapRHSChordFactorC1Compression.Calc(beta);
        }
        public double KGapRHSChordFactorC1Tension()
        {
            return EqKGapRHSChordFactorC1Tension.Calc();
        }

        /// <summary>
        /// Uses the same two factors as face plastification, with PhiMHSS taken at fy0 as well.
        /// </summary>
        public double KGapCHSChordPunchingShearCapacity(double fy0, double di, double t0, double ka, double thetai)
        {
            return EqKGapCHSChordPunchingShearCap.Calc(PhiFaceYielding, this.PhiMHSS(fy0), fy0, di, t0, ka, thetai);
        }

        /// <summary>
        /// lpeff is passed last to the equation, after thetai, although it sits before thetai in
        /// this signature.
        /// </summary>
        public double KGapRHSChordPunchingShearCapacity(double fy0, double F1, double t0, double lpeff, double thetai)
        {
            return EqKGapRHSChordPunchingShearCap.Calc(PhiFaceYielding, F1, this.PhiMHSS(fy0), fy0, t0, thetai, lpeff);
        }

        public double KGapCHSChordPunckingShearKa(double thetai)
        {
            return EqKGapCHSChordPunckingShearKa.Calc(thetai);
        }
        /// <summary>
        /// Lpeff needs a bep input; KGapRHSChordPunchingShearBep computes one from b0, t0 and bi,
        /// so it is evaluated first when the two are chained.
        /// </summary>
        public double KGapRHSChordPunchingShearLpeff(double di, double thetai, double bi, double bep)
        {
            return EqKGapRHSChordPunchingShearLpeff.Calc(di, thetai, bi, bep);
        }
        public double KGapRHSChordPunchingShearBep(double b0, double t0, double bi)
        {
            return EqKGapRHSChordPunchingShearBep.Calc(b0, t0, bi);
        }

        /// <summary>
        /// Only PhiYielding is added, so this CHS check scales the given branch capacity Nt and
        /// involves no chord-face terms.
        /// </summary>
        public double KGapCHSBranchLocalYieldingTension(double Nt)
        {
            return EqKGapCHSBranchLocalYieldingTens.Calc(this.PhiYielding, Nt);
        }

        public double KGapCHSBranchLocalYieldingCompression(double Ns)
        {
            return EqKGapCHSBranchLocalYieldingComp.Calc(this.PhiYielding, Ns);
        }
        public double KGapSectionCapacityInAxialTension(double Ag, double fy, double kt, double An, double fu)
        {
            return EqKGapSectionCapacityInAxialTens.Calc(Ag, fy, kt, An, fu);
        }
        public double KGapSectionCapacityInAxialCompression(double kf, double An, double fy)
        {
            return EqKGapSectionCapacityInAxialComp.Calc(kf, An, fy);
        }
        /// <summary>
        /// PhiMHSS is taken at the branch yield stress fyi, not the chord's, and both the
        /// face-yielding and member-yielding factors go into the equation with Nt.
        /// </summary>
        public double KGapRHSBranchLocalYieldingTension(double F1, double fyi, double ti, double lbeff, double Nt)
        {
            return EqKGapRHSBranchLocalYieldingTens.Calc(this.PhiFaceYielding, F1, this.PhiMHSS(fyi), fyi, ti, lbeff, PhiYielding, Nt);
        }

        public double KGapRHSBranchLocalYieldingCompression(double F1, double fyi, double ti, double lbeff, double Ns)
        {
            return EqKGapRHSBranchLocalYieldingComp.Calc(this.PhiFaceYielding, F1, this.PhiMHSS(fyi), fyi, ti, lbeff, PhiYielding, Ns);
        }

        /// <summary>
        /// The bei input matches what KGapRHSEffectiveFaceWidthBe returns, which uses both yield
        /// stresses fy0 and fyi.
        /// </summary>
        public double KGapRHSEffectiveYieldingLbeff(double di, double bi, double bei, double ti)
        {
            return EqKGapRHSEffectiveYieldingLbeff.Calc(di, bi, bei, ti);
        }

        public double KGapRHSEffectiveFaceWidthBe(double b0, double t0, double fy0, double fyi, double ti, double bi)
        {
            return EqKGapRHSEffectiveFaceWidthBe.Calc(b0, t0, fy0, fyi, ti, bi);
        }

        public double KGapWeldCapacityToHSSMember(double Lwi, double phivw)
        {
            return EqKGapWeldCapacityToHSSMember.Calc(Lwi, phivw);
        }
        /// <summary>
        /// The truss weld type is mapped by GetWeldTypeDrawFromTrussWeldType before PhiWeld picks
        /// the weld factor, so each weld type needs a mapping.
        /// </summary>
        public double KgapFilletWeldCapacityUnitLength(double fuw, double tt, double kr, TrussWeldType weldType)
        {
            return EqKgapFilletWeldCapUnitLength.Calc(this.PhiWeld(this.GetWeldTypeDrawFromTrussWeldType(weldType)), fuw, tt, kr);
        }

        /// <summary>
        /// Kwi can be built from KGapCHStoCHSIntersectionWeldFactor, whose L1i and L2i come from
        /// the two length-factor methods below, one from thetai and one from beta.
        /// </summary>
        public double KGapCHSBranchWeldLength(double di, double Kwi)
        {
            return EqKGapCHSBranchWeldLength.Calc(di, Kwi);
        }
        public double KGapCHStoCHSIntersectionWeldFactor(double L1i, double L2i)
        {
            return EqKGapCHStoCHSIntersecWeldFactor.Calc(L1i, L2i);
        }
        public double KGapCHSWeldLengthFactorL1(double thetai)
        {
            return EqKGapCHSWeldLengthFactorL1.Calc(thetai);
        }
        public double KGapCHSWeldLengthFactorL2(double beta)
        {
            return EqKGapCHSWeldLengthFactorL2.Calc(beta);
        }
        public double KGapCHSBranchChordDepthBeta(double di, double d0)
        {
            return EqKGapCHSBranchChordDepthBeta.Calc(di, d0);
        }
        public double KGapRHSBranchWeldLength(double F1, double lweff)
        {
            return EqKGapRHSBranchWeldLength.Calc(F1, lweff);
        }

        public double KGapRHSBranchEffectiveWeldLweff(double di, double thetai, double bi, double bei, double ti)
        {
            return EqKGapRHSBranchEffectiveWeldLweff.Calc(di, thetai, bi, bei, ti);
        }

        /// <summary>
        /// Both chord shear checks take PhiMHSS at fy0; the second also takes the gap shear and
        /// plastic shear values Vgap0 and Vpl0.
        /// </summary>
        public double KGapRHSChordShearDueAxialBranch(double fy0, double Av, double thetai)
        {
            return EqKGapRHSChordShearDueAxialBranch.Calc(this.PhiFaceYielding, this.PhiMHSS(fy0), fy0, Av, thetai);
        }

        public double KGapRHSChordShearDueAxialChord(double A0, double Av, double fy0, double Vgap0, double Vpl0)
        {
            return EqKGapRHSChordShearDueAxialChord.Calc(this.PhiFaceYielding, A0, Av, this.PhiMHSS(fy0), fy0, Vgap0, Vpl0);
        }
        /// <summary>
        /// alpha for the effective shear area comes from KGapRHSChordShearAlphaFactor, which
        /// depends on the gap g and t0.
        /// </summary>
        public double KGapRHSChordEffectiveShearArea(double d0, double t0, double alpha, double b0)
        {
            return EqKGapRHSChordEffectiveShearArea.Calc(d0, t0, alpha, b0);
        }
        public double KGapRHSChordShearAlphaFactor(double g, double t0)
        {
            return EqKGapRHSChordShearAlphaFactor.Calc(g, t0);
        }
        public double KGapRHSChordShearCapacity(double fy0, double Av)
        {
            return EqKGapRHSChordShearCapacity.Calc(this.PhiMHSS(fy0), fy0, Av);
        }

        /// <summary>
        /// Computes four geometric terms from branch depths, angles and chord depth, then passes
        /// them with the overlap q to the eccentricity equation in the order C, A, B, q, D.
        /// </summary>
        public double KOverlappedJointEccentricity(double d1, double theta1, double d2, double theta2, double q, double d0)
        {
            var A = this.KovHalfOverlappingProjectDepth(d1, theta1);
            var B = this.KovHalfOverlappedgProjectDepth(d2, theta2);
            var C = this.KovCParameter(theta1, theta2);
            var D = this.KovHalfChordDepth(d0);

            return EqKovEccentricity.Calc(C, A, B, q, D);
        }

        /// <summary>
        /// Builds the same A, B, C and D as KOverlappedJointEccentricity but takes e and returns q,
        /// so the two methods share their first steps.
        /// </summary>
        public double KOverlappedCalculatedOverlap(double d1, double theta1, double d2, double theta2, double e, double d0)
        {
            // overlap dimensions  
            var A = this.KovHalfOverlappingProjectDepth(d1, theta1);
            var B = this.KovHalfOverlappedgProjectDepth(d2, theta2);
            var C = this.KovCParameter(theta1, theta2);
            var D = this.KovHalfChordDepth(d0);

            return EqKovOverlapMeasureQ.Calc(e, D, C, A, B);
        }

        public double KovOverlapMeasureP(double d1, double theta1)
        {
            return EqKovOverlapMeasureP.Calc(d1, theta1);
        }
        /// <summary>
        /// Same equation as KOverlappedCalculatedOverlap, for callers that already hold A, B, C and
        /// D.
        /// </summary>
        public double KovOverlapMeasureQ(double e, double D, double C, double A, double B) 
        {
            return EqKovOverlapMeasureQ.Calc(e, D, C, A, B);
        }
        public double KovHalfOverlappingProjectDepth(double d1, double theta1)
        {
            return EqKovHalfOverlappingProjectDepth.Calc(d1, theta1);
        }
        public double KovHalfOverlappedgProjectDepth(double d2, double theta2)
        {
            return EqKovHalfOverlappedgProjectDepth.Calc(d2, theta2);
        }
        public double KovCParameter(double theta1, double theta2)
        {
            return EqKovCParameter.Calc(theta1, theta2);
        }
        public double KovHalfChordDepth(double d0)
        {
            return EqKovHalfChordDepth.Calc(d0);
        }




        /// <summary>
        /// The overlapping-branch checks pass PhiMHSS at the overlapping branch yield stress fy1
        /// together with PhiYielding and the branch capacity.
        /// </summary>
        public double KovCHSLocalYieldingOverlapping25100Tension(double fy1, double t1, double lbeff, double Nt)
        {
            return EqKovCHSLocalYieldOving25100Tens.Calc(this.PhiFaceYielding, this.PhiMHSS(fy1), fy1, t1, lbeff, this.PhiYielding, Nt);
        }
        public double KovCHSLocalYieldingOverlapping25100Compression(double fy1, double t1, double lbeff, double Ns)
        {
            return EqKovCHSLocalYieldOving25100Comp.Calc(this.PhiFaceYielding, this.PhiMHSS(fy1), fy1, t1, lbeff, this.PhiYielding, Ns);
        }

        public double KovCHSLocalYieldingOverlapping100Tension(double fy1, double t1, double lbeff100, double Nt)
        {
            return EqKovCHSLocalYieldOving100Tens.Calc(this.PhiFaceYielding, this.PhiMHSS(fy1), fy1, t1, lbeff100, this.PhiYielding, Nt);
        }
        public double KovCHSLocalYieldingOverlapping100Compression(double fy1, double t1, double lbeff100, double Ns)
        {
            return EqKovCHSLocalYieldOving100Comp.Calc(PhiFaceYielding, this.PhiMHSS(fy1), fy1, t1, lbeff100, this.PhiYielding, Ns);
        }

        /// <summary>
        /// The two lbeff variants differ in inputs: this one needs de1 and deov, the other only
        /// deov; the De1 and Deov methods below produce them.
        /// </summary>
        public double KovCHSChordCHSBranchLbeff(double d1, double de1, double deov, double t1)
        {
            return EqKovCHSChordCHSBranchLbeff.Calc(d1, de1, deov, t1);
        }

        public double KovCHSChordCHSBranchLbeff100(double d1, double deov, double t1)
        {
            return EqKovCHSChordCHSBranchLbeff100.Calc(d1, deov, t1);
        }
        public double KovCHSChordCHSBranchDe1(double d0, double t0, double fy0, double fy1, double t1, double d1)
        {
            return EqKovCHSChordCHSBranchDe1.Calc(d0, t0, fy0, fy1, t1, d1);
        }

        /// <summary>
        /// Uses the overlapped branch's d2, t2 and fy2 against the overlapping branch's fy1, t1 and
        /// d1.
        /// </summary>
        public double KovCHSChordCHSBranchDeov(double d2, double t2, double fy2, double fy1, double t1, double d1)
        {
            return EqKovCHSChordCHSBranchDeov.Calc(d2, t2, fy2, fy1, t1, d1);
        }






        /// <summary>
        /// Same inputs as KGapSectionCapacityInAxialTension but a separate equation class, so
        /// changing one does not change the other.
        /// </summary>
        public double KovSectionCapacityInAxialTension(double Ag, double fy, double kt, double An, double fu)
        {
            return EqKovSectionCapacityInAxialTens.Calc(Ag, fy, kt, An, fu);
        }
        public double KovSectionCapacityInAxialCompression(double kf, double An, double fy)
        {
            return EqKovSectionCapacityInAxialComp.Calc(kf, An, fy);
        }

        public double KovRHSLocalYieldingOverlappingTension(double fy1, double t1, double lbeff, double Nt)
        {
            return EqKovRHSLocalYieldingOvingTens.Calc(this.PhiFaceYielding, this.PhiMHSS(fy1), fy1, t1, lbeff, this.PhiYielding, Nt);
        }
        public double KovRHSLocalYieldingOverlappingCompression(double fy1, double t1, double lbeff, double Ns)
        {
            return EqKovRHSLocalYieldingOvingComp.Calc(PhiFaceYielding, this.PhiMHSS(fy1), fy1, t1, lbeff, this.PhiYielding, Ns);
        }

        /// <summary>
        /// The only lbeff variant here that takes the overlap Ov; the other two need only the
        /// branch and effective widths.
        /// </summary>
        public double KovRHSChordRHSBranchLbeff2550(double Ov, double d1, double be1, double beov, double t1)
        {
            return EqKovRHSChordRHSBranchLbeff2550.Calc(Ov, d1, be1, beov, t1);
        }

        public double KovRHSChordRHSBranchLbeff50100(double d1, double be1, double beov, double t1)
        {
            return EqKovRHSChordRHSBranchLbeff50100.Calc(d1, be1, beov, t1);
        }

        public double KovRHSChordRHSBranchLbeff100(double d1, double b1, double beov, double t1)
        {
            return EqKovRHSChordRHSBranchLbeff100.Calc(d1, b1, beov, t1);
        }

        public double KovRHSChordCHSBranchLbeff25100(double d1, double de1, double deov, double t1)
        {
            return EqKovRHSChordCHSBranchLbeff25100.Calc(d1, de1, deov, t1);
        }

        public double KovRHSChordCHSBranchLbeff100(double d1, double deov, double t1)
        {
            return EqKovRHSChordCHSBranchLbeff100.Calc(d1, deov, t1);
        }

        public double KovRHSChordRHSBranchBe1(double b0, double t0, double fy0, double fy1, double t1, double b1)
        {
            return EqKovRHSChordRHSBranchBe1.Calc(b0, t0, fy0, fy1, t1, b1);
        }

        /// <summary>
        /// Mirrors KovRHSChordRHSBranchBe1 using the overlapped branch's width, thickness and yield
        /// stress.
        /// </summary>
        public double KovRHSChordRHSBranchBeov(double b2, double t2, double fy2, double fy1, double t1, double b1)
        {
            return EqKovRHSChordRHSBranchBeov.Calc(b2, t2, fy2, fy1, t1, b1);
        }


        // RHS BRANCH AND CHS CHORD
        public double KovRHSChordCHSBranchDe1(double d0, double t0, double fy0, double fy1, double t1, double d1)
        {
            return EqKovRHSChordCHSBranchDe1.Calc(d0, t0, fy0, fy1, t1, d1);
        }

        /// <summary>
        /// Same six inputs as KovCHSChordCHSBranchDeov, but routed to a separate equation class.
        /// </summary>
        public double KovRHSChordCHSBranchDeov(double d2, double t2, double fy2, double fy1, double t1, double d1)
        {
            return EqKovRHSChordCHSBranchDeov.Calc(d2, t2, fy2, fy1, t1, d1);
        }



    }
}
