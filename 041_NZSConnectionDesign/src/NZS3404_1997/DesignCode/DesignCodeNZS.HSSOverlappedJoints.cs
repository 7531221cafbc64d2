/*
 * Collects the hollow-section truss joint checks: overlapped (Kov) joints, chord face
 * plastification, chord sidewall failure, punching shear, branch local yielding, weld capacity,
 * reinforcing plates and global interaction ratios. Most methods forward their arguments to a
 * static Calc on an equation class and add resistance factors read from this class
 * (PhiFaceYielding, PhiYielding, PhiWeld, or PhiMHSS evaluated at the given yield stress); the
 * rest return fixed constants. These factor members are read, never written here. Intermediate
 * quantities such as beta, be, lbeff, Qu, Qf, Kw and dside are not computed internally, so callers
 * must first obtain them from sibling methods and pass the results in.
 */
using NZSConnectionDesign.NZS3404_1997.Equations;
using LanroNex.NZS3404_1997.Equations;
using System;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.NZS3404_1997.DesignCode
{
    public partial class DesignCodeNZS
    {
        /// <summary>
        /// Takes the same four inputs as RHSInteracChordDueLocalYielding and ChordFaceStressRatio
        /// but routes to its own equation class, so the section type picks the formula while the
        /// inputs stay the same.
        /// </summary>
        public double CHSInteracChordDueLocalYielding(double N0, double Npl0, double M0, double Mpl0)
        {
            return EqCHSInteracChordDueLocalYielding.Calc(N0, Npl0, M0, Mpl0);
        }

        public double RHSInteracChordDueLocalYielding(double N0, double Npl0, double M0, double Mpl0)
        {
            return EqRHSInteracChordDueLocalYielding.Calc(N0, Npl0, M0, Mpl0);
        }

        /// <summary>
        /// Reads PhiFaceYielding at call time and passes it ahead of the twelve inputs, so changing
        /// that member changes this capacity. cs can come from KovHiddenToeWeldedFactorCs, which
        /// gives 2.0 or 1.0.
        /// </summary>
        public double KovCHS_CHSShearCapacityOvlimit100(double fu1, double Ov, double d1, double de1, double t1, double theta1, double fu2, double d2, double cs, double de2, double t2, double theta2)
        {
            var phi = this.PhiFaceYielding;
            return EqKovCHS_CHSShearCapacityOvl100.Calc(phi, fu1, Ov, d1, de1, t1, theta1, fu2, d2, cs, de2, t2, theta2);
        }

        /// <summary>
        /// Takes only the overlapped branch (index 2) inputs plus PhiFaceYielding; the overlapping
        /// branch and Ov do not enter this variant.
        /// </summary>
        public double KovCHS_CHSShearCapacity100(double fu2, double d2, double de2, double t2, double theta2)
        {
            var phi = this.PhiFaceYielding;
            return EqKovCHS_CHSShearCapacity100.Calc(phi, fu2, d2, de2, t2, theta2);
        }

        /// <summary>
        /// Takes chord diameter, chord wall thickness and both yield stresses; no phi is supplied
        /// here.
        /// </summary>
        public double KovCHSChordCHSBranchDe2(double d0, double t0, double fy0, double fy2, double t2, double d2)
        {
            return EqKovCHSChordCHSBranchDe2.Calc(d0, t0, fy0, fy2, t2, d2);
        }

        /// <summary>
        /// Unlike the CHS and the RHS-to-CHS overlap variants, this wrapper adds no phi value; its
        /// twelve arguments go to the equation exactly as received.
        /// </summary>
        public double KovRHS_RHSShearCapacityOvlimit100(double fu1, double Ov, double d1, double be1, double t1, double theta1, double fu2, double d2, double cs, double be2, double t2, double theta2)
        {
            return EqKovRHS_RHSShearCapacityOvl100.Calc(fu1, Ov, d1, be1, t1, theta1, fu2, d2, cs, be2, t2, theta2);
        }

        /// <summary>
        /// Adds b2 alongside be2, which the CHS-branch version does not take, and prepends
        /// PhiFaceYielding.
        /// </summary>
        public double KovRHS_RHSShearCapacity100(double fu2, double d2, double b2, double be2, double t2, double theta2)
        {
            var phi = this.PhiFaceYielding;
            return EqKovRHS_RHSShearCapacity100.Calc(phi, fu2, d2, b2, be2, t2, theta2);
        }

        /// <summary>
        /// Has the same signature as KovCHS_CHSShearCapacityOvlimit100 but calls the RHS-to-CHS
        /// equation class, so the two must not be swapped for mixed sections.
        /// </summary>
        public double KovRHS_CHSShearCapacityOvlimit100(double fu1, double Ov, double d1, double de1, double t1, double theta1, double fu2, double d2, double cs, double de2, double t2, double theta2)
        {
            var phi = this.PhiFaceYielding;
            return EqKovRHS_CHSShearCapacityOvl100.Calc(phi, fu1, Ov , d1, de1, t1, theta1, fu2, d2, cs, de2, t2, theta2);
        }

        public double KovRHS_CHSShearCapacity100(double fu2, double d2, double de2, double t2, double theta2)
        {
            var phi = this.PhiFaceYielding;
            return EqKovRHS_CHSShearCapacity100.Calc(phi, fu2, d2, de2, t2, theta2);
        }

        /// <summary>
        /// Uses the same six-argument shape as KovRHSChordOverlappedBe but its own equation class;
        /// the two are kept separate for the overlap shear and the lapped weld paths.
        /// </summary>
        public double KovRHSChordRHSBranchBe2(double b0, double t0, double fy0, double fy2, double t2, double b2)
        {
            return EqKovRHSChordRHSBranchBe2.Calc(b0, t0, fy0, fy2, t2, b2);
        }

        public double KovRHSChordCHSBranchDe2(double d0, double t0, double fy0, double fy2, double t2, double d2)
        {
            return EqKovRHSChordCHSBranchDe2.Calc( d0, t0, fy0, fy2, t2, d2);
        }
         
        /// <summary>
        /// Combines the two branch forces with their angles; the argument order here is N1, theta1,
        /// N2, theta2.
        /// </summary>
        public double KovResultantShearNr(double N1, double theta1, double N2, double theta2)
        {
            return EqKovResultantShearNr.Calc(N1, theta1, N2, theta2);
        }

        /// <summary>
        /// Combines the two end results, Nlapped0 from KovNlapped0 and Nlapped100 from
        /// KovNlapped100, using the overlap Ov, so those two must be computed first.
        /// </summary>
        public double KovNlapped(double Nlapped0, double Nlapped100, double Ov)
        {
            return EqKovNlapped.Calc(Nlapped0, Nlapped100, Ov);
        }

        public double KovNlapped0(double N2)
        {
            return EqKovNlapped0.Calc(N2);
        }

        /// <summary>
        /// Nlapped100 is built from the along and normal components returned by KovNlapped100along
        /// and KovNlapped100normal.
        /// </summary>
        public double KovNlapped100(double Nlapped100along, double Nlapped100normal)
        {
            return EqKovNlapped100.Calc(Nlapped100along, Nlapped100normal);
        }

        /// <summary>
        /// The argument order here is N2, theta2, N1, theta1, which is the reverse of
        /// KovNlapped100normal and KovResultantShearNr; swapping them swaps the branch roles.
        /// </summary>
        public double KovNlapped100along(double N2, double theta2, double N1, double theta1)
        {
            return EqKovNlapped100along.Calc(N2, theta2, N1, theta1);
        }

        public double KovNlapped100normal(double N1, double theta1, double N2, double theta2)
        {
            return EqKovNlapped100normal.Calc(N1, theta1, N2, theta2);
        }
        /// <summary>
        /// phivw is used as given; this method looks up no resistance factor, unlike
        /// KovFilletWeldCapUnitLength.
        /// </summary>
        public double KovNclapped(double Lwefflapped, double phivw)
        {
            return EqKovNclapped.Calc(Lwefflapped, phivw);
        }
        /// <summary>
        /// Mirrors KovNclapped for the lapping branch, using its own effective weld length.
        /// </summary>
        public double KovNclapping(double Lwefflapping, double phivw)
        {
            return EqKovNclapping.Calc(Lwefflapping, phivw);
        }
        /// <summary>
        /// The weld category is converted from TrussWeldType to WeldTypeDraw before PhiWeld is
        /// called, so weldType changes only phi, not fuw, tt or kr.
        /// </summary>
        public double KovFilletWeldCapUnitLength(double fuw, double tt, double kr, TrussWeldType weldType)
        { 
            var phi = this.PhiWeld(GetWeldTypeDrawFromTrussWeldType(weldType));
            return EqKovFilletWeldCapUnitLength.Calc(phi, fuw, tt, kr);
        }

        /// <summary>
        /// Kw can come from KovCHStoCHSOverlappedWeldFactor, whose L1 comes from
        /// KovCHSOverlappedWeldFactorL1(theta2) and whose L2 comes from
        /// KovCHSOverlappedWeldFactorL2(beta), with beta from KovCHSOverlappedBranchChordBeta(d2,
        /// d0).
        /// </summary>
        public double KovCHStoCHSLwefflapped(double d2, double Kw)
        {
            return EqKovCHStoCHSLwefflapped.Calc(d2, Kw);
        }

        public double KovCHStoCHSOverlappedWeldFactor(double L1, double L2)
        {
            return EqKovCHStoCHSOverlappedWeldFactor.Calc(L1, L2);
        }
        public double KovCHSOverlappedWeldFactorL1(double theta2)
        {
            return EqKovCHSOverlappedWeldFactorL1.Calc(theta2);
        }
        public double KovCHSOverlappedWeldFactorL2(double beta)
        {
            return EqKovCHSOverlappedWeldFactorL2.Calc(beta);
        }

        public double KovCHSOverlappedBranchChordBeta(double d2, double d0)
        {
            return EqKovCHSOverlappedBranchChordBeta.Calc(d2, d0);
        }

        /// <summary>
        /// Takes lbeff from KovCHSChordCHSWeldLbeff; the 100 variant below takes lbeff100 from
        /// KovCHSChordCHSWeldLbeff100 instead.
        /// </summary>
        public double KovCHSLwefflapping25100(double lbeff)
        {
            return EqKovCHSOLwefflapping25100.Calc(lbeff);
        }
        public double KovCHSLwefflapping100(double lbeff100)
        {
            return EqKovCHSOLwefflapping100.Calc(lbeff100);
        }

        public double KovCHSChordCHSWeldLbeff(double dside, double de1, double deov, double t1)
        {
            return EqKovCHSChordCHSWeldLbeff.Calc(dside, de1, deov, t1);
        }
        /// <summary>
        /// Drops de1 compared with KovCHSChordCHSWeldLbeff, leaving dside, deov and t1.
        /// </summary>
        public double KovCHSChordCHSWeldLbeff100(double dside, double deov, double t1)
        {
            return EqKovCHSChordCHSWeldLbeff100.Calc(dside, deov, t1);
        }

        /// <summary>
        /// Combines dside0 and dside100 according to Ov, so both end values must be computed first
        /// with KovCHSOverlappingDside0 and KovCHSOverlappingDside100.
        /// </summary>
        public double KovCHSOverlappingDside(double dside0 ,double Ov, double dside100)
        {
            return EqKovCHSOverlappingDside.Calc(dside0, Ov, dside100);
        }
        public double KovCHSOverlappingDside0(double d1, double theta1)
        {
            return EqKovCHSOverlappingDside0.Calc(d1, theta1);
        }
        /// <summary>
        /// Needs theta2 in addition to the d1 and theta1 used by KovCHSOverlappingDside0.
        /// </summary>
        public double KovCHSOverlappingDside100(double d1, double theta1, double theta2)
        {
            return EqKovCHSOverlappingDside100.Calc(d1, theta1, theta2);
        }

        /// <summary>
        /// F1 is the web shape factor, such as RHSWebShapeFactorF1 returns; be and t2 refer to the
        /// lapped branch.
        /// </summary>
        public double KovRHSOverlappedLwefflapped(double F1, double d2, double theta2, double be, double t2)
        {
            return EqKovRHSOverlappedLwefflapped.Calc(F1, d2, theta2, be, t2);
        }

        public double KovRHSChordOverlappedBe(double b0, double t0, double fy0, double fy2, double t2, double b2)
        {
            return EqKovRHSChordOverlappedBe.Calc(b0, t0, fy0, fy2, t2, b2);
        }

        /// <summary>
        /// This overlap range is the one of the three RHS-to-RHS lapping variants that takes Ov;
        /// the 50100 variant drops it, and the 100 variant also uses b1 in place of be1.
        /// </summary>
        public double KovRHStoRHSLwefflapping2550(double Ov, double dside, double be1, double beov, double t1)
        {
            return EqKovRHStoRHSLwefflapping2550.Calc(Ov, dside, be1, beov, t1);
        }
        public double KovRHStoRHSLwefflapping50100(double dside, double be1, double beov, double t1)
        {
            return EqKovRHStoRHSLwefflapping50100.Calc( dside, be1, beov, t1);
        }
        public double KovRHStoRHSLwefflapping100(double dside, double b1, double beov, double t1)
        {
            return EqKovRHStoRHSLwefflapping100.Calc(dside, b1, beov, t1);
        }

        /// <summary>
        /// The RHS-to-CHS lapping lengths follow the CHS-to-CHS pattern, where the 100 variant
        /// omits de1.
        /// </summary>
        public double KovRHStoCHSLwefflapping25100(double dside, double de1, double deov, double t1)
        {
            return EqKovRHStoCHSLwefflapping25100.Calc(dside, de1, deov, t1);
        }

        public double KovRHStoCHSLwefflapping100(double dside, double deov, double t1)
        {
            return EqKovRHStoCHSLwefflapping100.Calc(dside, deov, t1);
        }
         
        /// <summary>
        /// Gives the overlap limit: a welded hidden toe gives 80, otherwise 60.
        /// </summary>
        public double OvLimit(bool toeOverlappedBranchWelded)
        {
            if (toeOverlappedBranchWelded) return 80;
            return 60;
        }

        /// <summary>
        /// Gives cs for the overlap shear capacities: 2.0 when the hidden toe is welded, 1.0 when
        /// it is not.
        /// </summary>
        public double KovHiddenToeWeldedFactorCs(bool toeOverlappedBranchWelded)
        {
            if (toeOverlappedBranchWelded) return 2.0;
            return 1.0;
        }

        /// <summary>
        /// Builds the weld stress in stages: axial stress from N and Ag, bending stress from M and
        /// Z, angle parameters Ka and Kb from theta, and the two radii rm (from d, t) and rw (from
        /// d, weldSize). These are then combined with t and effectiveThoratSize in one interaction
        /// equation.
        /// </summary>
        public double RoundSectionNominalAxialBendingWeldStress(double d, double t, double Ag, double Z, double theta, double effectiveThoratSize, double N, double M, double weldSize, bool inPlaneBending)
        {
            double fa = EqWeldAxialStressBranch.Calc(N, Ag);
            double fb = EqWeldBendingStressBranch.Calc(M, Z);
            double Ka = EqParameterAxialLoad_Ka.Calc(theta);
            double Kb = inPlaneBending ? EqParameterOutOfPlaneBending_Kb.Calc(theta) : EqParameterOutOfPlaneBending_Kb.Calc(theta);
            double rm = EqBranchAverageRadius_rm.Calc(d, t);
            double rw = EqBranchAverageRadius_rw.Calc(d, weldSize);
            return EqRoundInteractionStress_f_weld.Calc(t, effectiveThoratSize, fa, fb, Ka, Kb, rm, rw);
        }

        /// <summary>
        /// Forms phi times fuw from the PhiWeld value for WeldTypeDraw.FuseFaceFull, then combines
        /// fweld, the output of RoundSectionNominalAxialBendingWeldStress, with that strength.
        /// </summary>
        public double RoundSectionNominalAxialBendingWeldInteraction(double fweld, double fuw, double tb, double weldSize, TrussWeldType weldType)
        {
            var phi = this.PhiWeld(WeldTypeDraw.FuseFaceFull);
            var Fw_phi_fuw = phi * fuw;
            var Citn_aw_w = EqRoundBranchMomentWeldInterac.Calc(fweld, Fw_phi_fuw);
            return Citn_aw_w;
        }

        public double MomentWeldFnw(double fuw)
        {
            return EqMomentWeldFnw.Calc(fuw);
        }

        public double ReinforcingPlateMinimumLength_TYX_side(double di, double thetai)
        {
            return EqReinfPlateMinLengthTYX_side.Calc(di, thetai);
        }

        public double ReinforcingPlateMinimumLength_TYX_flange(double di, double thetai, double Bp, double bi)
        {
            return EqReinfPlateMinLengthTYX_flange.Calc(di, thetai, Bp, bi);
        }

        public double ReinforcingPlateMinimumLength_K(double d1, double theta1, double g, double d2, double theta2)
        {
            return EqReinfPlateMinLengthK.Calc(d1, theta1, g, d2, theta2);
        }

        public double ReinforcingPlateMaximumThickness_K(double ti)
        {
            return EqReinfPlateMaxThicknessK.Calc(ti);
        }

        /// <summary>
        /// Takes the plate thickness and the two yield stresses; its output is the tpre that
        /// ReinforcedWallThickness adds to the wall thickness t.
        /// </summary>
        public double ReinforcingPlateEquivalentThickness(double tpr, double Fypr, double fy)
        {
            return EqReinfPlateEquivalentThickness.Calc(tpr, Fypr, fy);
        }

        public double ReinforcedWallThickness(double t, double tpre)
        {
            return EqReinforcedWallThickness.Calc(t, tpre);
        }

        /// <summary>
        /// Combines the three mode ratios into one truss ratio; that ratio can then serve as Rtruss
        /// in the global interaction methods below.
        /// </summary>
        public double TrussModePartialRatio(double ratioY, double ratioX, double ratioK)
        {
            return EqTrussModePartialRatio.Calc(ratioY, ratioX, ratioK);
        }

        public double GlobalInteractionRatioRoundMembers(double Rtruss, double Rmip, double Rmop)
        {
            return EqGlobalInteractionRoundMembers.Calc(Rtruss, Rmip, Rmop);
        }

        /// <summary>
        /// Same inputs as the round-member version but a separate equation class, so the section
        /// shape chooses the formula.
        /// </summary>
        public double GlobalInteractionRatioRectangularMembers(double Rtruss, double Rmip, double Rmop)
        {
            return EqEqGlobalInteractionRectMembers.Calc(Rtruss, Rmip, Rmop);
        }

        /// <summary>
        /// Takes two factors: PhiFaceYielding and PhiMHSS evaluated at fy0, so the second depends
        /// on the chord yield stress on each call. Qu comes from the CHS or RHS Qu methods and Qf
        /// from ChordQfFactor.
        /// </summary>
        public double ChordFacePlastification(double Qu, double Qf, double fy0, double t0, double theta_i)
        {
            var phi = this.PhiFaceYielding;
            return EqChordFacePlastification.Calc(phi, Qu, Qf, this.PhiMHSS(fy0), fy0, t0, theta_i);
        }

        public double CHSChordQuFactorXJoint(double beta, double gamma)
        {
            return EqCHSChordQuFactorXJoint.Calc(beta, gamma);
        }

        public double CHSChordQuFactorTYJoint(double beta,double gamma)
        {
            return EqCHSChordQuFactorTYJoint.Calc(beta, gamma);
        }

        public double CHSBetaRatio(double di , double d0)
        {
            return EqCHSBetaRatio.Calc(di, d0);
        }

        /// <summary>
        /// n can come from ChordFaceStressRatio and c1 from the compression or tension C1 method;
        /// the tension versions take no inputs.
        /// </summary>
        public double ChordQfFactor(double n, double c1)
        {
            return EqChordQfFactor.Calc(n, c1);
        }

        public double ChordFaceStressRatio(double N0, double Npl0, double M0, double Mpl0)
        {
            return EqChordFaceStressRatio.Calc(N0, Npl0, M0, Mpl0);
        }
       
        public double CHSChordFactorC1Compression(double beta)
        {
            return EqCHSChordFactorC1Compression.Calc(beta);
        }

        public double CHSChordFactorC1Tension()
        {
            return EqCHSChordFactorC1Tension.Calc();
        }

        /// <summary>
        /// The unfactored squash load and plastic moment take no phi; FactoredChordSquashLoad and
        /// FactoredChordPlasticMoment below add PhiYielding.
        /// </summary>
        public double ChordSquashLoad(double A0, double fy0)
        {
            return EqChordSquashLoad.Calc(A0, fy0);
        }

        public double ChordPlasticMoment(double S0, double fy0)
        {
            return EqChordPlasticMoment.Calc(S0, fy0);
        }

        public double FactoredChordSquashLoad(double A0, double fy0)
        {
            return EqFactoredChordSquashLoad.Calc(PhiYielding, A0, fy0);
        }

        public double FactoredChordPlasticMoment(double S0, double fy0)
        {
            return EqFactoredChordPlasticMoment.Calc(PhiYielding, S0, fy0);
        }

        /// <summary>
        /// F1 comes from RHSWebShapeFactorF1 or CHSWebShapeFactorF1, and beta comes from
        /// RHSBetaRatio.
        /// </summary>
        public double RHSChordQuFactor(double F1, double eta , double beta, double theta1)
        {
            return EqRHSChordQuFactor.Calc(F1, eta, beta, theta1);
        }

        public double RHSBranchDepthToChordWidth(double d1, double b0)
        {
            return EqRHSBranchDepthToChordWidth.Calc(d1, b0);
        }

        public double RHSChordFactorC1Compression(double beta)
        {
            return EqRHSChordFactorC1Compression.Calc(beta);
        }

        public double RHSChordFactorC1Tension()
        {
            return EqRHSChordFactorC1Tension.Calc();
        }

        public double RHSBetaRatio(double b1, double b0)
        {
            return EqRHSBetaRatio.Calc(b1, b0);
        }

        /// <summary>
        /// Returns 1.00 for rectangular webs; the CHS counterpart below returns π/4, about 0.7854.
        /// </summary>
        public double RHSWebShapeFactorF1()
        {
            return 1.00;
        }

        public double CHSWebShapeFactorF1()
        {
            return 0.25 * Math.PI;
        }

        public double ChordSidewallFailSameWidths(double phiNfsw)
        {
            return EqChordSidewallFailSameWidths.Calc(phiNfsw);
        }

        /// <summary>
        /// Combines phiNfy85, the face-yielding capacity at beta85 from
        /// FaceYieldingCapacityForBeta85, with phiNfsw, using where beta lies relative to beta85
        /// from Beta_85.
        /// </summary>
        public double ChordSidewallFailUnequalWidths(double phiNfy85, double beta, double beta85, double phiNfsw)
        {
            return EqChordSidewallFailUnequalWidths.Calc(phiNfy85, beta, beta85, phiNfsw);
        }

        /// <summary>
        /// fk is the sidewall stress from one of the three ChordSidewallStressFactor methods,
        /// chosen by tension, TY compression or X compression.
        /// </summary>
        public double ChordSidewallFailureCapacity(double fk, double t0, double thetai, double bw, double Qf)
        {
            var phi = this.PhiFaceYielding;
            return EqChordSidewallFailureCapacity.Calc(phi, fk, t0, thetai, bw, Qf);
        }

        public double ChordSidewallStressFactorTens(double fy0)
        {
            return EqChordSidewallStressFactorTens.Calc(this.PhiMHSS(fy0), fy0);
        }

        public double ChordSidewallStressFactorCompTY(double alphac, double fy0)
        {
            return EqChordSidewallStressFactorCompTY.Calc(alphac, this.PhiMHSS(fy0), fy0);
        }

        /// <summary>
        /// The X-joint compression factor also takes thetai, which the TY version does not.
        /// </summary>
        public double ChordSidewallStressFactorCompX(double alphac, double fy0, double thetai)
        {
            return EqChordSidewallStressFactorCompX.Calc(alphac, this.PhiMHSS(fy0), fy0, thetai);
        }

        /// <summary>
        /// le_r can come from CompressionSlendernessLeR(d0, t0, theta1); PhiMHSS is evaluated at
        /// fy0.
        /// </summary>
        public double CompressionSlendernessLambdaN(double le_r, double kf, double fy0)
        {
            return EqCompressionSlendernessLambdaN.Calc(le_r, kf, this.PhiMHSS(fy0), fy0);
        }

        public double CompressionSlendernessLeR(double d0, double t0, double theta1)
        {
            return EqCompressionSlendernessLeR.Calc(d0, t0, theta1);
        }

        /// <summary>
        /// Repeats ChordFacePlastification at beta85, using Qu85 and Qf85 from the two Beta85
        /// factor methods below.
        /// </summary>
        public double FaceYieldingCapacityForBeta85(double Qu85, double Qf85, double fy0, double t0, double thetai)
        {
            var phi = this.PhiFaceYielding;
            return EqFaceYieldingCapacityForBeta85.Calc(phi, Qu85, Qf85, this.PhiMHSS(fy0), fy0, t0, thetai);
        }

        public double Beta_85()
        {
            return EqBeta_85.Calc();
        }

        public double C1FactorForBeta85Compression(double beta85)
        {
            return EqC1FactorForBeta85Compression.Calc(beta85);
        }

        public double C1FactorForBeta85Tension()
        {
            return EqC1FactorForBeta85Tension.Calc();
        }

        public double QfFactorForBeta85(double n, double c185)
        {
            return EqQfFactorForBeta85.Calc(n, c185);
        }

        public double QuFactorForBeta85(double F1, double eta, double beta85, double theta1)
        {
            return EqQuFactorForBeta85.Calc(F1, eta, beta85, theta1);
        }

        public double ChordSidewallProjectedWidth(double d_1, double theta1, double t0)
        {
            return EqChordSidewallProjectedWidth.Calc(d_1, theta1, t0);
        }
        /// <summary>
        /// ka can come from CHSChordPunckingShearKa(theta1); PhiMHSS(fy0) is passed just before
        /// fy0.
        /// </summary>
        public double CHSChordPunchingShearCapacity(double fy0,double d1, double t0, double ka, double theta1)
        {
            var phi = this.PhiFaceYielding;
            return EqCHSChordPunchingShearCapacity.Calc(phi, this.PhiMHSS(fy0), fy0, d1, t0, ka, theta1);
        }

        /// <summary>
        /// The equation receives t0, theta1, lpeff in that order, which differs from this method's
        /// parameter order lpeff, theta1; lpeff comes from RHSChordPunchingShearLpeff, whose bep
        /// comes from RHSChordPunchingShearBep.
        /// </summary>
        public double RHSChordPunchingShearCapacity(double fy0, double F1, double t0, double lpeff, double theta1)
        {
            var phi = this.PhiFaceYielding;
            return EqRHSChordPunchingShearCapacity.Calc( phi, F1, this.PhiMHSS(fy0), fy0, t0, theta1, lpeff);
        }
        public double CHSChordPunckingShearKa(double theta1)
        {
            return EqCHSChordPunckingShearKa.Calc(theta1);
        }
        public double RHSChordPunchingShearLpeff(double d1, double theta1, double bep)
        {
            return EqRHSChordPunchingShearLpeff.Calc(d1, theta1, bep);
        }
        public double RHSChordPunchingShearBep(double b0, double t0, double b1)
        {
            return EqRHSChordPunchingShearBep.Calc(b0, t0, b1);
        }

        public double RHSSlendernessLimitLambdaey()
        {
            return EqRHSSlendernessLimitLambdaey.Calc();
        }

        public double CHSSlendernessLimitLambdaey()
        {
            return EqCHSSlendernessLimitLambdaey.Calc();
        }

        /// <summary>
        /// Adjusts d using the slenderness lambdae against the limit lambdaey from
        /// CHSSlendernessLimitLambdaey.
        /// </summary>
        public double CHSCompressiveEffectiveDiameter(double d, double lambdaey, double lambdae)
        {
            return EqCHSCompressiveEffectiveDiameter.Calc(d, lambdaey, lambdae);
        }

        /// <summary>
        /// Passes PhiYielding with the section capacity Nt, which can come from
        /// SectionCapacityInAxialTension; that method supplies no phi of its own.
        /// </summary>
        public double CHSBranchLocalYieldingTension(double Nt)
        {
            return EqCHSBranchLocalYieldingTension.Calc(PhiYielding, Nt);
        }

        public double CHSBranchLocalYieldingComp(double Ns)
        {
            return EqCHSBranchLocalYieldingComp.Calc(PhiYielding, Ns);
        }

        public double SectionCapacityInAxialTension(double Ag, double fy, double kt, double An, double fu)
        {
            return EqSectionCapacityInAxialTension.Calc(Ag, fy, kt, An, fu);
        }
     
        public double SectionCapacityInAxialComp(double kf,double An,double fy)
        {
            return EqSectionCapacityInAxialComp.Calc(kf, An, fy);
        }

        /// <summary>
        /// Three factors go in: PhiFaceYielding, PhiMHSS(fy1) and PhiYielding, the last one with
        /// Nt. lbeff comes from RHSEffectiveYieldingLengthLbeff, whose be comes from
        /// RHSEffectiveFaceWidthBe.
        /// </summary>
        public double RHSBranchLocalYieldingTension(double F1,double fy1, double t1, double lbeff, double Nt)
        {
            var phi = this.PhiFaceYielding;
            var phi2 = this.PhiYielding;
            return EqRHSBranchLocalYieldingTension.Calc(phi, F1, this.PhiMHSS(fy1), fy1, t1, lbeff, phi2, Nt);
        }

        public double RHSBranchLocalYieldingComp(double F1, double fy1, double t1, double lbeff, double Ns)
        {
            var phi = this.PhiFaceYielding;
            var phi2 = this.PhiYielding;
            return EqRHSBranchLocalYieldingComp.Calc(phi, F1, this.PhiMHSS(fy1), fy1, t1, lbeff, phi2, Ns);
        }

        public double RHSEffectiveYieldingLengthLbeff(double d1, double be, double t1)
        {
            return EqRHSEffectiveYieldingLengthLbeff.Calc(d1, be, t1);
        }

        public double RHSEffectiveFaceWidthBe(double b0, double t0, double fy0 ,double fy1, double t1, double b1)
        {
            return EqRHSEffectiveFaceWidthBe.Calc(b0, t0, fy0, fy1, t1, b1);
        }
         
        public double CHSElementSlenderness(double d, double t, double fy)
        {
            return EqCHSElementSlenderness.Calc(d, t, fy);
        }

        public double WeldCapacityToHSSMember(double Lw , double phi_vw)
        {
            return EqWeldCapacityToHSSMember.Calc(Lw, phi_vw);
        }

        /// <summary>
        /// Same phi selection as KovFilletWeldCapUnitLength, but a separate equation class for
        /// non-overlapped joints.
        /// </summary>
        public double FilletWeldCapacityUnitLength(double fuw, double tt, double kr, TrussWeldType weldType)
        {
            var phi = this.PhiWeld(GetWeldTypeDrawFromTrussWeldType(weldType));
            return EqFilletWeldCapacityUnitLength.Calc(phi, fuw, tt, kr);
        }

        /// <summary>
        /// Kw comes from CHStoCHSIntersectionWeldFactor, built from CHSWeldLengthFactorL1(theta)
        /// and CHSWeldLengthFactorL2(beta), with beta from CHSBranchChordDepthBetaRatio.
        /// </summary>
        public double CHSBranchWeldLength(double d1, double Kw)
        {
            return EqCHSBranchWeldLength.Calc(d1, Kw);
        }
        
        public double CHStoCHSIntersectionWeldFactor(double L1,double L2)
        {
            return EqCHStoCHSIntersectionWeldFactor.Calc(L1, L2);
        }

        public double CHSWeldLengthFactorL1(double theta)
        {
            return EqCHSWeldLengthFactorL1.Calc(theta);
        }

        public double CHSWeldLengthFactorL2(double beta)
        {
            return EqCHSWeldLengthFactorL2.Calc(beta);
        }

        public double CHSBranchChordDepthBetaRatio(double d1, double d0)
        {
            return EqCHSBranchChordDepthBetaRatio.Calc(d1, d0);
        }

        /// <summary>
        /// lweff comes from RHSBranchEffectiveWeldLength and F1 from the web shape factor methods.
        /// </summary>
        public double RHSBranchWeldLength(double F1, double lweff)
        {
            return EqRHSBranchWeldLength.Calc(F1, lweff);
        }

        public double RHSBranchEffectiveWeldLength(double d1, double theta1, double be, double t1)
        {
            return EqRHSBranchEffectiveWeldLength.Calc(d1, theta1, be, t1);
        }

        public double RHSChordShearCapDueAxialBranch(double fy0,double Av, double theta1)
        {
            var phi = this.PhiFaceYielding;
            return EqRHSChordShearCapDueAxialBranch.Calc(phi, this.PhiMHSS(fy0), fy0, Av, theta1);
        }

        /// <summary>
        /// Vgap0 and Vpl0 are supplied by the caller; Av can come from
        /// RHSChordEffectiveShearArea(d0, t0).
        /// </summary>
        public double RHSChordShearCapDueAxialChord(double A0, double Av, double fy0 ,double Vgap0, double Vpl0)
        {
            var phi = this.PhiFaceYielding;
            return EqRHSChordShearCapDueAxialChord.Calc( phi, A0, Av, this.PhiMHSS(fy0), fy0, Vgap0, Vpl0);
        }

        public double RHSChordEffectiveShearArea(double d0,double t0)
        {
            return EqRHSChordEffectiveShearArea.Calc(d0, t0); ;
        }

        /// <summary>
        /// Passes PhiMHSS(fy0) but not PhiFaceYielding, unlike the two shear-due-to-axial-load
        /// methods above.
        /// </summary>
        public double RHSChordShearCapacity(double fy0, double Av)
        {
            return EqRHSChordShearCapacity.Calc(this.PhiMHSS(fy0), fy0, Av);
        }

        /// <summary>
        /// The moment version of ChordFacePlastification; it adds the branch depth d1 to the same
        /// factor set.
        /// </summary>
        public double ChordMomentFacePlastification(double Qu, double Qf, double fy0, double t0,double thetai,double d1)
        {
            var phi = this.PhiFaceYielding;
            return EqChordMomentFacePlastification.Calc(phi, Qu, Qf, this.PhiMHSS(fy0), fy0, t0, thetai, d1);
        }

        public double CHSChordMomentQuFactorJoint(double beta, double gamma)
        {
            return EqCHSChordMomentQuFactorXJoint.Calc(beta, gamma);
        }

        public double RHSChordMomentQuFactor(double theta1, double eta, double beta)
        {
            return EqRHSChordMomentQuFactor.Calc(theta1, eta, beta);
        }

        public double ChordMomentSidewallFailSameWidths(double phiMfsw)
        {
            return EqChordMomSidewallFailSameWidths.Calc(phiMfsw);
        }

        /// <summary>
        /// The moment counterpart of ChordSidewallFailUnequalWidths; it combines the beta85
        /// capacity with phiMfsw using beta and beta85.
        /// </summary>
        public double ChordMomentSidewallFailDiffWidths(double phiMfy85, double beta, double beta85, double phiMfsw)
        {
            return EqChordMomSidewallFailDiffWidths.Calc(phiMfy85, beta, beta85, phiMfsw);
        }

        public double ChordMomentSidewallFailureCapacity(double fk, double t0, double d1, double Qf)
        {
            var phi = this.PhiFaceYielding;
            return EqChordMomSidewallFailureCapacity.Calc(  phi, fk, t0, d1, Qf);
        }

        /// <summary>
        /// Unlike ChordSidewallStressFactorCompTY, this moment version takes no alphac, and the X
        /// version below takes no thetai.
        /// </summary>
        public double ChordMomSidewallStressFacCompTY(double fy0)
        {
            return EqChordMomSidewallStressFacCompTY.Calc(this.PhiMHSS(fy0), fy0);
        }

        public double ChordMomSidewallStressFacCompX(double alphaC, double fy0)
        {
            return EqChordMomSidewallStressFacCompX.Calc(alphaC, this.PhiMHSS(fy0), fy0);
        }
    }
}
