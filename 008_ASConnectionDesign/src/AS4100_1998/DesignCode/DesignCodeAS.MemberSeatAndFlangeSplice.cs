/*
 * Design capacities for connection parts: compression plates and angles, end plates, cleat angles,
 * seat angles and tees, flange splices, column tying and hollow-section members. Most methods
 * forward their arguments to a static Eq* equation class, sometimes adding a capacity factor that
 * the class holds elsewhere, such as PhiMemberBending, PhiTension or PhiMHSS(fy). The compression
 * methods share one chain: section capacity, then modified slenderness, then factors alphaa and
 * alphaB, then lambda, alpha, epsilon and alphaC, which scales the section capacity. None of these
 * methods write to fields, so they can be called in any order once their inputs are known.
 */
using ASConnectionDesign.AS4100_1998.Equations;
using System;
using System.Linq;
using Bentley.GeometryNET;

namespace ASConnectionDesign.AS4100_1998.DesignCode
{
    public partial class DesignCodeAS
    {
        /// <summary>
        /// Section capacity for a single member: passes 1 as the count argument of the
        /// four-argument overload, as the other single-member overloads here do.
        /// </summary>
        public double DesignCompressiveStrength(double kf, double An, double fy)
        {
            return DesignCompressiveStrength(kf, An, fy, 1);
        }
        /// <summary>
        /// Derives kf from the plate's own slenderness when considerKf is true, then hands it to
        /// the kf overload. The width is reduced to an effective width once lambdaw passes the
        /// limit lambdaey, and kf compares that effective area with the gross area b * t of one
        /// plate, so it is the same for any connectorNumber. When considerKf is false, kf is 1.0
        /// and the whole plate counts as effective.
        /// </summary>
        public double DesignPlateCompressiveStrength(double b, double t, double fy, double Length, double ke, bool considerKf,
           int connectorNumber, bool eccentricPlate)
        {
            var lambdaw = EqMemberCompressivePlateSlenderness.Calc(b, t, fy);
            var lambdaey = EqMemberCompressivePlateYieldSlendernessLimit.Calc();
            var lambdaew = EqMemberCompressiveEffectiveWidth.Calc(b, lambdaey, lambdaw);
            var Ae = EqMemberCompressiveEffectiveArea.Calc(lambdaew, t);
            var kf = considerKf ? EqMemberCompressiveFormFactorKf.Calc(Ae, b * t) : 1.0;
            return DesignPlateCompressiveStrength(b, t, fy, Length, ke, kf, connectorNumber, eccentricPlate);
        }
        /// <summary>
        /// Single-plate form of the method above (connectorNumber 1).
        /// </summary>
        public double DesignPlateCompressiveStrength(double b, double t, double fy, double Length, double ke, bool considerKf,
          bool eccentricPlate)
        {
            return DesignPlateCompressiveStrength(b, t, fy, Length, ke, considerKf, 1, eccentricPlate);
        }
        /// <summary>
        /// Slenderness reduction factor alphaC from a given modified slenderness, returned through
        /// the out parameter. alphaB is fixed at -0.5 instead of being chosen by
        /// EqCompressiveMemberFactorAlphaB.Condition, and fy and kf take no part in the result.
        /// </summary>
        public void CalculateCompressiveMemberSlendernessReductionFactor(double lambdan, double fy, double kf,
            out double alphaC)
        {
            var alphaa = EqCompressiveMemberFactorAlphaA.Calc(lambdan);
            var alphaBConditionFalse = -0.5;
            var lambdaf = EqMemberCompressiveSlendernessLambda.Calc(lambdan, alphaa, alphaBConditionFalse);
            var alphaf = EqMemberCompressiveImperfectionFactor.Calc(lambdaf);
            var epsilonf = EqMemberCompressiveEpsilonFactor.Calc(lambdaf, alphaf);
            alphaC = EqMemberCompressiveReductionFactorAlphaC.Calc(epsilonf, lambdaf);
        }
        /// <summary>
        /// Form factor of an RHS from its two flat faces. Each flat excludes the corner radius ro
        /// at both ends. Example: d = 200, b = 100, ro = 10, t = 6 gives flats 180 and 80 and Ag =
        /// 2 * 260 * 6 = 3120. The corners are left out of both Ag and Ae.
        /// </summary>
        public double CompressiveFormFactorForRHS(double b, double d, double t, double ro, double fy)
        {
            var bf = d - 2 * ro;
            var bb = b - 2 * ro;
            var lambdawf = EqMemberCompressivePlateSlenderness.Calc(bf, t, fy);
            var lambdawb = EqMemberCompressivePlateSlenderness.Calc(bb, t, fy);
            var slenderLimitLambdaey = RHSSlendernessLimitLambdaey();
            var lambdaewf = EqMemberCompressiveEffectiveWidth.Calc(bf, slenderLimitLambdaey, lambdawf);
            var lambdaewb = EqMemberCompressiveEffectiveWidth.Calc(bb, slenderLimitLambdaey, lambdawb);
            var Ag = 2 * (bf + bb) * t;
            var Ae = 2 * (lambdaewf + lambdaewb) * t;
            return EqMemberCompressiveFormFactorKf.Calc(Ae, Ag);
        }
        /// <summary>
        /// CHS form factor. Ae is the ring area between the effective outer diameter de and de -
        /// 2t. Ag comes from the caller and is not recomputed from d and t.
        /// </summary>
        public double CompressiveFormFactorForCHS(double d, double t, double Ag, double fy)
        {
            var lambdae = CHSElementSlenderness(d, t, fy);
            var lambdaey = CHSSlendernessLimitLambdaey();
            var de = CHSCompressiveEffectiveDiameter(d, lambdaey, lambdae);
            var Ae = System.Math.PI / 4 * (System.Math.Pow(de, 2) - System.Math.Pow(de - 2 * t, 2));
            return EqMemberCompressiveFormFactorKf.Calc(Ae, Ag);
        }
        /// <summary>
        /// Compressive strength of connectorNumber identical plates acting together. The plate
        /// count is folded into An here, not passed to the final equation as the angle method does.
        /// </summary>
        public double DesignPlateCompressiveStrength(double b, double t, double fy, double Length, double ke, double kf,
          int connectorNumber, bool eccentricPlate)
        {
            // Combined area of all plates. Example: 2 plates of 100 x 12 give An = 2400.
            var An = connectorNumber * b * t;
            var phiUnsNs = DesignCompressiveStrength(kf, An, fy);
            // Radius of gyration about the thin axis. For one plate, i = t / sqrt(12). Example: b
            // = 100, t = 12 gives I = 14400 and An = 1200, so i is about 3.46. For counts above 1,
            // I and An both grow with connectorNumber, so i stays that of one plate.
            var i = System.Math.Sqrt(connectorNumber * b * System.Math.Pow(t, 3) / 12 / An);
            // Effective length from ke and the member length. It is used with the single-plate
            // radius i, which is why adding plates raises capacity only through An.
            var le = EqMemberEffectiveLength.Calc(ke, Length);
            var lambdanf = EqMemberCompressiveModifiedSlenderness.Calc(le, i, kf, fy);
            var alphaa = EqCompressiveMemberFactorAlphaA.Calc(lambdanf);
            double alphaB;
            // Only eccentric plates get an alphaB chosen by the kf condition. Concentric plates
            // use alphaB = 0, which changes lambda and therefore alphaC.
            if (eccentricPlate)
            {
                alphaB = EqCompressiveMemberFactorAlphaB.Condition(kf) ? EqCompressiveMemberFactorAlphaB.CalcTrue() : EqCompressiveMemberFactorAlphaB.CalcFalse();
            }
            else
                alphaB = 0;
            // From here on, the chain matches the angle and seat-web methods: lambda, then
            // imperfection factor alpha, then epsilon, then the reduction factor alphaC, which is
            // applied to phiUnsNs.
            var lambda = EqMemberCompressiveSlendernessLambda.Calc(lambdanf, alphaa, alphaB);
            var alpha = EqMemberCompressiveImperfectionFactor.Calc(lambda);
            var epsilonf = EqMemberCompressiveEpsilonFactor.Calc(lambda, alpha);
            var alphaC = EqMemberCompressiveReductionFactorAlphaC.Calc(epsilonf, lambda);
            return EqDesignMemberCompressiveStrength.Calc(alphaC, phiUnsNs);
        }
        /// <summary>
        /// Single-plate form of the kf overload.
        /// </summary>
        public double DesignPlateCompressiveStrength(double b, double t, double fy, double Length, double ke, double kf,
            bool eccentricPlate)
        {
            return DesignPlateCompressiveStrength(b, t, fy, Length, ke, kf, 1, eccentricPlate);
        }
        /// <summary>
        /// Angle compression. rmin is the caller's least radius of gyration, so no section
        /// properties are derived here. alphaB always goes through the kf condition, with no
        /// concentric case. memberNumber goes straight to the final equation instead of into the
        /// area.
        /// </summary>
        public double DesignAngleCompressiveStrength(double Ag,
            double rmin, double fy, double length, double ke, double kf,
            int memberNumber)
        {
            var phiUnsNs = DesignCompressiveStrength(kf, Ag, fy);
            var le = EqMemberEffectiveLength.Calc(ke, length);
            var lambdanf =
                EqMemberCompressiveModifiedSlenderness.Calc(le, rmin, kf, fy);
            var alphaa = EqCompressiveMemberFactorAlphaA.Calc(lambdanf);
            var alphaB = EqCompressiveMemberFactorAlphaB.Condition(kf) ? EqCompressiveMemberFactorAlphaB.CalcTrue() : EqCompressiveMemberFactorAlphaB.CalcFalse();
            var lambda = EqMemberCompressiveSlendernessLambda.Calc(lambdanf, alphaa, alphaB);
            var alpha = EqMemberCompressiveImperfectionFactor.Calc(lambda);
            var epsilonf = EqMemberCompressiveEpsilonFactor.Calc(lambda, alpha);
            var alphaC = EqMemberCompressiveReductionFactorAlphaC.Calc(epsilonf, lambda);
            return EqDesignMemberCompressiveStrength.Calc(memberNumber, alphaC, phiUnsNs);
        }
        /// <summary>
        /// The end-plate methods below pass their arguments to the equation's Calc in the same
        /// order they receive them. Many parameters are doubles, so swapping two in a call compiles
        /// and yields a wrong value silently.
        /// </summary>
        public double EndPlateSupportingColumnPlateCapacity(double fyc, double db1, double tc)
        {
            return EqEndPlateSupportingColumnPlateCapacity.Calc(fyc, db1, tc);
        }
        public double EndPlateSupportingColumnLocalBearingCapacity(int np, double df, double tc, double fuc, double ae2)
        {
            return EqEndPlateSupportingColumnLocalBearingCapacity.Calc(np, df, tc, fuc, ae2);
        }
        public double EndPlateSupportLocalBearingAe2(double sp, double dh)
        {
            return EqEndPlateSupportLocalBearingAe2.Calc(sp, dh);
        }
        /// <summary>
        /// Single-side shear-transfer depth. It takes the bolt-row count np, while the double-side
        /// form below takes np2.
        /// </summary>
        public double EndPlateSingleSideSupportingBeamShearTransferDepth(double et, int np, double sp, double eb)
        {
            return EqEndPlateSingleSideSupportingBeamShearTransferDepth.Calc(et, np, sp, eb);
        }
        public double EndPlateDoubleSideSupportingBeamShearTransferDepth(double et, int np2, double sp, double eb)
        {
            return EqEndPlateDoubleSideSupportingBeamShearTransferDepth.Calc(et, np2, sp, eb);
        }
        public double EndPlateSingleSideSupportingEtDistance(double et1, double df)
        {
            return EqEndPlateSingleSideSupportingEtDistance.Calc(et1, df);
        }
        public double EndPlateSingleSideSupportingBeamWebEbDistance(double eb1, double sg, double df)
        {
            return EqEndPlateSingleSideSupportingBeamWebEbDistance.Calc(eb1, sg, df);
        }
        public double EndPlateDoubleSideSupportingBeamWebEbDistance(double eb2, double sg, double sp, double df)
        {
            return EqEndPlateDoubleSideSupportingBeamWebEbDistance.Calc(eb2, sg, sp, df);
        }
        public double EndPlateSingleSideSupportingColumnWebEbDistance(double sg, double df)
        {
            return EqEndPlateSingleSideSupportingColumnWebEbDistance.Calc(sg, df);
        }
        public double EndPlateDoubleSideSupportingColumnWebEbDistance(double sg, double sp, double df)
        {
            return EqEndPlateDoubleSideSupportingColumnWebEbDistance.Calc(sg, sp, df);
        }
        /// <summary>
        /// Total shear from both sides, each side given as a force with its own bolt count.
        /// </summary>
        public double EndPlateSupportingTotalShearBothSides(double v1, int np1, double v2, int np2)
        {
            return EqEndPlateSupportingTotalShearBothSides.Calc(v1, np1, v2, np2);
        }
        /// <summary>
        /// Picks one of two interaction formulas by comparing the web moment Mw with phiMwd. When
        /// the condition fails, the result depends on phiVvd alone, and Mw is ignored.
        /// </summary>
        public double ShearAndBendingInteractionCapacity(double Mw, double phiVvd, double phiMwd)
        {
            if (EqShearAndBendingInteractionCapacity.Condition(Mw, phiMwd))
            {
                return EqShearAndBendingInteractionCapacity.CalcTrue(phiVvd, Mw, phiMwd);
            }
            return EqShearAndBendingInteractionCapacity.CalcFalse(phiVvd);
        }
        public double ShearCapacity(double Vc)
        {
            return EqShearCapacity.Calc(Vc);
        }
        public double PortionOfAxialToWebSimplifiedMethod(double dp, double tw, double A)
        {
            return EqPortionOfAxialToWebSimplifiedMethod.Calc(dp, tw, A);
        }
        /// <summary>
        /// Two-step use: the web's share Nv is computed from the plate depth, web thickness and
        /// gross area A, then applied to the axial force N.
        /// </summary>
        public double AxialForceOnWebSimplifiedMethod(double dp, double tw, double A, double N)
        {
            var Nv = PortionOfAxialToWebSimplifiedMethod(dp, tw, A);
            return EqAxialForceOnWebSimplifiedMethod.Calc(Nv, N);
        }
        public double MomentOnWebSimplifiedMethod(double V, double ed)
        {
            return EqMomentOnWebSimplifiedMethod.Calc(V, ed);
        }
        /// <summary>
        /// connectorNumber goes to the equation with PhiMemberBending, so the result covers all
        /// connectors rather than one.
        /// </summary>
        public double BendingMomentCapacity(double fyi, double Zei, int connectorNumber)
        {
            return EqBendingMomentCapacity.Calc(connectorNumber, PhiMemberBending, fyi, Zei);
        }
        public double FlexualRuptureCapacity(double fu, double Znet, int connectorNumber)
        {
            return EqFlexuralRuptureCapacity.Calc(connectorNumber, PhiMemberBending, fu, Znet);
        }
        /// <summary>
        /// Flexural rupture for a single connector.
        /// </summary>
        public double FlexualRuptureCapacity(double fu, double Znet)
        {
            return FlexualRuptureCapacity(fu, Znet, 1);
        }
        public double BendingMomentAndAxialCapacity(double phiMwd, double N, double phiNwd)
        {
            return EqBendingMomentAndAxialCapacity.Calc(phiMwd, N, phiNwd);
        }
        public double BeamWebAxialCapacity(double f_yw, double t_wb, double L_wt)
        {
            return EqBeamWebAxialCapacity.Calc(f_yw, t_wb, L_wt);
        }

