/*
 * Collects capacity checks for bracing connections to hollow structural section members. These
 * cover block shear on angle cleats and claw-angle gussets, shear lag in slotted ends, local wall
 * failure from tab plates and tee cap plates, chord face yielding and punching under net gusset
 * forces, gusset plate checks and flattened-brace limits. Most public methods forward their
 * arguments, often in a different order, to a static Calc on an equation class, adding resistance
 * factors such as PhiShear, PhiTension and PhiMHSS(fy). The composite checks first derive
 * intermediate quantities (shear-lag factors, areas, ratios, chord-stress factors) through private
 * helpers and then pass them to a final equation. None of the methods write fields.
 */
using System;
using Bentley.Structural.Units;
using NZSConnectionDesign.NZS3404_1997.Equations;
using LanroNex.NZS3404_1997.Equations;

namespace NZSConnectionDesign.NZS3404_1997.DesignCode
{
    public partial class DesignCodeNZS
    {
        #region Block shear with angle cleat

        /// <summary>
        /// Forwards to the equation with connectorNumber moved to the front and tp moved to the
        /// end. Every length here is a double, so a positional slip in either list compiles and
        /// yields a wrong area.
        /// </summary>
        public double BlockShearAnvTensionCaseC(double sp, double tp, double dh, double ae1, int np, int connectorNumber)
        {
            return EqBlockShearAnvTensionCaseC.Calc(connectorNumber, ae1, np, sp, dh, tp);
        }

        /// <summary>
        /// Overload that fixes connectorNumber at 2 and otherwise delegates unchanged.
        /// </summary>
        public double BlockShearAnvTensionCaseC(double sp, double tp, double dh, double ae1, int np)
        {
            return BlockShearAnvTensionCaseC(sp, tp, dh, ae1, np, 2);
        }

        /// <summary>
        /// Gross shear area for the claw-angle gusset, scaled by n_con. Unlike the net-area variant
        /// below, it needs no hole diameter.
        /// </summary>
        public double GussetClawAngleTotalBlockShearAgv(double ae1, double sp, double tp, int np, int n_con)
        {
            return EqClawAngleGussetTotalBlockShearAgv.Calc(n_con, ae1, np, sp, tp);
        }

        /// <summary>
        /// Net shear counterpart of the gross-area method above. It also takes the hole diameter
        /// dh, which the equation receives just before tp.
        /// </summary>
        public double GussetClawAngleTotalBlockShearAnv(double ae1, double sp, double tp, double dh, int np,
            int n_con)
        {
            return EqClawAngleGussetTotalBlockShearAnv.Calc(n_con, ae1, np, sp, dh, tp);
        }

        /// <summary>
        /// Net tension area of the claw angle, built from the brace dimension d_br, the angle
        /// dimension d_angle and the edge distance ae3. n_con is passed second, not first.
        /// </summary>
        public double GussetClawAngleTotalBlockShearAnt(double d_br, double d_angle, double ae3, double dh, double tp,
            int n_con)
        {
            return EqClawAngleGussetTotalBlockShearAnt.Calc(d_br, n_con, d_angle, ae3, dh, tp);
        }

        /// <summary>
        /// Cases A and B take no connector count, while case C below does.
        /// </summary>
        public double BlockShearAgvTensionCaseA(double sp, double tp, double ae1, int np)
        {
            return EqBlockShearAgvTensionCaseA.Calc(ae1, np, sp, tp);
        }

        public double BlockShearAgvTensionCaseB(double sp, double tp, double ae1, int np)
        {
            return EqBlockShearAgvTensionCaseB.Calc(ae1, np, sp, tp);
        }

        public double BlockShearAgvTensionCaseC(double sp, double tp, double ae1, int np, int connectorNumber)
        {
            return EqBlockShearAgvTensionCaseC.Calc(connectorNumber, ae1, np, sp, tp);
        }

        /// <summary>
        /// Same default of 2 connectors as the net-area case C overload.
        /// </summary>
        public double BlockShearAgvTensionCaseC(double sp, double tp, double ae1, int np)
        {
            return BlockShearAgvTensionCaseC(sp, tp, ae1, np, 2);
        }

        #endregion

        #region HSS Member Capacity

