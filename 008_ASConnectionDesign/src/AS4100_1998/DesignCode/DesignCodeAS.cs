/*
 * Exposes the AS 4100-1998 hollow-section connection checks as instance methods that each return a
 * double. Nearly every method forwards its arguments to the static Calc of an equation class and
 * returns that value unchanged. Many methods also supply resistance factors themselves
 * (PhiFaceYielding, PhiYielding, PhiBending, PhiMHSS evaluated at the given yield stress, or
 * PhiWeld for a weld type), so callers pass only geometry, material and load values. The methods
 * shown assign no fields, so any ordering comes from data flow: one method's ratio, factor, length
 * or capacity is the named input of the next.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using ASConnectionDesign.AS4100_1998.Equations;

namespace ASConnectionDesign.AS4100_1998.DesignCode
{
    public partial class DesignCodeAS
    {
        /// <summary>
        /// Readonly reference to a DesignParametersAS created with each DesignCodeAS instance; the
        /// reference cannot be replaced after construction.
        /// </summary>
        private readonly DesignParametersAS m_designParameters = new DesignParametersAS();
        /// <summary>
        /// Private constant 500.0, visible to every member of DesignCodeAS.
        /// </summary>
        private const double MAX_THICKNESS = 500.0;


        /// <summary>
        /// Builds the combined weld stress for a round branch under axial load N and moment M in
        /// four stages. First the nominal axial and bending stresses, then the factors Ka and Kb
        /// from the angle theta, then the average radii rm (from d and t) and rw (from d and
        /// weldSize). Last, all of these go to the round interaction equation together with t and
        /// effectiveThoratSize. By name, the result is the fweld input of
        /// RoundSectionNominalAxialBendingWeldInteraction.
        /// </summary>
        public double RoundSectionNominalAxialBendingWeldStress(double d, double t,
                                                                double Ag, double Z,
                                                                double theta,
                                                                double effectiveThoratSize,
                                                                double N, double M,
                                                                double weldSize, bool inPlaneBending)
        {
            double stress_a = EqWeldAxialStressBranch.Calc(N, Ag);
            double stress_b = EqWeldBendingStressBranch.Calc(M, Z);
            double Ka = EqParameterAxialLoad_Ka.Calc(theta);
            // inPlaneBending is the only switch in this method: true selects the in-plane Kb
            // equation and false the out-of-plane one, while Ka uses a single equation either way.
            double Kb = inPlaneBending ? EqParameterInPlaneBending_Kb.Calc(theta) : EqParameterOutOfPlaneBending_Kb.Calc(theta);
            double rm = EqBranchAverageRadius_rm.Calc(d, t);
            // weldSize reaches the result only through rw; effectiveThoratSize is passed
            // separately to the interaction equation.
            double rw = EqBranchAverageRadius_rw.Calc(d, weldSize);
            return EqRoundInteractionStress_f_weld.Calc(t, effectiveThoratSize, stress_a, stress_b, Ka, Kb, rm, rw);
        }
        public double RoundSectionNominalAxialBendingWeldInteraction(double fweld, double fuw, double tb, double weldSize, TrussWeldType weldType)
        {

            // The capacity term is PhiWeld for the fixed WeldTypeDraw.CHSBranchChord multiplied by
            // fuw; that product is passed with fweld to the interaction equation, so the result
            // depends on fweld and fuw.
            double phi = PhiWeld(WeldTypeDraw.CHSBranchChord) * fuw;
            return EqRoundBranchMomentWeldInterac.Calc(fweld, phi);

        }

        public double MomentWeldFnw(double fuw)
        {

            // No resistance factor is supplied here, unlike the interaction method above; the
            // equation gets only the weld metal strength fuw.
            return EqMomentWeldFnw.Calc(fuw);
        }

        /// <summary>
        /// Minimum reinforcing-plate length has three variants. The TYX side variant uses di and
        /// thetai. The TYX flange variant also takes Bp and bi. The K variant takes both branches'
        /// sizes and angles plus the gap g.
        /// </summary>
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

        /// <summary>
        /// Maximum K-joint plate thickness depends on the branch thickness ti alone.
        /// </summary>
        public double ReinforcingPlateMaximumThickness_K(double ti)
        {
            return EqReinfPlateMaxThicknessK.Calc(ti);
        }


        /// <summary>
        /// Combines the plate thickness tpr with the two yield stresses Fypr and fy; the tpre input
        /// of ReinforcedWallThickness is named for this result and is taken together with the
        /// original wall thickness t.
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
        /// Merges the Y, X and K mode ratios into one value. The GlobalInteractionRatio methods
        /// take it as Rtruss together with Rmip and Rmop, and round and rectangular members use
        /// separate equations.
        /// </summary>
        public double TrussModePartialRatio(double ratioY, double ratioX, double ratioK)
        {
            return EqTrussModePartialRatio.Calc(ratioY, ratioX, ratioK);
        }

        public double GlobalInteractionRatioRoundMembers(double Rtruss, double Rmip, double Rmop)
        {
            return EqGlobalInteractionRoundMembers.Calc(Rtruss, Rmip, Rmop);
        }
        public double GlobalInteractionRatioRectangularMembers(double Rtruss, double Rmip, double Rmop)
        {
            return EqEqGlobalInteractionRectMembers.Calc(Rtruss, Rmip, Rmop);
        }

        /// <summary>
        /// PhiFaceYielding and PhiMHSS(fy0) are supplied here, so a caller gives only Qu, Qf, fy0,
        /// t0 and theta_i. By name, Qu comes from CHSChordQuFactorXJoint, CHSChordQuFactorTYJoint
        /// or RHSChordQuFactor, and Qf comes from ChordQfFactor.
        /// </summary>
        public double ChordFacePlastification(double Qu, double Qf, double fy0, double t0, double theta_i)
        {
            return EqChordFacePlastification.Calc(PhiFaceYielding, Qu, Qf, PhiMHSS(fy0), fy0, t0, theta_i);
        }

        /// <summary>
        /// X and T/Y joints use separate Qu equations over the same inputs. beta can come from
        /// CHSBetaRatio and gamma from CHSChordGammaRatio.
        /// </summary>
        public double CHSChordQuFactorXJoint(double beta, double gamma)
        {
            return EqCHSChordQuFactorXJoint.Calc(beta, gamma);
        }

        public double CHSChordQuFactorTYJoint(double beta, double gamma)
        {
            return EqCHSChordQuFactorTYJoint.Calc(beta, gamma);
        }


        public double CHSBetaRatio(double di, double d0)
        {
            return EqCHSBetaRatio.Calc(di, d0);
        }

        /// <summary>
        /// Qf combines n from ChordFaceStressRatio with c1. c1 comes from
        /// CHSChordFactorC1Compression(beta) or CHSChordFactorC1Tension(), or from the RHS pair of
        /// the same names. The compression form varies with beta, while the tension form takes no
        /// input.
        /// </summary>
        public double ChordQfFactor(double n, double c1)
        {
            return EqChordQfFactor.Calc(n, c1);
        }

        public double ChordFaceStressRatio(double N0, double Npl0, double M0, double Mpl0)
        {
            // N0 and M0 are set against Npl0 and Mpl0, which can come from ChordSquashLoad and
            // ChordPlasticMoment or from their factored versions below.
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
            // The factored variants differ from ChordSquashLoad and ChordPlasticMoment only in
            // passing PhiYielding to the equation along with the same A0 or S0 and fy0.
            return EqFactoredChordSquashLoad.Calc(PhiYielding, A0, fy0);
        }

        public double FactoredChordPlasticMoment(double S0, double fy0)
        {
            return EqFactoredChordPlasticMoment.Calc(PhiYielding, S0, fy0);
        }

        public double RHSChordQuFactor(double F1, double eta, double beta, double theta1)
        {
            // RHS Qu uses the shape factor F1, eta (by name from RHSBranchDepthToChordWidth), beta
            // (from RHSBetaRatio) and the angle theta1.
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

        public double RHSWebShapeFactorF1()
        {
            // Fixed shape factor of 1.0 with no equation class. CHSWebShapeFactorF1 gives π/4 ≈
            // 0.7854 instead. Either value can be fed as F1 to the methods that take it, such as
            // RHSChordQuFactor, RHSChordPunchingShearCapacity and RHSBranchLocalYieldingTension.
            return 1.0;
        }

        public double CHSWebShapeFactorF1()
        {
            return Math.PI / 4;
        }

        public double ChordSidewallFailSameWidths(double phiNfsw)
        {
            // The equal-width sidewall case needs only phiNfsw from ChordSidewallFailureCapacity.
            // The unequal-width case also needs phiNfy85, the current beta and beta85. That means
            // the beta-0.85 chain must run first: Beta_85, a C1FactorForBeta85 method,
            // QfFactorForBeta85, QuFactorForBeta85, then FaceYieldingCapacityForBeta85.
            return EqChordSidewallFailSameWidths.Calc(phiNfsw);
        }

        public double ChordSidewallFailUnequalWidths(double phiNfy85, double beta, double beta85, double phiNfsw)
        {
            return EqChordSidewallFailUnequalWidths.Calc(phiNfy85, beta, beta85, phiNfsw);
        }

        public double ChordSidewallFailureCapacity(double fk, double t0, double thetai, double bw, double Qf)
        {
            // Takes fk from one of the three ChordSidewallStressFactor methods below, bw from
            // ChordSidewallProjectedWidth by name, plus t0, thetai and Qf, and adds
            // PhiFaceYielding itself.
            return EqChordSidewallFailureCapacity.Calc(PhiFaceYielding, fk, t0, thetai, bw, Qf);
        }

        /// <summary>
        /// fk is chosen by load case. Tension needs only fy0, compression in T/Y joints adds
        /// alphac, and compression in X joints also adds thetai. Each of the three gets
        /// PhiMHSS(fy0) from this class.
        /// </summary>
        public double ChordSidewallStressFactorTens(double fy0)
        {
            return EqChordSidewallStressFactorTens.Calc(PhiMHSS(fy0), fy0);
        }

        public double ChordSidewallStressFactorCompTY(double alphac, double fy0)
        {
            return EqChordSidewallStressFactorCompTY.Calc(alphac, PhiMHSS(fy0), fy0);
        }

        public double ChordSidewallStressFactorCompX(double alphac, double fy0, double thetai)
        {
            return EqChordSidewallStressFactorCompX.Calc(alphac, PhiMHSS(fy0), fy0, thetai);
        }

        public double CompressionSlendernessLambdaN(double le_r, double kf, double fy0)
        {
            // Combines the le_r value from CompressionSlendernessLeR with kf, PhiMHSS(fy0) and
            // fy0.
            return EqCompressionSlendernessLambdaN.Calc(le_r, kf, PhiMHSS(fy0), fy0);
        }

        public double CompressionSlendernessLeR(double d0, double t0, double theta1)
        {
            return EqCompressionSlendernessLeR.Calc(d0, t0, theta1);
        }

        public double FaceYieldingCapacityForBeta85(double Qu85, double Qf85, double fy0, double t0, double thetai)
        {
            // Same factor injection as ChordFacePlastification, but with Qu85 and Qf85 evaluated
            // at beta85. By name, its result is the phiNfy85 input of
            // ChordSidewallFailUnequalWidths.
            return EqFaceYieldingCapacityForBeta85.Calc(PhiFaceYielding, Qu85, Qf85, PhiMHSS(fy0), fy0, t0, thetai);
        }

        public double Beta_85()
        {
            // Beta_85 and the C1 tension factors take no inputs, so their values are fixed by
            // their equation classes.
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
            // By name, this projected width is the bw input of ChordSidewallFailureCapacity, built
            // from d_1, theta1 and t0.
            return EqChordSidewallProjectedWidth.Calc(d_1, theta1, t0);
        }

        public double CHSChordPunchingShearCapacity(double fy0, double d1, double t0, double ka, double theta1)
        {
            // CHS punching shear uses ka from CHSChordPunckingShearKa(theta1) with d1. The RHS
            // version replaces these with F1 and lpeff. Both get PhiFaceYielding and PhiMHSS(fy0)
            // here.
            return EqCHSChordPunchingShearCapacity.Calc(PhiFaceYielding, PhiMHSS(fy0), fy0, d1, t0, ka, theta1);
        }

        public double RHSChordPunchingShearCapacity(double fy0, double F1, double t0, double lpeff, double theta1)
        {
            // The equation receives theta1 before lpeff, the reverse of this method's parameter
            // order, so the argument sequence here must be kept when either signature changes.
            return EqRHSChordPunchingShearCapacity.Calc(PhiFaceYielding, F1, PhiMHSS(fy0), fy0, t0, theta1, lpeff);
        }

        public double CHSChordPunckingShearKa(double theta1)
        {
            return EqCHSChordPunckingShearKa.Calc(theta1);
        }

        public double RHSChordPunchingShearLpeff(double d1, double theta1, double bep)
        {
            // lpeff is built from bep, so RHSChordPunchingShearBep(b0, t0, b1) has to be evaluated
            // before this method.
            return EqRHSChordPunchingShearLpeff.Calc(d1, theta1, bep);
        }

        public double RHSChordPunchingShearBep(double b0, double t0, double b1)
        {
            return EqRHSChordPunchingShearBep.Calc(b0, t0, b1);
        }

        public double RHSSlendernessLimitLambdaey()
        {
            // The slenderness limits take no input. One of them is passed as lambdaey, with
            // lambdae from CHSElementSlenderness, into CHSCompressiveEffectiveDiameter.
            return EqRHSSlendernessLimitLambdaey.Calc();
        }
        public double CHSSlendernessLimitLambdaey()
        {
            return EqCHSSlendernessLimitLambdaey.Calc();
        }
        public double CHSCompressiveEffectiveDiameter(double d, double lambdaey, double lambdae)
        {
            return EqCHSCompressiveEffectiveDiameter.Calc(d, lambdaey, lambdae);
        }

        public double CHSBranchLocalYieldingTension(double Nt)
        {
            // Passes PhiYielding with a given capacity. By name, Nt and Ns come from
            // SectionCapacityInAxialTension and SectionCapacityInAxialComp.
            return EqCHSBranchLocalYieldingTension.Calc(PhiYielding, Nt);
        }

        public double CHSBranchLocalYieldingComp(double Ns)
        {
            return EqCHSBranchLocalYieldingComp.Calc(PhiYielding, Ns);
        }

        public double SectionCapacityInAxialTension(double Ag, double fy,
                                             double kt, double An, double fu)
        {
            // Neither axial section capacity supplies a resistance factor. Tension takes Ag, An,
            // kt, fy and fu, and compression takes kf, An and fy.
            return EqSectionCapacityInAxialTension.Calc(Ag, fy, kt, An, fu);
        }

        public double SectionCapacityInAxialComp(double kf, double An, double fy)
        {
            return EqSectionCapacityInAxialComp.Calc(kf, An, fy);
        }

        public double RHSBranchLocalYieldingTension(double F1, double fy1, double t1, double lbeff, double Nt)
        {
            // Passes both PhiFaceYielding and PhiYielding to one equation, with F1, PhiMHSS(fy1),
            // fy1, t1, lbeff and Nt. lbeff comes from RHSEffectiveYieldingLengthLbeff, which needs
            // be from RHSEffectiveFaceWidthBe, so those two run first.
            return EqRHSBranchLocalYieldingTension.Calc(PhiFaceYielding, F1, PhiMHSS(fy1), fy1, t1,
                                                  lbeff, PhiYielding, Nt);
        }

        public double RHSBranchLocalYieldingComp(double F1, double fy1, double t1, double lbeff, double Ns)
        {
            return EqRHSBranchLocalYieldingComp.Calc(PhiFaceYielding, F1, PhiMHSS(fy1), fy1, t1,
                                                     lbeff, PhiYielding, Ns);
        }

        public double RHSEffectiveYieldingLengthLbeff(double d1, double be, double t1)
        {
            return EqRHSEffectiveYieldingLengthLbeff.Calc(d1, be, t1);
        }

        public double RHSEffectiveFaceWidthBe(double b0, double t0, double fy0, double fy1,
                                              double t1, double b1)
        {
            // be depends on the chord dimensions b0 and t0, the branch dimensions t1 and b1, and
            // both yield stresses fy0 and fy1.
            return EqRHSEffectiveFaceWidthBe.Calc(b0, t0, fy0, fy1, t1, b1);
        }

        public double CHSElementSlenderness(double d, double t, double fy)
        {
            return EqCHSElementSlenderness.Calc(d, t, fy);
        }

        public double WeldCapacityToHSSMember(double Lw, double phi_vw)
        {
            // By name, phi_vw is the per-unit-length capacity from FilletWeldCapacityUnitLength,
            // multiplied out over the weld length Lw by the equation.
            return EqWeldCapacityToHSSMember.Calc(Lw, phi_vw);
        }
        public double FilletWeldCapacityUnitLength(double fuw, double tt, double kr, TrussWeldType weldType)
        {
            // Unlike the round interaction method, the weld factor here follows the caller's
            // TrussWeldType, converted through GetWeldTypeDrawFromTrussWeldType before PhiWeld is
            // applied.
            return EqFilletWeldCapacityUnitLength.Calc(PhiWeld(GetWeldTypeDrawFromTrussWeldType(weldType)),
                                                     fuw, tt, kr);
        }

        public double CHSBranchWeldLength(double d1, double Kw)
        {
            // By name, Kw is the result of CHStoCHSIntersectionWeldFactor, which combines L1 (from
            // the angle via CHSWeldLengthFactorL1) and L2 (from beta via CHSWeldLengthFactorL2).
            return EqCHSBranchWeldLength.Calc(d1, Kw);
        }

        public double CHStoCHSIntersectionWeldFactor(double L1, double L2)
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
            // Takes the same d1/d0 pair as CHSBetaRatio but goes to a separate equation class, so
            // changing one does not change the other.
            return EqCHSBranchChordDepthBetaRatio.Calc(d1, d0);
        }

        public double RHSBranchWeldLength(double F1, double lweff)
        {
            // lweff comes from RHSBranchEffectiveWeldLength(d1, theta1, be, t1) and is combined
            // here with F1.
            return EqRHSBranchWeldLength.Calc(F1, lweff);
        }



        public double RHSBranchEffectiveWeldLength(double d1, double theta1, double be, double t1)
        {
            return EqRHSBranchEffectiveWeldLength.Calc(d1, theta1, be, t1);
        }

        public double RHSChordShearCapDueAxialBranch(double fy0, double Av, double theta1)
        {
            // RHS chord shear is checked from several pieces. Av comes from
            // RHSChordEffectiveShearArea(d0, t0), and the plain capacity from
            // RHSChordShearCapacity. There are separate checks for shear due to branch axial load
            // and due to chord axial load, the latter also taking Vgap0 and Vpl0.
            return EqRHSChordShearCapDueAxialBranch.Calc(PhiFaceYielding, PhiMHSS(fy0), fy0, Av, theta1);
        }

        public double RHSChordShearCapDueAxialChord(double A0, double Av, double fy0,
                                             double Vgap0, double Vpl0)
        {
            return EqRHSChordShearCapDueAxialChord.Calc(PhiFaceYielding, A0, Av,
                                                             PhiMHSS(fy0), fy0, Vgap0, Vpl0);
        }

        public double RHSChordEffectiveShearArea(double d0, double t0)
        {
            return EqRHSChordEffectiveShearArea.Calc(d0, t0);
        }

        public double RHSChordShearCapacity(double fy0, double Av)
        {
            return EqRHSChordShearCapacity.Calc(PhiMHSS(fy0), fy0, Av);
        }

        public double ChordMomentFacePlastification(double Qu, double Qf, double fy0,
                                                    double t0, double thetai, double d1)
        {
            // Same factor injection as ChordFacePlastification, with d1 as an extra input.
            return EqChordMomentFacePlastification.Calc(PhiFaceYielding,
                                                        Qu, Qf, PhiMHSS(fy0), fy0, t0, thetai, d1);
        }

        public double CHSChordMomentQuFactorJoint(double beta, double gamma)
        {
            // Whatever the joint, this delegates to the X-joint moment Qu equation.
            return EqCHSChordMomentQuFactorXJoint.Calc(beta, gamma);
        }

        public double RHSChordMomentQuFactor(double theta1, double eta, double beta)
        {
            return EqRHSChordMomentQuFactor.Calc(theta1, eta, beta);
        }

        public double ChordMomentSidewallFailSameWidths(double phiMfsw)
        {
            // Mirrors the axial sidewall pair. The same-width case uses phiMfsw alone, and the
            // different-width case also needs phiMfy85 from MomentFaceYieldingCapForBeta85, beta
            // and beta85.
            return EqChordMomSidewallFailSameWidths.Calc(phiMfsw);
        }

        public double ChordMomentSidewallFailDiffWidths(double phiMfy85, double beta,
                                                        double beta85, double phiMfsw)
        {
            return EqChordMomSidewallFailDiffWidths.Calc(phiMfy85, beta, beta85, phiMfsw);
        }

        public double ChordMomentSidewallFailureCapacity(double fk, double t0, double d1, double Qf)
        {
            // Unlike the axial sidewall capacity, no angle is passed and d1 takes its place.
            return EqChordMomSidewallFailureCapacity.Calc(PhiFaceYielding, fk, t0, d1, Qf);
        }

        public double ChordMomSidewallStressFacCompTY(double fy0)
        {
            // Moment stress factors cover T/Y and X compression only, with the X form adding
            // alphaC.
            return EqChordMomSidewallStressFacCompTY.Calc(PhiMHSS(fy0), fy0);
        }

        public double ChordMomSidewallStressFacCompX(double alphaC, double fy0)
        {
            return EqChordMomSidewallStressFacCompX.Calc(alphaC, PhiMHSS(fy0), fy0);
        }


        public double MomentFaceYieldingCapForBeta85(double Qu85, double Qf85, double fy0,
                                                     double t0, double thetai, double d1)
        {
            return EqMomentFaceYieldingCapForBeta85.Calc(PhiFaceYielding,
                                                         Qu85, Qf85, PhiMHSS(fy0), fy0, t0, thetai, d1);
        }

        public double MomentQuFactorForBeta85(double eta, double beta85)
        {
            // The beta-0.85 moment Qu needs only eta and beta85, with no angle.
            return EqMomentQuFactorForBeta85.Calc(eta, beta85);
        }

        public double CHSMomentChordPunchingShearCap(double fy0, double d1, double t0,
                                                     double kb, double theta1)
        {
            // Mirrors CHSChordPunchingShearCapacity, using kb from CHSMomentChordPunckingShearKb
            // in place of ka.
            return EqCHSMomentChordPunchingShearCap.Calc(PhiFaceYielding, PhiMHSS(fy0), fy0, d1, t0, kb, theta1);
        }

        public double CHSMomentChordPunckingShearKb(double theta1)
        {
            return EqCHSMomentChordPunckingShearKb.Calc(theta1);
        }

        public double CHSChordMomentBranchLocalYielding(double fy, double Ze)
        {
            // The CHS version uses only PhiBending, fy and Ze. The RHS version below passes
            // PhiFaceYielding, PhiMHSS(fy1), fy1, S1, d1, t1, lbeff, PhiBending, fy and Ze to a
            // single equation.
            return EqCHSMomentBranchLocalYielding.Calc(PhiBending, fy, Ze);
        }

        public double RHSChordMomentBranchLocalYielding(double fy1, double S1,
                                                        double d1, double t1, double lbeff,
                                                        double fy, double Ze)
        {
            return EqRHSMomentBranchLocalYielding.Calc(PhiFaceYielding, PhiMHSS(fy1), fy1,
                                                        S1, d1, t1, lbeff, PhiBending, fy, Ze);
        }

        public double RHSMomentEffectiveYieldingLbeff(double be, double b1, double d1, double t1)
        {
            // Differs from the axial RHSEffectiveYieldingLengthLbeff by also taking b1.
            return EqRHSMomentEffectiveYieldingLbeff.Calc(be, b1, d1, t1);
        }

        public double ResultantShearForceOnWeldGroup(double vzmax)
        {
            return EqResultantShearForceOnWeldGroup.Calc(vzmax);
        }

        public double CHSMomentWeldShearUnitForce(double Mi, double rmax, double Iwx)
        {
            // The CHS moment weld chain runs in order. rmax comes from CHSMomentWeldRmax(di,
            // theta1) and rmin from CHSMomentWeldRmin(di). These feed K2, K3 and R, which together
            // give Iwx. Finally Iwx, the moment Mi and rmax give the unit shear force.
            return EqCHSMomentWeldShearUnitForce.Calc(Mi, rmax, Iwx);
        }

        public double CHSMomentWeldK2(double rmax, double rmin)
        {
            return EqCHSMomentWeldK2.Calc(rmax, rmin);
        }

        public double CHSMomentWeldK3(double rmax, double rmin)
        {
            // Passes rmin before rmax to the equation, the reverse of this method's parameter
            // order and of the K2 and R calls.
            return EqCHSMomentWeldK3.Calc(rmin, rmax);
        }

        public double CHSMomentWeldR(double rmax, double rmin)
        {
            return EqCHSMomentWeldR.Calc(rmax, rmin);
        }

        public double CHSMomentWeldIwx(double rmax, double rmin, double K2, double R, double K3)
        {
            return EqCHSMomentWeldIwx.Calc(rmax, rmin, K2, R, K3);
        }


        public double CHSMomentWeldRmax(double di, double theta1)
        {
            return EqCHSMomentWeldRmax.Calc(di, theta1);
        }

        public double CHSMomentWeldRmin(double di)
        {
            return EqCHSMomentWeldRmin.Calc(di);
        }

        public double RHSMomentWeldShearUnitForce(double Mi, double dv, double Iwx)
        {
            // The RHS chain is shorter. dv comes from RHSMomenteWeldProjecLengthDv(d1, theta1), bf
            // from RHSMomenteWeldProjecWidthBf(be), Iwx from bf and dv, then the unit force from
            // Mi, dv and Iwx.
            return EqRHSMomentWeldShearUnitForce.Calc(Mi, dv, Iwx);
        }

        public double RHSMomentWeldIwx(double bf, double dv)
        {
            return EqRHSMomentWeldIwx.Calc(bf, dv);
        }

        public double RHSMomenteWeldProjecLengthDv(double d1, double theta1)
        {
            return EqRHSMomenteWeldProjecLengthDv.Calc(d1, theta1);
        }

        public double RHSMomenteWeldProjecWidthBf(double be)
        {
            return EqRHSMomenteWeldProjecWidthBf.Calc(be);
        }

        public double CHSCombAxialMomentInteraction(double Nxm, double Nm,
                                             double Mxm, double Mm)
        {
            // CHS and RHS interactions take the same four inputs, Nxm with Nm and Mxm with Mm, but
            // use separate equations.
            return EqCHSCombAxialMomentInteraction.Calc(Nxm, Nm, Mxm, Mm);
        }

        public double RHSCombAxialMomentInteraction(double Nxm, double Nm,
                                             double Mxm, double Mm)
        {
            return EqRHSCombAxialMomentInteraction.Calc(Nxm, Nm, Mxm, Mm);
        }


        /// <summary>
        /// Calculates nominal yield stress for 
        /// unwelded branch and welded branch
        /// in Mpa
        /// </summary>
        /// <param name="fy0">Chord yield stress of HSS in Mpa</param>
        /// <returns>Nominal yield stress in Mpa</returns>
        public double BranchMaxFy(double fy0)
        {
            // The result depends only on fy0, whereas GeneralMaxFy below takes no input at all.
            return EqBranchMaxFy.Calc(fy0);
        }

        // Clasue 7.4.3 Nominal Yield Stress
        public double GeneralMaxFy()
        {
            return EqGeneralMaxFy.Calc();
        }


        //Clause 7.4.3.1. for unwelded branch
        public double YieldStress_UltimateStress(double fu)
        {
            return EqYieldStress_UltimateStress.Calc(fu);
        }

        //Clause 7.5.3 Eqn 7.4(34)
        public double CHSBranch_DepthRatio(double di, double d0)
        {
            // The depth-ratio check comes as a ratio method plus two no-input bounds,
            // CHSBranch_MinDepthRatio and CHSBranch_MaxDepthRatio. No method here performs the
            // comparison.
            return EqCHSBranch_DepthRatio.Calc(di, d0);
        }

        //Clause 7.5.3 Eqn 7.4(35)
        public double CHSBranch_MinDepthRatio()
        {
            return EqCHSBranch_MinDepthRatio.Calc();
        }

        //Clause 7.5.3 Eqn 7.4(36)
        public double CHSBranch_MaxDepthRatio()
        {
            return EqCHSBranch_MaxDepthRatio.Calc();
        }

        //Clause 7.5.3 Eqn 7.4(38)
        public double CHSBranch_MaxThickness(double t0)
        {
            // The branch thickness limit is a function of t0 alone.
            return EqCHSBranch_MaxThickness.Calc(t0);
        }


        //Clause 7.5.3 Eqn 7.4(39)
        public double MinimumBranchSlopeAngle()
        {
            return EqMinimumBranchSlopeAngle.Calc();
        }

        //Clause 7.4.3 Eqn 7.4(28)
        public double RHSChordGammaRatio(double b0, double t0)
        {
            return EqRHSChordGammaRatio.Calc(b0, t0);
        }

        //Clause 7.4.3 Eqn 7.4(29)
        public double CHSChordGammaRatio(double d0, double t0)
        {
            return EqCHSChordGammaRatio.Calc(d0, t0);
        }

        //Clause 7.4.3 Eqn 7.4(31)
        public double ChordDoubleGammaRatio(double gamma)
        {
            // Derives a value from gamma (from RHSChordGammaRatio or CHSChordGammaRatio). It can
            // be compared with the no-input YT or X maxima below.
            return EqChordDoubleGammaRatio.Calc(gamma);
        }

        //Clause 7.4.3.2. Eqn 7.4(32)
        public double ChordDoubleGammaRatioMaxYT()
        {
            return EqChordDoubleGammaRatioMaxYT.Calc();
        }

        //Clause 7.4.3.2. Eqn 7.4(33)
        public double ChordDoubleGammaRatioMaxX()
        {
            return EqChordDoubleGammaRatioMaxX.Calc();
        }

        //Clause 7.7.3 Eqn 7.4(37)
        public double ChordRectBranchWidthRatio(double bi, double b0)
        {
            // Rectangular and circular branch width ratios use separate equations even though both
            // are measured against b0. A no-input maximum exists only for the circular case.
            return EqChordRectBranchWidthRatio.Calc(bi, b0);
        }


        //Clause 7.7.3 Eqn 7.4(40)
        public double ChordRectBranchMinWidthRatio(double b0, double t0)
        {
            return EqChordRectBranchMinWidthRatio.Calc(b0, t0);
        }

        //Clause 7.6.3 Eqn 7.4(37)
        public double ChordCircBranchWidthRatio(double di, double b0)
        {
            return EqChordCircBranchWidthRatio.Calc(di, b0);
        }

        //Clause 7.6.3 Eqn 7.4(40)
        public double ChordCircBranchMinWidthRatio(double b0, double t0)
        {
            return EqChordCircBranchMinWidthRatio.Calc(b0, t0);
        }

        //Clause 7.6.3 Eqn 7.4(41)
        public double ChordCircBranchMaxWidthRatio()
        {
            return EqChordCircBranchMaxWidthRatio.Calc();
        }

        //Clause 7.6.3 Chord diameter Clause  ||Table 7.1(3)
        public double RHSFlangeClass1Limit(double epsilon)
        {
            // Limits come as class 1, 2 and 3 values from epsilon, separately for RHS flanges and
            // CHS. No method here assigns a class.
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

        //Clause 7.3.3.2. Eqn  7.4(27)
        public double MemberWebDepthToThickness(double d0, double t0)
        {
            return EqMemberWebDepthToThickness.Calc(d0, t0);
        }

        public double RHSClearDepthToThickness(double d, double ro, double t)
        {
            // Both clear ratios take ro along with the dimension and t.
            return EqRHSClearDepthToThickness.Calc(d, ro, t);
        }

        public double RHSClearWidthToThickness(double b, double ro, double t)
        {
            return EqRHSClearWidthToThickness.Calc(b, ro, t);
        }

        public double CHSDepthToThicknessTension(double d1, double t1)
        {
            // Each ratio method here is paired with a no-input maximum method, and the comparison
            // is left to the caller.
            return EqCHSDepthToThicknessTension.Calc(d1, t1);
        }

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

        public double RHSChordDepthToWidth(double d0, double b0)
        {
            // Takes d0 and b0 for the chord's depth-to-width value.
            return EqRHSChordDepthToWidth.Calc(d0, b0);
        }

        }
}