        /// <summary>
        /// The HSS factor comes from the chord yield fy, while fyi belongs to the other member. The
        /// equation receives (t, fu, phiM, fyi), which is not this method's parameter order.
        /// </summary>
        public double HSSMaximumThicknessPunchingshear(double fyi, double fy, double fu, double t)
        {
            var phiM = PhiMHSS(fy);
            return EqHSSPunchingShearMaxThickness.Calc(t, fu, phiM, fyi);
        }
        public double HSSLocalShearRupture(double fu, double Anv)
        {
            return EqHSSLocalShearRupture.Calc(PhiRupture, fu, Anv);
        }
        public double ShearReducedByBendingCapacity(double Vc, double Mx, double phiMsi)
        {
            return EqShearReducedByBendingCapacity.Calc(Vc, Mx, phiMsi);
        }
        /// <summary>
        /// The web area is the clear depth between the flanges times the web thickness. Example: d
        /// = 300, t_f = 10, t_w = 6 gives (300 - 20) * 6 = 1680.
        /// </summary>
        public double WebTensionsYieldCapacity(double d, double t_f, double t_w, double f_yw)
        {
            var A_w = (d - 2 * t_f) * t_w;
            return EqTensionYieldingGrossSection.Calc(1.0, PhiTension, A_w, f_yw);
        }
        public double CleatAngleSupportShearTransferDepth(double et, int np, double sp, double eb)
        {
            return EqCASupportShearTransferDepth.Calc(et, np, sp, eb);
        }
        /// <summary>
        /// Cleat-angle support checks, each forwarding in the order received. The bearing check
        /// needs ae2 from CleatAngleSupportLocalBearingAe2 first.
        /// </summary>
        public double CleatAngleSupportLocalShearCapacity(int connectorNumber, double fyc, double db1, double tc)
        {
            return EqCASupportLocalShearCapacity.Calc(connectorNumber, fyc, db1, tc);
        }
        public double CleatAngleSupportLocalBearingCapacity(int connectorNumber, int np, double df, double tc, double fuc, double ae2)
        {
            return EqCASupportLocalBearingCapacity.Calc(connectorNumber, np, df, tc, fuc, ae2);
        }
        public double CleatAngleSupportLocalBearingAe2(double sp, double dh)
        {
            return EqCASupportLocalBearingAe2.Calc(sp, dh);
        }
        /// <summary>
        /// Web crippling uses bbf, so WebCripplingBbf has to be evaluated first from the seat
        /// bearing length bs and flange thickness tfb.
        /// </summary>
        public double WebCripplingCapacity(double fyw, double twb, double bbf)
        {
            return EqSCBeamWebCrippling.Calc(0.9, fyw, twb, bbf);
        }
        public double WebCripplingBbf(double bs, double tfb)
        {
            return EqSCBeamWebCripplingBbf.Calc(bs, tfb);
        }
        /// <summary>
        /// Seat angle bending takes ev, which comes from SeatAngleBendingCapacityEv.
        /// </summary>
        public double SeatAngleBendingCapacity(double fya, double La, double ta, double ev)
        {
            return EqSCAngleBendingCapacity.Calc(0.9, fya, La, ta, ev);
        }
        public double SeatAngleBendingCapacityEv(double c, double bs, double ta, double ra)
        {
            return EqSCAngleBendingCapacityEv.Calc(c, bs, ta, ra);
        }
        /// <summary>
        /// The seat capacity combines k5 and k6. These need k1 to k4 from the methods below, and k1
        /// is shared by both.
        /// </summary>
        public double SeatAngleCapacity(double k5, double k6)
        {
            return EqSCAngleCapacity.Calc(k5, k6);
        }
        /// <summary>
        /// The parameters are in the order k1, k4, k3, not ascending, and they are forwarded in
        /// that order.
        /// </summary>
        public double SeatAngleCapacityk5(double k1, double k4, double k3)
        {
            return EqSCAngleCapacityK5.Calc(k1, k4, k3);
        }
        public double SeatAngleCapacityk6(double k1, double k2)
        {
            return EqSCAngleCapacityK6.Calc(k1, k2);
        }
        public double SeatAngleCapacityk1(double fyw, double twb)
        {
            return EqSCAngleCapacityK1.Calc(fyw, twb);
        }
        public double SeatAngleCapacityk2(double fya, double La, double ta)
        {
            return EqSCAngleCapacityK2.Calc(fya, La, ta);
        }
        public double SeatAngleCapacityk3(double ta, double ra, double c)
        {
            return EqSCAngleCapacityK3.Calc(ta, ra, c);
        }
        public double SeatAngleCapacityk4(double tfb)
        {
            return EqSCAngleCapacityK4.Calc(tfb);
        }
        /// <summary>
        /// The caller passes c before Lh, but the equation receives Lh before c. Matching this
        /// method's order is enough.
        /// </summary>
        public double SeatAngleUnstiffenedBearingLengthBs(double Vc, double k1, double k4, double c, double Lh, double ta, double ra)
        {
            return EqSCUnstiffenedBearingLengthBs.Calc(Vc, k1, k4, Lh, c, ta, ra);
        }
        /// <summary>
        /// Stiffened bearing length. The same swap applies: this method takes (c, Lh) and forwards
        /// (Lh, c).
        /// </summary>
        public double SeatAngleStiffenedBearingLengthBs(double c, double Lh)
        {
            return EqSCStiffenedBearingLengthBs.Calc(Lh, c);
        }
        /// <summary>
        /// Web buckling capacity. It needs bbw from SeatAngleWebBucklingBbw and alphac from
        /// SeatAngleWebBuclkingAlphac, which in turn takes lambdan from
        /// SeatAngleWebBucklingLambdan.
        /// </summary>
        public double SeatAngleWebBucklingCapacity(double bbw, double twb, double fyw, double alphac)
        {
            return EqSCBeamWebBucklingCapacity.Calc(0.9, bbw, twb, fyw, alphac);
        }
        public double SeatAngleWebBucklingBbw(double bbf, double d2)
        {
            return EqSCBeamWebBucklingCapacityBbw.Calc(bbf, d2);
        }
        public double SeatAngleWebBucklingLambdan(double d1, double twb, double fyw)
        {
            return EqWebBucklingLambdan.Calc(d1, twb, fyw);
        }
        /// <summary>
        /// The same reduction chain as the plate method, but alphaB always comes from CalcFalse,
        /// with no kf condition.
        /// </summary>
        public double SeatAngleWebBuclkingAlphac(double lambdan)
        {
            var alphaa = EqCompressiveMemberFactorAlphaA.Calc(lambdan);
            var alphaB = EqCompressiveMemberFactorAlphaB.CalcFalse();
            var lambda = EqMemberCompressiveSlendernessLambda.Calc(lambdan, alphaa, alphaB);
            var alpha = EqMemberCompressiveImperfectionFactor.Calc(lambda);
            var epsilonf = EqMemberCompressiveEpsilonFactor.Calc(lambda, alpha);
            return EqMemberCompressiveReductionFactorAlphaC.Calc(epsilonf, lambda);
        }
        public double SeatAngleWeldCapacity(double lv, double phivw, double ew)
        {
            return EqSCWeldCapacity.Calc(lv, phivw, ew);
        }
        /// <summary>
        /// Stiffener section capacity uses the full area length * thickness. No slenderness
        /// reduction is applied.
        /// </summary>
        public double SeatAngleStiffenerCapacity(double kf, double stiffenerThickness, double stiffenerLength, double fys)
        {
            var An = stiffenerLength * stiffenerThickness;
            return DesignCompressiveStrength(kf, An, fys);
        }
        /// <summary>
        /// One-sided tee web local shear. Strength factor f comes from yield and ultimate stress, e
        /// comes from Lh, and the geometric factors ka, kc, kd, ke and kg come from d1, Lh and Lv.
        /// These combine into k, which enters the final equation with Lv and twc.
        /// </summary>
        public double SeatTeeOneSideSupportWebLocalShear(double fyw, double fuw, double Lh, double Lv, double d1, double twc)
        {
            var f = EqSCOneSideTeeWebLocalShearF.Calc(fyw, fuw);
            var e = EqSCOneSideTeeWebLocalShearE.Calc(Lh);
            var ka = EqSCOneSideTeeWebLocalShearKa.Calc(d1, Lh);
            var kc = EqSCOneSideTeeWebLocalShearKc.Calc(d1, Lv);
            var kd = EqSCOneSideTeeWebLocalShearKd.Calc(d1, Lh);
            var ke = EqSCOneSideTeeWebLocalShearKe.Calc(d1, Lh, Lv);
            var kg = EqSCOneSideTeeWebLocalShearKg.Calc(Lv, d1);
            var k = EqSCOneSideTeeWebLocalShearK.Calc(ka, kc, kd, ke, kg);
            return EqSCOneSideTeeWebLocalShear.Calc(k, Lv, e, twc, f);
        }
        public double SeatTeeHSSLocalShear(double fyc, double Ls, double tc)
        {
            // The shear area is the contact length times the wall thickness, Ls * tc.
            return EqSCTeeHSSLocalShear.Calc(Ls * tc, fyc);
        }
        public double DesignCapacitySplicedMember(double ze, double fy)
        {
            return EqSpliceMemberCapacityMsx.Calc(0.9, fy, ze);
        }
        /// <summary>
        /// Effective modulus for a holed section. The usual order is: compute the holed Ix and Sx,
        /// get Zx from Ix, then combine Zx and Sx here.
        /// </summary>
        public double FlangeSplice_Ze(double sx, double zx)
        {
            return EqSpliceMemberCapacityZe.Calc(zx, sx);
        }
        public double FlangeSplice_Zx(double IxHoled, double memberDepth)
        {
            return EqSpliceMemberCapacityZxholed.Calc(IxHoled, memberDepth);
        }
        /// <summary>
        /// colNumber is a double even though it counts hole columns. It reaches the equation
        /// unchanged, so fractional values are not rejected.
        /// </summary>
        public double FlangeSplice_Sx(double Sx, double colNumber, double dh, double tf, double memberDepth)
        {
            return EqSpliceMemberCapacitySxholed.Calc(Sx, colNumber, dh, tf, memberDepth);
        }
        public double FlangeSplice_IxxHoled(double Ix, double colNumber, double dh, double tf, double memberDepth)
        {
            return EqSpliceMemberCapacityIxholed.Calc(Ix, colNumber, dh, tf, memberDepth);
        }
        public double FlangeSplice_AreaHoledSection(double area, double colNumber, double dh, double tf)
        {
            return EqSpliceMemberCapacityAHoled.Calc(area, colNumber, dh, tf);
        }
        /// <summary>
        /// Sets up the plastic-axis position ybp used by FlangeSplice_Sx_OneFlange.
        /// </summary>
        public double FlangeSplice_ybp(double d1, double tw, double nh, double dh, double tf)
        {
            return EqSpliceMemberCapacityYbp.Calc(d1, tw, nh, dh, tf);
        }
        /// <summary>
        /// Ix for holes in one flange. It subtracts the holes' own second moment (nh * dh * tf^3 /
        /// 12), then their transfer term about mid-depth with lever (d - tf) / 2, then An *
        /// deltaY^2 to shift to the moved neutral axis. Example: nh = 2, dh = 22, tf = 10, d = 300
        /// gives 3667 and 440 * 145^2 = 9,251,000.
        /// </summary>
        public double FlangeSplice_SingleFlangeIx(double Ix, double nh, double dh, double tf, double An, double deltaY, double d)
        {
            return Ix - nh * dh * tf * tf * tf / 12 - nh * dh * tf * Math.Pow((d - tf) / 2, 2) -
                   An * deltaY * deltaY;
        }
        public double FlangeSplice_SingleFlangeZx(double ix, double yh)
        {
            return EqSpliceMemberCapacitySingleZx.Calc(ix, yh);
        }
        /// <summary>
        /// deltaY and yth both derive from ybh, so FlangeSplice_ybh must be evaluated before them.
        /// </summary>
        public double FlangeSplice_deltay(double ybh, double d)
        {
            return EqSpliceMemberCapacitySingleDeltaY.Calc(ybh, d);
        }
        public double FlangeSplice_yth(double d, double ybh)
        {
            return EqSpliceMemberCapacityYth.Calc(d, ybh);
        }
        public double FlangeSplice_ybh(double A, double d, double nh, double dh, double tf)
        {
            return EqSpliceMemberCapacityYbh.Calc(A, d, nh, dh, tf);
        }
        public double FlangeSplice_Sx_OneFlange(double bf, double tf, double d1, double ybp, double tw, double nh, double dh)
        {
            return EqSpliceMemberCapacitySingleSx.Calc(bf, tf, d1, ybp, tw, nh, dh);
        }
        /// <summary>
        /// Scales the gross modulus by the ratio of net to gross area. Example: 4560 / 5000 *
        /// 500,000 = 456,000. A zero area gives infinity or NaN, not an exception.
        /// </summary>
        public double FlangeSplice_Zx_OneFlange(double area, double netArea, double zx)
        {
            return netArea / area * zx;
        }
        public double NominalSectionCapacityKf(double Ae, double Ag)
        {
            return EqSpliceMemberCapacityNominalKf.Calc(Ae, Ag);
        }
        public double FlangeSplice_NominalSectionCapacity(double fy, double A, double kf)
        {
            return EqSpliceMemberCapacityPhiNs.Calc(kf, A, fy);
        }
        /// <summary>
        /// Reduced moment capacity from the section moment capacity msx, the axial force and the
        /// axial capacity ns.
        /// </summary>
        public double FlangeHoledMemberCapacity_Mrs(double msx, double axial, double ns)
        {
            return EqSpliceMemberCapacityphiMrs.Calc(msx, axial, ns);
        }
        /// <summary>
        /// The caller passes eta1 before beta1, but the equation receives beta1 before eta1.
        /// </summary>
        public double SupportingColumnTyingResistance(double Mplrdu, double eta1, double beta1, double gamma1)
        {
            return EqDesignEPColumnTyingResistance.Calc(Mplrdu, beta1, eta1, gamma1);
        }
        /// <summary>
        /// The plastic moment uses the ultimate stress fu with a fixed factor of 1.1.
        /// </summary>
        public double SupportingColumnTyingMpl(double tw, double fu)
        {
            var kt = 1.1;
            return EqDesignEPColumnTyingMpl.Calc(fu, tw, kt);
        }
        /// <summary>
        /// The caller passes d2 before d0, but the equation receives d0 before d2.
        /// </summary>
        public double SupportingColumnWebTyingEta1(int n1, double p1, double d2, double d0)
        {
            return EqDesignEPColumnWebTyingEta1.Calc(n1, p1, d0, d2);
        }
        public double SupportingColumnWebTyingBeta1(double p3, double d2)
        {
            return EqDesignEPColumnWebTyingBeta1.Calc(p3, d2);
        }
        public double SupportingColumnWebTyingGamma1(double d0, double d2)
        {
            return EqDesignEPColumnWebTyingGamma1.Calc(d0, d2);
        }
        /// <summary>
        /// Tying resistance of a column web with a welded plate. Mplrdu, beta1 and eta1 come from
        /// the plate and column geometry, and gamma1 is fixed at 1.1.
        /// </summary>
        public double ColumnWebTyingResistanceWeldedPlate(double fu2, double t2, double hp, double tp, double s, double dc)
        {
            var Mplrdu = EqDesignFinPColumnTyingMpl.Calc(fu2, t2);
            var beta1 = EqDesignFinPColumnWebTyingBeta1.Calc(tp, s, dc);
            var eta1 = EqDesignFinPColumnWebTyingEta1.Calc(hp, dc);
            var gamma1 = 1.1;
            return EqGussetColumnWebTyingResistance.Calc(Mplrdu, gamma1, beta1, eta1);
        }
        /// <summary>
        /// Tying resistance of a column wall. b0 is derived first from b and t2, and both beta and
        /// eta depend on it, so b0 must come before them.
        /// </summary>
        public double ColumnWallTyingResistanceWebSidePlate(double fu2, double t2, double hp, double tp, double s, double b)
        {
            var b0 = EqDesignFinPColumnWallTyingB0.Calc(b, t2);
            var beta = EqDesignFinPColumnWallTyingBeta.Calc(tp, s, b0);
            var eta = EqDesignFinPColumnWallTyingEta.Calc(hp, b0);
            var kg = 1.1;
            var Mpl = EqDesignFinPColumnTyingMpl.Calc(fu2, t2);
            return EqDesignFinPColumnWallTyingResistance.Calc(Mpl, kg, beta, eta);
        }
        /// <summary>
        /// Absolute values make the ratio independent of the signs of the force and moment.
        /// </summary>
        public double MemberCombinedMomentAxialRatio(double N, double PhiNs, double M, double phiMs)
        {
            return EqCombinedMomentAndAxial.Calc(Math.Abs(N), Math.Abs(PhiNs), Math.Abs(M), Math.Abs(phiMs));
        }
        public double StifCombinedMomentAxialMaxRatioCHS()
        {
            return EqStressReductionFactorStiffened.Calc();
        }
        public double UnsCombinedMomentAxialMaxRatioCHS(double d, double t, double fy)
        {
            // Unstiffened CHS factor. The HSS factor is derived from fy, the same way as in the
            // member capacities below.
            return EqStressReductionFactorCHSUns.Calc(d, t, PhiMHSS(fy), fy);
        }
        /// <summary>
        /// Only the angle in radians is passed on.
        /// </summary>
        public double UnsCombinedMomentAxialMaxRatioRHS(Angle theta, double alpha90)
        {
            return EqStressReductionFactorRHSUns.Calc(theta.Radians, alpha90);
        }
        public double MemberMomentCapacity(double fy, double Ze)
        {
            return EqMemberMomentCapacity.Calc(PhiBending, PhiMHSS(fy), fy, Ze);
        }
        public double MemberCompressionCapacity(double kf, double An, double fy)
        {
            return EqMemberCompressionCapacity.Calc(PhiMemberCompression, kf, An, PhiMHSS(fy), fy);
        }
        public double MemberTensionCapacity(double Ag, double An, double kt, double fy, double fu)
        {
            return EqMemberTensionCapacity.Calc(PhiTension, Ag, PhiMHSS(fy), fy, kt, An, fu);
        }
        /// <summary>
        /// Effective RHS area. Each flat is taken as the outside width minus 2t, not minus the
        /// corner radius as in CompressiveFormFactorForRHS. Both faces use the limit 45. The
        /// non-effective width of each face, times t, is subtracted twice per direction. Example: b
        /// = 100, t = 5, fy = 350 MPa gives ba = 90 and lambdae of about 21.3, below 45, so that
        /// face loses nothing.
        /// </summary>
        public double SectionEffectiveAreaForRHS(double d, double b, double t, double Ag, double fy)
        {
            var ba = b - 2 * t;
            var da = d - 2 * t;
            var lambdaeyb = 45;
            var lambdaeb = GetLambdae(ba, t, fy);
            var lambdaeyd = 45;
            var lambdaed = GetLambdae(da, t, fy);
            var baff = GetNonEffectiveWidth(ba, lambdaeyb, lambdaeb);
            var daff = GetNonEffectiveWidth(da, lambdaeyd, lambdaed);
            return Ag - (2 * baff + 2 * daff) * t;
        }