        /// <summary>
        /// Shear-lag factor for the area d*tp, taken as a step function of Ls/d. Ratios of 2.0 or
        /// more give 1.0, at least 1.5 gives 0.87, at least 1.0 gives 0.75, at least 0.6 gives
        /// 0.62, and anything below 0.6 returns the ratio itself. For example, Ls = 30 and d = 100
        /// give 0.3. With d = 0 and a positive Ls the ratio is +Infinity and 1.0 is returned; with
        /// both zero the ratio is NaN, every comparison fails and NaN is returned.
        /// </summary>
        double FactorKtiShearLag(double Ls, double d)
        {
            if (Ls / d >= 2.0) return 1.0;
            if (Ls / d >= 1.5) return 0.87;
            if (Ls / d >= 1.0) return 0.75;
            if (Ls / d >= 0.6) return 0.62;
            return Ls / d;
        }

        double FactorKtoShearLag(double Ls, double sd)
        {
            // Same stepping for the outstand area (Anto = sd * tp), but with thresholds twice as
            // long: 4.0, 3.0, 2.0 and 1.2 replace 2.0, 1.5, 1.0 and 0.6, and below 1.2 half the
            // ratio is returned. Ls = 150 with sd = 50 gives a ratio of 3.0 and so 0.87.
            if (Ls / sd >= 4.0) return 1.0;
            if (Ls / sd >= 3.0) return 0.87;
            if (Ls / sd >= 2.0) return 0.75;
            if (Ls / sd >= 1.2) return 0.62;
            return 0.5 * Ls / sd;
        }

        /// <summary>
        /// Combines both shear-lag factors with their areas. Example: tp = 10, d = 100, sd = 50, Ls
        /// = 150 give Ls/d = 1.5, so Kti = 0.87, and Ls/sd = 3.0, so Kto = 0.87. The areas are Anti
        /// = 1000 and Anto = 500. These go to the equation together with PhiTension, fu and the
        /// connector count.
        /// </summary>
        public double AxialTensionShearLagCapacity(double fu, double tp, double Ls, double sd, double d,
            int connectorNumber)
        {
            double Kti = FactorKtiShearLag(Ls, d);
            double Kto = FactorKtoShearLag(Ls, sd);
            double Anti = d * tp;
            double Anto = sd * tp;

            return EqAxialTensionShearLagCapacity.Calc(connectorNumber, PhiTension, Kti, Anti, Kto, Anto, fu);
        }


        /// <summary>
        /// Condition(weldReturn) chooses the branch. Only the true branch uses bs and t; the false
        /// branch returns an expression that takes no arguments.
        /// </summary>
        double HSSMemberCapacityLocallyAnt(double bs, double t, bool weldReturn)
        {
            if (EqHSSMemberCapacityLocallyAnt.Condition(weldReturn))
                return EqHSSMemberCapacityLocallyAnt.CalcTrue(bs, t);
            return EqHSSMemberCapacityLocallyAnt.CalcFalse();
        }

        /// <summary>
        /// When Condition(weldReturn) holds, the net area depends on Ag alone. Otherwise bs and t
        /// also adjust it.
        /// </summary>
        double HSSMemberCapacityLocallyAn(double Ag, double bs, double t, bool weldReturn)
        {
            if (EqHSSMemberCapacityLocallyAn.Condition(weldReturn))
                return EqHSSMemberCapacityLocallyAn.CalcTrue(Ag);
            return EqHSSMemberCapacityLocallyAn.CalcFalse(Ag, bs, t);
        }

        /// <summary>
        /// connectorNumber and tp affect the gross shear area only on the true branch. The false
        /// branch uses just Ls and t.
        /// </summary>
        double HSSMemberCapacityLocallyAgv(double Ls, double t, double tp, bool weldReturn, int connectorNumber)
        {
            if (EqHSSMemberCapacityLocallyAgv.Condition(weldReturn))
                return EqHSSMemberCapacityLocallyAgv.CalcTrue(Ls, t, connectorNumber, tp);
            return EqHSSMemberCapacityLocallyAgv.CalcFalse(Ls, t);
        }

        /// <summary>
        /// If Condition(Ls, w) holds, the capacity comes from the net area, fu, Ls and w only, so
        /// fy, tp and connectorNumber have no effect on that path. Otherwise it combines the
        /// tension area Ant and the shear area Agv with fu, PhiMHSS(fy) and fy, which are passed
        /// separately rather than as a product.
        /// </summary>
        public double HSSMemberCapacityLocally(double fy, double fu, double Ag, double bs, double t, double tp,
            double Ls, double w, bool weldReturn, int connectorNumber)
        {
            if (EqHSSMemberCapacityLocally.Condition(Ls, w))
                return EqHSSMemberCapacityLocally.CalcTrue(HSSMemberCapacityLocallyAn(Ag, bs, t, weldReturn), fu, Ls, w);

            double Ant = HSSMemberCapacityLocallyAnt(bs, t, weldReturn);
            double Agv = HSSMemberCapacityLocallyAgv(Ls, t, tp, weldReturn, connectorNumber);

            return EqHSSMemberCapacityLocally.CalcFalse(Ant, fu, Agv, PhiMHSS(fy), fy);
        }

        /// <summary>
        /// The threshold is 3 mm converted through GlobalUnitSystem, so t must be in the same
        /// internal unit. The comparison is strict: t = 4 mm gives 2.5 * 4 = 10 mm, while exactly 3
        /// mm gives 2.0 * 3 = 6 mm.
        /// </summary>
        public double RectangularHollowSectionCornerRadius(double t)
        {
            return t > 3.0 * GlobalUnitSystem.Length.mm ? 2.5 * t : 2.0 * t;
        }

        public double GussetTabEccentricity(double ti, double tj)
        {
            return EqHSSTabPlateEccentricity.Calc(ti, tj);
        }

        /// <summary>
        /// Derives the corner radius from t before forwarding. The equation receives d before b,
        /// which is the reverse of this method's parameter order.
        /// </summary>
        public double HSSMemberHalfPerimeterRect(double b, double d, double t, double bs, int number)
        {
            double rc = RectangularHollowSectionCornerRadius(t);
            return EqHSSMemberHalfPerimeterRect.Calc(number, d, b, rc, bs);
        }

        public double HSSMemberHalfPerimeterRound(double d_o, double bs, int number)
        {
            return EqHSSMemberHalfPerimeterRound.Calc(number, d_o, bs);
        }

        /// <summary>
        /// With considerEccentricity false, e stays 0.0 and the tab dimensions ti and tj are never
        /// used. The fixed leading argument 1 is always passed to the equation.
        /// </summary>
        public double BraceTabPlateEccentricCompressionCapacity(double Msy, double Ncc, double ti, double tj, bool considerEccentricity)
        {
            double e = 0.0;
            if (considerEccentricity)
                e = GussetTabEccentricity(ti, tj);

            return EqHSSTabPlateEccentricCompressionCapacity.Calc(1, PhiMemberBending, Msy, e, Ncc);
        }

        public double BraceTabPlateMinorAxisBendingCapacity(double fyi, double bi, double ti)
        {
            return EqHSSTabPlateMinorAxisBendingCapacity.Calc(fyi, bi, ti);
        }

        public double HSSTeeConnectorCleatToCapPlateWeldsLength(double tw2, double tc, double sd)
        {
            return EqHSSTeeConnectorCleatToCapPlateWeldsLength.Calc(tw2, tc, sd);
        }

        public double HSSTeeConnectorCapPlatePunchingShearCapacity(double bc, double tc, double fyc, double t, double fy, double we)
        {
            // Always passes a fixed leading value of 2. The tube wall strength arrives as the
            // single product PhiMHSS(fy) * fy after the tube thickness t.
            return EqHSSTeeConnectorCapPlatePunchingShearCapacity.Calc(2, PhiShear, bc, tc, fyc, we, t,
                PhiMHSS(fy) * fy);
        }

        public double HSSTeeConnectorCapPlatePunchingWe(double tp, double tw1)
        {
            return EqHSSTeeConnectorCapPlatePunchingWe.Calc(tp, tw1);
        }

        public double HSSTeeForkedPlateCapPlatePunchingWe(double tp, double tw1, double sc)
        {
            return EqHSSTeeForkedPlateCapPlatePunchingWe.Calc(tp, tw1, sc);
        }