        /// <summary>
        /// The width-to-thickness ratio scaled by the square root of fy over 250 MPa, in the global
        /// stress units. Example: 90 / 5 * sqrt(1.4) is about 21.3.
        /// </summary>
        private double GetLambdae(double b, double t, double fy)
        {
            return b / t * Math.Sqrt(fy / (250 * Bentley.Structural.Units.GlobalUnitSystem.Stress.MPa));
        }

        /// <summary>
        /// Effective CHS area. de is the smaller of the two expressions in k / lambdae, and the
        /// result is the ring between de and de - 2t. Example: d = 200, t = 2, fy = 250 MPa gives
        /// lambdae = 100, deTop of about 181.1 and dz of about 1210, so de is about 181.1.
        /// </summary>
        public double SectionEffectiveAreaForCHS(double d, double t, double fy)
        {
            var OD = d;
            var k = 82;
            var lambdae = GetLambdaeForCHS(OD, t, fy);
            var deTop = OD * Math.Sqrt(k / lambdae);
            var dz = OD * Math.Pow(3 * k / lambdae, 2);
            var de = Math.Min(deTop, dz);
            var Asup = System.Math.PI * Math.Pow(de, 2) / 4;
            var Asdown = System.Math.PI * Math.Pow(de - 2 * t, 2) / 4;
            return Asup - Asdown;
        }
        /// <summary>
        /// Scales d / t by fy / 250 MPa directly, without the square root used in GetLambdae.
        /// </summary>
        private double GetLambdaeForCHS(double d, double t, double fy)
        {
            return d / t * (fy / (250 * Bentley.Structural.Units.GlobalUnitSystem.Stress.MPa));
        }

        /// <summary>
        /// The effective width is b * lambdaey / lambdae, capped at b, and the return value is the
        /// part that is lost. When lambdae is at or below lambdaey, the whole width counts and 0 is
        /// returned. Example: b = 300, lambdae = 60, limit 45 gives 225 effective and 75 lost.
        /// </summary>
        private double GetNonEffectiveWidth(double b, double lambdaey, double lambdae)
        {
            var bt = Math.Min(b * lambdaey / lambdae, b);
            return b - bt;
        }
    }
}