        /// <summary>
        /// Shared by both plastic hinge capacities below, so a change here moves both results.
        /// </summary>
        double HSSTeeCapPlateAndTubeWallsPlasticHingeZ(double b, double t, double we)
        {
            return EqHSSTeeCapPlateAndTubeWallsPlasticHingeZ.Calc(b, t, we);
        }

        double HSSTeeCapPlateAndTubeWallsPlasticHingeMpe(double fyc, double bc, double tc)
        {
            return EqHSSTeeCapPlateAndTubeWallsPlasticHingeMpe.Calc(fyc, bc, tc);
        }

        /// <summary>
        /// The order of steps matters. Mpt needs PhiMHSS(fy); lambda needs both Y and Z; the lambda
        /// function needs lambda; and Mpe depends only on the cap plate's fyc, bc and tc. All of
        /// these intermediates then go to the final equation together with the original geometry.
        /// </summary>
        public double HSSTeeCapPlateAndTubeWallsPlasticHingeCapacity(double fy, double d, double b, double t, double bc, double tc, double fyc, double tw2,
            double we)
        {
            double Mpt = EqHSSTeeCapPlateAndTubeWallsPlasticHingeMpt.Calc(t, PhiMHSS(fy), fy);
            double X = EqHSSTeeCapPlateAndTubeWallsPlasticHingeX.Calc(t, d);
            double Y = EqHSSTeeCapPlateAndTubeWallsPlasticHingeY.Calc(tc, tw2);
            double Z = HSSTeeCapPlateAndTubeWallsPlasticHingeZ(b, t, we);
            double lamda = EqHSSTeeCapPlateAndTubeWallsPlasticHingeLambda.Calc(Y, Z);
            double lamdaFunction = EqHSSTeeCapPlateAndTubeWallsPlasticHingeLambdaFunction.Calc(lamda);

            double Mpe = HSSTeeCapPlateAndTubeWallsPlasticHingeMpe(fyc, bc, tc);

            return EqHSSTeeCapPlateAndTubeWallsPlasticHingeCapacity.Calc(PhiMemberBending, Mpe, Z, Mpt, d, Y, X, t,
                PhiMHSS(fy), fy, lamda, we, lamdaFunction);
        }

        /// <summary>
        /// Reuses the Z and Mpe helpers from the tube-wall mechanism. Ze is derived from the
        /// unfactored fy, whereas the final capacity receives PhiMHSS(fy) and fy separately.
        /// </summary>
        public double HSSTeeCapPlateOnlyPlasticHingeCapacity(double fy, double b, double t, double we, double fyc, double bc, double tc)
        {
            double Z = HSSTeeCapPlateAndTubeWallsPlasticHingeZ(b, t, we);
            double Mpe = HSSTeeCapPlateAndTubeWallsPlasticHingeMpe(fyc, bc, tc);

            double Ze = EqHSSTeeCapPlateOnlyPlasticHingeZe.Calc(Mpe, t, fy, Z);

            return EqHSSTeeCapPlateOnlyPlasticHingeCapacity.Calc(PhiMemberBending, Mpe, Ze, t, PhiMHSS(fy), fy, we);
        }

        public double HSSTeeCapPlateToHSSWeldLength(double tp, double tw1, double tc, double Po)
        {
            return EqHSSTeeCapPlateToHSSWeldLength.Calc(tp, tw1, tc, Po);
        }

        public double HSSTeeForkedPlateCapPlateToHSSWeldLength(double tp, double tw1, double tc, double Po, double sc)
        {
            // sc is moved ahead of Po when forwarded.
            return EqHSSTeeForkedPlateCapPlateToHSSWeldLength.Calc(tp, tw1, tc, sc, Po);
        }

        public double HSSWallLocalYielding(double lw, double t, double fy)
        {
            // Takes the wall yield stress already reduced by PhiMHSS(fy), in addition to
            // PhiYielding.
            return EqHSSWallLocalYielding.Calc(PhiYielding, lw, t, PhiMHSS(fy) * fy);
        }

        public double HSSWallLocalCrippling(double t, double tp, double b, double tc, double E, double fy)
        {
            // Takes the same PhiMHSS(fy) * fy product as local yielding, with PhiCrippling as the
            // resistance factor.
            return EqHSSWallLocalCrippling.Calc(PhiCrippling, t, tp, b, tc, E, PhiMHSS(fy) * fy);
        }

        public double HSSWallLocalCripplingLw(double tp, double tw1, double tc, double b)
        {
            return EqHSSWallLocalCripplingLw.Calc(tp, tw1, tc, b);
        }

        public double HSSWallLocalCripplingTeeForkedPlateLw(double tp, double tw1, double tc, double b, double sc)
        {
            // The forked-plate variant adds sc, which the equation receives before b.
            return EqHSSWallLocalCripplingTeeForkedPlateLw.Calc(tp, tw1, tc, sc, b);
        }


        /// <summary>
        /// Returns the equation's boolean result directly, comparing lw_crip with the wall width b.
        /// </summary>
        public bool HSSWallLocalCripplingBelowLimit(double lw_crip, double b)
        {
            return EqHSSWallLocalCripplingLimit.Calc(lw_crip, b);
        }

        #endregion

        #region Local Failure of HSS Member from Gusset Plate

        double HSSMemberCleatProjectedWidthToFace(double bp, double theta)
        {
            return EqHSSMemberCleatProjectedWidthToFace.Calc(bp, theta);
        }

        /// <summary>
        /// Any negative n gives 0.2. Zero and positive values give 0.1.
        /// </summary>
        double HSSMemberPlateC1Factor(double n)
        {
            if (n < 0.0)
                return 0.2;
            return 0.1;
        }

        /// <summary>
        /// Round-section variant: negative n gives 0.25, otherwise 0.2.
        /// </summary>
        double HSSMemberPlateC1FactorCirc(double n)
        {
            if (n < 0.0)
                return 0.25;
            return 0.2;
        }

        /// <summary>
        /// For negative n the factor depends on beta. For example, beta = 0.4 gives 0.6 - 0.2 =
        /// 0.4. Zero or positive n gives a flat 0.1 regardless of beta.
        /// </summary>
        double HSSMemberPlateC1bFactor(double n, double beta)
        {
            if (n < 0.0)
                return (0.6 - 0.5 * beta);
            return 0.1;
        }

        /// <summary>
        /// Returns EqHSSMemberLocallyFaceYieldingEta_Cleat computed from the applied N0 and M0
        /// against Npl and Mpl. Its sign selects the C1 factors above.
        /// </summary>
        double HSSMemberLocallyFaceYieldingN(double N0, double Npl, double M0, double Mpl)
        {
            return EqHSSMemberLocallyFaceYieldingEta_Cleat.Calc(N0, Npl, M0, Mpl);
        }

        /// <summary>
        /// Computes n first, picks c1 from the sign of n, then evaluates Qf from both. The helper
        /// therefore recomputes n from the same four inputs each time it is called.
        /// </summary>
        double EqHSSMemberLocallyFaceYieldingQfCleat(double N0, double Npl, double M0, double Mpl)
        {
            double n = HSSMemberLocallyFaceYieldingN(N0, Npl, M0, Mpl);
            double c1 = HSSMemberPlateC1Factor(n);
            return EqHSSMemberLocallyFaceYieldingQf_Cleat.Calc(n, c1);
        }

        double HSSMemberLocallyFaceYieldingNplCleat(double Ag, double fy)
        {
            return EqHSSMemberLocallyFaceYieldingNpl_Cleat.Calc(Ag, fy);
        }

        double HSSMemberLocallyFaceYieldingMplCleat(double S, double fy)
        {
            return EqHSSMemberLocallyFaceYieldingMpl_Cleat.Calc(S, fy);
        }

        public double HSSMemberLocallyLocalShearCleat(double fy, double bp, double t, double theta, int connectorNumber)
        {
            double Cs = HSSMemberCleatProjectedWidthToFace(bp, theta);
            return EqHSSMemberLocallyLocalShear.Calc(connectorNumber, PhiShear, PhiMHSS(fy), fy, Cs, t, theta);
        }

        public double HSSMemberEdgeLocallyLocalShear(double fy, double hp, double t, int connectorNumber)
        {
            return EqHSSMemberEdgeLocallyLocalShear.Calc(connectorNumber, PhiShear, PhiMHSS(fy), fy, hp, t);
        }

        public double HSSMemberLocallyFaceYieldingCleat(double fy, double b, double t, double Ag, double S, double bp,
            double tp, double theta, double N0, double M0, int connectorNumber)
        {
            // beta comes from the cleat width projected onto the face for angle theta, taken
            // relative to b. The chord's Npl and Mpl are then built from Ag, S and fy to get Qf.
            double beta = EqHSSMemberLocallyFaceYieldingEta.Calc(HSSMemberCleatProjectedWidthToFace(bp, theta), b);
            double Npl = HSSMemberLocallyFaceYieldingNplCleat(Ag, fy);
            double Mpl = HSSMemberLocallyFaceYieldingMplCleat(S, fy);
            double Qf = EqHSSMemberLocallyFaceYieldingQfCleat(N0, Npl, M0, Mpl);

            return EqHSSMemberLocallyFaceYielding_Cleat.Calc(connectorNumber, PhiFaceYielding, PhiMHSS(fy), fy, t, theta, beta, tp, b,
                Qf);
        }

        public double GussetWeldCapacityWithEccentricCompression(double Lw, double phivw, double ed, double tp, int connectorNumber)
        {
            return EqGussetWeldCapacityWithEccentricCompression.Calc(connectorNumber, Lw, phivw, ed, tp);
        }

        public double GussetCapacityCriticalSectionYield(double N, double M, double V, double hp, double tp,
            double fyp)
        {
            // Each of the three section capacities uses its own resistance factor but the same hp,
            // tp and fyp. The demands N, M and V are then combined with them in a single
            // interaction value.
            double phiNy = EqGussetCapacityCriticalSection_PhiNy.Calc(PhiYielding, hp, tp, fyp);
            double phiMsy = EqGussetCapacityCriticalSection_PhiMsy.Calc(PhiMemberBending, fyp, tp, hp);
            double phiVy = EqGussetCapacityCriticalSection_PhiVy.Calc(PhiShear, fyp, hp, tp);

            return EqGussetCapacityCriticalSectionYield.Calc(N, phiNy, M, phiMsy, V, phiVy);
        }

        public double WeldGroupGussetStressVy(double V, double Lw)
        {
            return EqWeldGroupGussetStress_vy.Calc(V, Lw);
        }

        public double WeldGroupGussetStressVz(double N, double M, double Lw)
        {
            // Lw is passed before M in the equation's argument order.
            return EqWeldGroupGussetStress_vz.Calc(N, Lw, M);
        }


        public double HSSMemberLocallyNetForcesChordFaceYieldingInteraction(double N, double M, double b, double t,
            double Ag, double S, double fy, double theta, double N0, double M0, double hp, double tp)
        {
            // The face ratio chi comes from hp and b, and beta comes from tp and b. PhiNh needs
            // both ratios plus Qf.
            double chi = EqHSSMemberLocallyNetForcesChordFaceYielding_eta.Calc(hp, b);
            double Npl = HSSMemberLocallyFaceYieldingNplCleat(Ag, fy);
            double Mpl = HSSMemberLocallyFaceYieldingMplCleat(S, fy);
            double Qf = EqHSSMemberLocallyFaceYieldingQfCleat(N0, Npl, M0, Mpl);
            double beta = EqHSSMemberLocallyNetForcesChordFaceYielding_beta.Calc(tp, b);
            double PhiNh = EqHSSMemberLocallyNetForcesChordFaceYield_Nh.Calc(PhiFaceYielding, chi, tp, b, Qf,
                PhiMHSS(fy), fy, t, beta, theta);
            // n is recomputed from the same inputs used inside the Qf helper. C1b then depends on
            // both n and beta, and feeds Qfb for the moment capacity PhiMh.
            double n = HSSMemberLocallyFaceYieldingN(N0, Npl, M0, Mpl);
            double C1b = HSSMemberPlateC1bFactor(n, beta);

            double Qfb = EqHSSMemberLocallyNetForcesChordFaceYielding_Qfb.Calc(n, C1b);

            double PhiMh = EqHSSMemberLocallyNetForcesChordFaceYielding_Mh.Calc(PhiFaceYielding, chi, beta, Qfb,
                PhiMHSS(fy), fy, t, hp);

            return EqHSSMemberLocallyNetForcesChordFaceYieldingInteraction.Calc(N, PhiNh, M, PhiMh);
        }

        public double HSSMemberLocallyNetForcesChordFaceYieldingInteractionCirc(double N, double M, double d_o,
            double t, double Ag, double S, double fy, double theta, double N0, double M0, double hp)
        {
            // For round members, Qf depends only on the ratio of hp to d_o. The chord-stress
            // factor from the applied loads is kept separately as Qfp.
            double chi = EqHSSMemberLocallyNetForcesChordFaceYielding_eta_Circ.Calc(hp, d_o);
            double Qf = EqHSSMemberLocallyNetForcesChordFaceYielding_Qu_Circ.Calc(chi);
            double Npl = HSSMemberLocallyFaceYieldingNplCleat(Ag, fy);
            double Mpl = HSSMemberLocallyFaceYieldingMplCleat(S, fy);
            double Qfp = EqHSSMemberLocallyFaceYieldingQfCleat(N0, Npl, M0, Mpl);
            double PhiNh = EqHSSMemberLocallyNetForcesChordFaceYield_Nh_Circ.Calc(PhiFaceYielding, Qf, Qfp,
                PhiMHSS(fy), fy, t, theta);
            double n = HSSMemberLocallyFaceYieldingN(N0, Npl, M0, Mpl);
            double C1b = HSSMemberPlateC1FactorCirc(n);

            // Both capacities use Qf and Qfp. The final interaction uses the same equation as the
            // rectangular case.
            double PhiMh = EqHSSMemberLocallyNetForcesChordFaceYielding_Mh_Circ.Calc(PhiFaceYielding, Qf, Qfp,
                PhiMHSS(fy), fy, t, hp);
            return EqHSSMemberLocallyNetForcesChordFaceYieldingInteraction.Calc(N, PhiNh, M, PhiMh);
        }

        public double HSSMemberLocallyNetForcesPunchingShearInteraction(double N, double M, double A1, double Z0)
        {
            // A1 is passed before M in the equation's argument order.
            return EqHSSMemberLocallyNetForcesPunchingShearInteraction.Calc(N, A1, M, Z0);
        }

        public double HSSMemberLocallyNetForcesPunchingShearStrength(double fy, double t, double tp)
        {
            return EqHSSMemberLocallyNetForcesPunchingShearStrength.Calc(PhiFaceYielding, PhiMHSS(fy), fy, t, tp);
        }

        #endregion

        public double GussetPlateDispersionLength(double lgus, double lcol, double lbeam, double twc, double fyc, double tp, double fyp, double twb, double fyb)
        {
            // The equation receives the column terms, then tp and the two yield stresses, and only
            // then lbeam, twb and fyb. Its order does not follow the parameter list.
            return EqGussetPlateDispersionLength.Calc(lgus, lcol, twc, tp, fyc, fyp, lbeam, twb, fyb);
        }

        public double BlockShearCornerFailure(double fy, double fu, double Anv, double Agv, double SigmaAnt, double kbs, int connectorNumber)
        {
            // connectorNumber and PhiBlockShear are prepended. fy and Agv go last, after the
            // tension terms.
            return EqBlockShearCornerFailure.Calc(connectorNumber, PhiBlockShear, fu, Anv, SigmaAnt, kbs, fy, Agv);
        }

        public double GussetBlockShearCornerFailureAnt(double winc1, double winc2, double g1, double s1, double g2, double s2, double dh, double tp, double Ant)
        {
            // Starts from an existing Ant and adds the two inclined paths, each described by a
            // width, a pitch s and a gauge g, with the hole deduction from dh and the thickness
            // tp.
            return EqGussetBlockShearCornerFailureAnt.Calc(Ant, winc1, s1, g1, dh, tp, winc2, s2, g2);
        }

        /// <summary>
        /// Only HSS_RECT and HSS_CIRC are accepted. Any other shape throws an ArgumentException
        /// that carries no message.
        /// </summary>
        public double GussetDepthRatio(double depth, ConnectionDesignFramework.Database.SectionShapes shape, double width)
        {
            switch (shape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.HSS_RECT:
                    return EqGussetDepthRatioRectangularMember.Calc(depth, width);
                case ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC:
                    return EqGussetDepthRatioRoundMember.Calc(depth, width);
                default:
                    throw new ArgumentException();
            }
        }

        public double GussetDepthRatioMinimumValue()
        {
            // Lower bound of the gusset depth ratio. Like the upper bound below, it is a bare
            // number with no GlobalUnitSystem scaling.
            return 1.0;
        }

        public double GussetDepthRatioMaximumValue()
        {
            return 4.0;
        }

        public double GussetEdgeBucklingSlenderness(double Leb, double tp)
        {
            return EqGussetEdgeSlenderness.Calc(Leb, tp);
        }

        public double GussetEdgeBucklingSlendernessLimit(double E, double fyp)
        {
            // Always passes the fixed factor 2.06 ahead of E and fyp.
            return EqGussetEdgeSlendernessLimit.Calc(2.06, E, fyp);
        }

        public double BracingMinimumSlopeAngle()
        {
            // Returned without any unit conversion, unlike the length and stress limits further
            // down.
            return 30.0;
        }

        public double GussetEffectiveTransferLength(double sg, double sp, int np)
        {
            return EqGussetEffectiveTransferLength.Calc(sg, np, sp);
        }

        /// <summary>
        /// Shear and tension use the same fyg, lge and tg and differ only in the resistance factor
        /// passed.
        /// </summary>
        public double GussetLocalShearCapacity(double fyg, double lge, double tg)
        {
            return EqGussetLocalShearCapacity.Calc(PhiShear, fyg, lge, tg);
        }

        public double GussetLocalTensionCapacity(double fyg, double lge, double tg)
        {
            return EqGussetLocalTensionCapacity.Calc(PhiTension, fyg, lge, tg);
        }

        /// <summary>
        /// Combines the horizontal and vertical gusset forces Hc and Vc with the two capacities
        /// above.
        /// </summary>
        public double GussetLocalCombinedInteraction(double Hc, double phiNg, double Vc, double phiVg)
        {
            return EqGussetLocalCombinedInteraction.Calc(Hc, phiNg, Vc, phiVg);
        }

        public double GussetEndPlateBoltTension(double Hc, int np)
        {
            // np is the same bolt count used by the matching shear method.
            return EqGussetEndPlateBoltTension.Calc(Hc, np);
        }

        public double GussetEndPlateBoltShear(double Vc, int np)
        {
            return EqGussetEndPlateBoltShear.Calc(Vc, np);
        }

        public double GussetEndPlateBoltInteraction(double Vx, double phiVf, double Tx, double phiNtf)
        {
            return EqGussetEndPlateBoltInteraction.Calc(Vx, phiVf, Tx, phiNtf);
        }

        public double FlattenedBraceDiameterToThicknessRatioLimit()
        {
            // A bare ratio, so it is unaffected by GlobalUnitSystem.
            return 25.0;
        }

        public double FlattenedBraceDiameterLimit()
        {
            // Scaled through GlobalUnitSystem, so the limit follows the active length unit.
            return 169.0 * GlobalUnitSystem.Length.mm;
        }

        public double BracingBoltBearingStrength(double phiVb, double kr, int nb, int connectorNumber)
        {
            // Bearing and tear-out take the same inputs apart from the per-bolt capacity passed
            // last.
            return EqBracingBoltBearingStrength.Calc(connectorNumber, nb, kr, phiVb);
        }

        public double BracingBoltTearOutStrength(double phiVbt, double kr, int nb, int connectorNumber)
        {
            return EqBracingBoltTearOutStrength.Calc(connectorNumber, nb, kr, phiVbt);
        }

        public double HollowFlattenedMemberMaximumYieldStress()
        {
            // Scaled through GlobalUnitSystem.Stress, so comparisons must use stresses in that
            // same system.
            return 350.0 * GlobalUnitSystem.Stress.MPa;
        }

        public double FlattenedHSSEndThickness(double thickness)
        {
            return EqFlattenedHSSEndThickness.Calc(thickness);
        }

        public double FlattenedHSSEndWidth(double Ag, double thickness)
        {
            // Needs a thickness alongside Ag; the thickness is forwarded unchanged.
            return EqFlattenedHSSEndWidth.Calc(Ag, thickness);
        }
    }
}
