/*
 * Provides the connection and bracing capacity checks of the DesignCodeAS partial class. Most
 * methods are thin wrappers that reorder their arguments into static Eq* calculation classes and
 * add resistance factors such as PhiShear, PhiTension, PhiBending or PhiMHSS(fy). Where a check
 * needs intermediate values, a public method builds them in dependency order through private
 * helpers before the final Eq call: shear-lag factors, local net areas, face yielding coefficients
 * and cap plate plastic hinge terms. Cases are chosen either by plain C# thresholds or by an Eq
 * class's Condition, which selects its CalcTrue or CalcFalse form. Fixed limits are built from the
 * global unit system, so inputs must use its internal units.
 */
using ASConnectionDesign.AS4100_1998.Equations;
using Bentley.Structural.Units;

namespace ASConnectionDesign.AS4100_1998.DesignCode
{
    public partial class DesignCodeAS
    {
        /// <summary>
        /// Takes ae1, sp, tp, dh, np and n_con, and passes them to the equation in a different
        /// order (n_con, ae1, np, sp, dh, tp); keep that order if the parameter list changes.
        /// </summary>
        public double GussetClawAngleTotalBlockShearAnv(double ae1, double sp, double tp, double dh, int np, int n_con)
        {
            return EqClawAngleGussetTotalBlockShearAnv.Calc(n_con, ae1, np, sp, dh, tp);
        }

        /// <summary>
        /// Like the Anv variant, this reorders its arguments, placing n_con second, before the
        /// equation call.
        /// </summary>
        public double GussetClawAngleTotalBlockShearAnt(double d_br, double d_angle, double ae3, double dh,
            double tp, int n_con)
        {
            return EqClawAngleGussetTotalBlockShearAnt.Calc(d_br, n_con, d_angle, ae3, dh, tp);
        }



        public double BlockShearAgvTensionCaseA(double sp, double tp, double ae1, int np)
        {
            return EqBlockShearAgvTensionCaseA.Calc(ae1, np, sp, tp);
        }
        public double BlockShearAgvTensionCaseB(double sp, double tp, double ae1, int np)
        {
            return EqBlockShearAgvTensionCaseB.Calc(ae1, np, sp, tp);
        }
        /// <summary>
        /// The connectorNumber argument is passed first to the equation, so callers can vary the
        /// connector count that the other two cases do not take.
        /// </summary>
        public double BlockShearAgvTensionCaseC(double sp, double tp, double ae1, int np, int connectorNumber)
        {
            return EqBlockShearAgvTensionCaseC.Calc(connectorNumber, ae1, np, sp, tp);
        }
        /// <summary>
        /// This overload fixes the connector count at 2 and forwards to the five-argument version.
        /// </summary>
        public double BlockShearAgvTensionCaseC(double sp, double tp, double ae1, int np)
        {
            return BlockShearAgvTensionCaseC(sp, tp, ae1, np, 2);
        }

        /// <summary>
        /// Maps the ratio Ls / d onto stepped factors: at 2 or more it returns 1.0, then 0.87, 0.75
        /// and 0.62 at the 1.5, 1.0 and 0.6 bands. Below 0.6 the ratio itself is returned. For
        /// example, Ls = 30 and d = 20 give 1.5 and so 0.87, while Ls = 10 and d = 20 give 0.5.
        /// </summary>
        private double FactorKtiShearLag(double Ls, double d)
        {
            // The bands are tested from the highest down, so each ratio lands in the first band it
            // reaches. In double arithmetic d = 0 with a positive Ls gives infinity and returns
            // 1.0. Ls = d = 0 gives NaN, which fails every test and is returned as NaN.
            if (Ls / d >= 2)
            {
                return 1.0;
            }
            else if (Ls / d >= 1.5)
            {
                return 0.87;
            }
            else if (Ls / d >= 1.0)
            {
                return 0.75;
            }
            else if (Ls / d >= 0.6)
            {
                return 0.62;
            }
            else
            {
                return Ls / d;
            }
        }
        /// <summary>
        /// This follows the same scheme as the kti factor, but on Ls / sd with wider bands at 4, 3,
        /// 2 and 1.2. Below 1.2 half the ratio is returned, so Ls / sd = 1.0 gives 0.5.
        /// </summary>
        private double FactorKtoShearLag(double Ls, double sd)
        {
            if (Ls / sd >= 4)
            {
                return 1.0;
            }
            else if (Ls / sd >= 3)
            {
                return 0.87;
            }
            else if (Ls / sd >= 2)
            {
                return 0.75;
            }
            else if (Ls / sd >= 1.2)
            {
                return 0.62;
            }
            else
            {
                return 0.5 * Ls / sd;
            }
        }
        /// <summary>
        /// Builds both shear-lag factors before the capacity call: kti from Ls / d and kto from Ls
        /// / sd. The factors are paired with net areas formed as the plate thickness times d and
        /// times sd. For example, d = 100, sd = 60 and tp = 10 give Ant_i = 1000 and Ant_o = 600.
        /// These go to the equation with connectorNumber and PhiTension.
        /// </summary>
        public double AxialTensionShearLagCapacity(double fu, double tp, double Ls, double sd, double d, int connectorNumber)
        {
            double kti_shear_lag = FactorKtiShearLag(Ls, d);
            double kto_shear_lag = FactorKtoShearLag(Ls, sd);

            double Ant_i = d * tp;
            double Ant_o = sd * tp;

            return EqAxialTensionShearLagCapacity.Calc(connectorNumber, PhiTension, kti_shear_lag, Ant_i, kto_shear_lag, Ant_o, fu);
        }


        /// <summary>
        /// Lets the equation's Condition decide from weldReturn whether the thickness-based form
        /// applies. The other form takes no inputs at all.
        /// </summary>
        private double HSSMemberCapacityLocallyAnt(double bs, double t, bool weldReturn)
        {
            if (EqHSSMemberCapacityLocallyAnt.Condition(weldReturn))
                return EqHSSMemberCapacityLocallyAnt.CalcTrue(bs, t);
            else
                return EqHSSMemberCapacityLocallyAnt.CalcFalse();
        }
        /// <summary>
        /// The weldReturn case uses only Ag. The other case also reduces by bs and t through the
        /// equation's CalcFalse form.
        /// </summary>
        private double HSSMemberCapacityLocallyAn(double Ag, double bs, double t, bool weldReturn)
        {
            if (EqHSSMemberCapacityLocallyAn.Condition(weldReturn))
                return EqHSSMemberCapacityLocallyAn.CalcTrue(Ag);
            else
                return EqHSSMemberCapacityLocallyAn.CalcFalse(Ag, bs, t);
        }
        /// <summary>
        /// Only the weldReturn form uses tp and the connector count. The other form depends on Ls
        /// and t alone.
        /// </summary>
        private double HSSMemberCapacityLocallyAgv(double Ls, double t, double tp, bool weldReturn, int connectorNumber)
        {
            if (EqHSSMemberCapacityLocallyAgv.Condition(weldReturn))
                return EqHSSMemberCapacityLocallyAgv.CalcTrue(Ls, t, connectorNumber, tp);
            else
                return EqHSSMemberCapacityLocallyAgv.CalcFalse(Ls, t);

        }
        /// <summary>
        /// Computes all three areas up front, even though only some are used. Condition(Ls, w) then
        /// picks the formula: the true form uses An with Ls and w, and the false form combines Ant
        /// and Agv with fy and PhiMHSS(fy). Each area already reflects the weldReturn choice made
        /// in its helper.
        /// </summary>
        public double HSSMemberCapacityLocally(double fy, double fu, double Ag, double bs, double t, double tp, double Ls, double w, bool weldReturn, int connectorNumber)
        {
            double An = HSSMemberCapacityLocallyAn(Ag, bs, t, weldReturn);
            double Ant = HSSMemberCapacityLocallyAnt(bs, t, weldReturn);
            double Agv = HSSMemberCapacityLocallyAgv(Ls, t, tp, weldReturn, connectorNumber);

            if (EqHSSMemberCapacityLocally.Condition(Ls, w))
                return EqHSSMemberCapacityLocally.CalcTrue(An, fu, Ls, w);
            else
                return EqHSSMemberCapacityLocally.CalcFalse(Ant, fu, Agv, PhiMHSS(fy), fy);
        }

        /// <summary>
        /// The threshold is expressed through the global unit system, so t must be in the same
        /// internal length units. For example, t = 3 mm is still on the inclusive side and gives 6
        /// mm, while t = 4 mm gives 10 mm.
        /// </summary>
        public double RectangularHollowSectionCornerRadius(double t)
        {
            if (t <= 3 * GlobalUnitSystem.Length.mm)
            {
                return 2 * t;
            }
            else
            {
                return 2.5 * t;
            }
        }

        public double GussetTabEccentricity(double ti, double tj)
        {
            return EqHSSTabPlateEccentricity.Calc(ti, tj);
        }
        /// <summary>
        /// The corner radius is derived from t here rather than passed in, so half-perimeter
        /// results change whenever the radius rule changes.
        /// </summary>
        public double HSSMemberHalfPerimeterRect(double b, double d, double t, double bs, int number)
        {
            var r = RectangularHollowSectionCornerRadius(t);
            return EqHSSMemberHalfPerimeterRect.Calc(number, d, b, r, bs);
        }
        public double HSSMemberHalfPerimeterRound(double d_o, double bs, int number)
        {
            return EqHSSMemberHalfPerimeterRound.Calc(number, d_o, bs);
        }


        /// <summary>
        /// When considerEccentricity is false, e stays 0 and the same equation runs with no
        /// eccentric moment. When it is true, e comes from GussetTabEccentricity on the two
        /// thicknesses. The constant 1 is passed as the equation's first argument.
        /// </summary>
        public double BraceTabPlateEccentricCompressionCapacity(double Msy, double Ncc, double ti, double tj, bool considerEccentricity)
        {
            double e = 0;
            if (considerEccentricity)
            {
                e = GussetTabEccentricity(ti, tj);
            }
            return EqHSSTabPlateEccentricCompressionCapacity.Calc(1, PhiBending, Msy, e, Ncc);

        }
        public double BraceTabPlateMinorAxisBendingCapacity(double fyi, double bi, double ti)
        {
            return EqHSSTabPlateMinorAxisBendingCapacity.Calc(fyi, bi, ti);
        }
        public double HSSTeeConnectorCleatToCapPlateWeldsLength(double tw2, double tc, double sd)
        {
            return EqHSSTeeConnectorCleatToCapPlateWeldsLength.Calc(tw2, tc, sd);
        }
        /// <summary>
        /// Passes a fixed 2 as the first argument. It also passes the reduced tube strength as the
        /// product PhiMHSS(fy) * fy rather than the two values separately.
        /// </summary>
        public double HSSTeeConnectorCapPlatePunchingShearCapacity(double bc, double tc, double fyc, double t, double fy, double we)
        {
            return EqHSSTeeConnectorCapPlatePunchingShearCapacity.Calc(2, PhiShear, bc, tc, fyc, we, t, PhiMHSS(fy) * fy);
        }
        public double HSSTeeConnectorCapPlatePunchingWe(double tp, double tw1)
        {
            return EqHSSTeeConnectorCapPlatePunchingWe.Calc(tp, tw1);
        }
        public double HSSTeeForkedPlateCapPlatePunchingWe(double tp, double tw1, double sc)
        {
            return EqHSSTeeForkedPlateCapPlatePunchingWe.Calc(tp, tw1, sc);
        }
        private double HSSTeeCapPlateAndTubeWallsPlasticHingeZ(double b, double t, double we)
        {
            return EqHSSTeeCapPlateAndTubeWallsPlasticHingeZ.Calc(b, t, we);
        }
        private double HSSTeeCapPlateAndTubeWallsPlasticHingeMpe(double fyc, double bc, double tc)
        {
            return EqHSSTeeCapPlateAndTubeWallsPlasticHingeMpe.Calc(fyc, bc, tc);
        }

        /// <summary>
        /// The steps must run in this order because each feeds the next: lambda needs y and z, and
        /// the lambda function needs lambda. Mpt, x and Mpe are independent inputs. All of them go
        /// together into the final capacity call with PhiBending and the tube's reduced yield.
        /// </summary>
        public double HSSTeeCapPlateAndTubeWallsPlasticHingeCapacity(double fy, double d, double b, double t, double bc, double tc, double fyc, double tw2, double we)
        {
            var Mpt = EqHSSTeeCapPlateAndTubeWallsPlasticHingeMpt.Calc(t, PhiMHSS(fy), fy);   //Equ. 5.17.6.2(1)
            var x = EqHSSTeeCapPlateAndTubeWallsPlasticHingeX.Calc(t, d);      //Equ. 5.17.6.2(2)
            var y = EqHSSTeeCapPlateAndTubeWallsPlasticHingeY.Calc(tc, tw2);      //Equ. 5.17.6.2(3)
            var z = HSSTeeCapPlateAndTubeWallsPlasticHingeZ(b, t, we);      //Equ. 5.17.6.2(4)
            var lambda = EqHSSTeeCapPlateAndTubeWallsPlasticHingeLambda.Calc(y, z);   //Equ. 5.17.6.2(5)
            var lambdaFunction = EqHSSTeeCapPlateAndTubeWallsPlasticHingeLambdaFunction.Calc(lambda); //Equ. 5.17.6.2(6)
            var Mpe = HSSTeeCapPlateAndTubeWallsPlasticHingeMpe(fyc, bc, tc);   //Equ. 5.17.6.2(7)

            return EqHSSTeeCapPlateAndTubeWallsPlasticHingeCapacity.Calc(PhiBending, Mpe, z, Mpt, d, y, x, t, PhiMHSS(fy), fy, lambda, we, lambdaFunction); //Equ. 5.17.6.2
        }

        /// <summary>
        /// Reuses the z and Mpe helpers from the tube-wall check, so changes to those helpers
        /// affect both checks. The ze value is derived from Mpe, t, fy and z before the capacity
        /// call.
        /// </summary>
        public double HSSTeeCapPlateOnlyPlasticHingeCapacity(double fy, double b, double t, double we, double fyc, double bc, double tc)
        {
            var z = HSSTeeCapPlateAndTubeWallsPlasticHingeZ(b, t, we);          //Equ. 5.17.6.2(4)
            var Mpe = HSSTeeCapPlateAndTubeWallsPlasticHingeMpe(fyc, bc, tc); //Equ. 5.17.6.2(7)
            var ze = EqHSSTeeCapPlateOnlyPlasticHingeZe.Calc(Mpe, t, fy, z);
            return EqHSSTeeCapPlateOnlyPlasticHingeCapacity.Calc(PhiBending, Mpe, ze, t, PhiMHSS(fy), fy, we);   //Equ. 5.17.6.2
        }
        public double HSSTeeCapPlateToHSSWeldLength(double tp, double tw1, double tc, double Po)
        {
            return EqHSSTeeCapPlateToHSSWeldLength.Calc(tp, tw1, tc, Po);
        }
        public double HSSTeeForkedPlateCapPlateToHSSWeldLength(double tp, double tw1, double tc, double Po, double sc)
        {
            return EqHSSTeeForkedPlateCapPlateToHSSWeldLength.Calc(tp, tw1, tc, sc, Po);
        }

        /// <summary>
        /// Like the crippling check below, this passes the tube yield already multiplied by
        /// PhiMHSS(fy), alongside the separate limit-state factor.
        /// </summary>
        public double HSSWallLocalYielding(double lw, double t, double fy)
        {
            return EqHSSWallLocalYielding.Calc(PhiYielding, lw, t, PhiMHSS(fy) * fy);
        }
        public double HSSWallLocalCrippling(double t, double tp, double b, double tc, double E, double fy)
        {
            return EqHSSWallLocalCrippling.Calc(PhiCrippling, t, tp, b, tc, E, PhiMHSS(fy) * fy);
        }
        public double HSSWallLocalCripplingLw(double tp, double tw1, double tc, double b)
        {
            return EqHSSWallLocalCripplingLw.Calc(tp, tw1, tc, b);
        }
        public double HSSWallLocalCripplingTeeForkedPlateLw(double tp, double tw1, double tc, double b, double sc)
        {
            return EqHSSWallLocalCripplingTeeForkedPlateLw.Calc(tp, tw1, tc, sc, b);
        }
        /// <summary>
        /// Returns the equation's boolean for lw_crip against b. Callers use it to decide whether
        /// the crippling length is within the limit.
        /// </summary>
        public bool HSSWallLocalCripplingBelowLimit(double lw_crip, double b)
        {
            return EqHSSWallLocalCripplingLimit.Calc(lw_crip, b);
        }

        // HSS Tube Member checks
        private double HSSMemberCleatProjectedWidthToFace(double bp, double theta)
        {
            // The projected width depends on the cleat angle theta. It is shared by the local
            // shear and face yielding checks.
            return EqHSSMemberCleatProjectedWidthToFace.Calc(bp, theta);
        }
        private double HSSMemberPlateC1Factor(double n)
        {
            // A coefficient of 0.2 applies when the chord stress ratio n is negative and 0.1
            // otherwise. A zero n takes the 0.1 branch.
            if (n < 0)
                return 0.2;
            else
                return 0.1;
        }
        private double HSSMemberPlateC1bFactor(double n, double beta)
        {
            // For negative n the coefficient falls linearly with beta, so beta = 0.4 gives 0.6 −
            // 0.2 = 0.4. Non-negative n always gives 0.1.
            if (n < 0)
                return 0.6 - 0.5 * beta;
            else
                return 0.1;
        }
        private double HSSMemberLocallyFaceYieldingN(double N0, double Npl, double M0, double Mpl)
        {
            return EqHSSMemberLocallyFaceYieldingEta_Cleat.Calc(N0, Npl, M0, Mpl);
        }
        /// <summary>
        /// Derives the stress ratio n from the chord's axial force and moment relative to their
        /// plastic values. It then picks c1 from the sign of n before computing Qf.
        /// </summary>
        private double EqHSSMemberLocallyFaceYieldingQfCleat(double N0, double Npl, double M0, double Mpl)
        {
            var n = HSSMemberLocallyFaceYieldingN(N0, Npl, M0, Mpl);
            var c1 = HSSMemberPlateC1Factor(n);
            return EqHSSMemberLocallyFaceYieldingQf_Cleat.Calc(n, c1);
        }
        private double HSSMemberLocallyFaceYieldingNplCleat(double Ag, double fy)
        {
            return EqHSSMemberLocallyFaceYieldingNpl_Cleat.Calc(Ag, fy);
        }
        private double HSSMemberLocallyFaceYieldingMplCleat(double S, double fy)
        {
            return EqHSSMemberLocallyFaceYieldingMpl_Cleat.Calc(S, fy);
        }

        public double HSSMemberLocallyLocalShearCleat(double fy, double bp, double t, double theta, int connectorNumber)
        {
            var bi = HSSMemberCleatProjectedWidthToFace(bp, theta);
            return EqHSSMemberLocallyLocalShear.Calc(connectorNumber, PhiShear, PhiMHSS(fy), fy, bi, t, theta);
        }
        public double HSSMemberEdgeLocallyLocalShear(double fy, double hp, double t, int connectorNumber)
        {
            return EqHSSMemberEdgeLocallyLocalShear.Calc(connectorNumber, PhiShear, PhiMHSS(fy), fy, hp, t);
        }

        public double HSSMemberLocallyFaceYieldingCleat(double fy, double b, double t, double Ag, double S, double bp,
                                                          double tp, double theta, double N0, double M0, int connectorNumber)
        {
            // The eta argument is the cleat's projected width against the face width b. Npl and
            // Mpl must be found before Qf, because Qf needs them to form the ratio n.
            var eta = EqHSSMemberLocallyFaceYieldingEta.Calc(HSSMemberCleatProjectedWidthToFace(bp, theta), b);
            var Npl = HSSMemberLocallyFaceYieldingNplCleat(Ag, fy);
            var Mpl = HSSMemberLocallyFaceYieldingMplCleat(S, fy);
            var Qf = EqHSSMemberLocallyFaceYieldingQfCleat(N0, Npl, M0, Mpl);
            return EqHSSMemberLocallyFaceYielding_Cleat.Calc(connectorNumber, PhiFaceYielding, PhiMHSS(fy), fy, t, theta, eta, tp, b, Qf);
        }

        //Check weld capacity with gusset and eccentric compression
        public double GussetWeldCapacityWithEccentricCompression(double Lw, double phivw, double ed, double tp, int connectorNumber)
        {
            return EqGussetWeldCapacityWithEccentricCompression.Calc(connectorNumber, Lw, phivw, ed, tp);
        }


        public double GussetCapacityCriticalSectionYield(double N, double M, double V, double hp, double tp, double fyp)
        {
            // Builds the design axial, bending and shear capacities of the gusset critical section
            // from hp, tp and fyp. It then combines them with the applied N, M and V in one
            // interaction value.
            var Ny = EqGussetCapacityCriticalSection_PhiNy.Calc(PhiYielding, hp, tp, fyp);
            var My = EqGussetCapacityCriticalSection_PhiMsy.Calc(PhiBending, fyp, tp, hp);
            var Vy = EqGussetCapacityCriticalSection_PhiVy.Calc(PhiShear, fyp, hp, tp);
            return EqGussetCapacityCriticalSectionYield.Calc(N, Ny, M, My, V, Vy);
        }
        public double WeldGroupGussetStressVy(double V, double Lw)
        {
            return EqWeldGroupGussetStress_vy.Calc(V, Lw);
        }
        public double WeldGroupGussetStressVz(double N, double M, double Lw)
        {
            return EqWeldGroupGussetStress_vz.Calc(N, Lw, M);
        }

        //HSS Faces yielding local strength limit state
        public double HSSMemberLocallyNetForcesChordFaceYieldingInteraction(double N, double M, double b,
            double t, double Ag, double S, double fy, double theta, double N0, double M0, double hp, double tp)
        {
            // Two chord coefficients come from the same ratio n. Qu, used for the axial capacity
            // Nh, takes the cleat factor c1. Qfb, used for the moment capacity Mh, takes c1b,
            // which also depends on beta. Nh and Mh then go with N and M into the interaction.
            var eta = EqHSSMemberLocallyNetForcesChordFaceYielding_eta.Calc(hp, b);
            var Npl = HSSMemberLocallyFaceYieldingNplCleat(Ag, fy);
            var Mpl = HSSMemberLocallyFaceYieldingMplCleat(S, fy);
            var Qu = EqHSSMemberLocallyFaceYieldingQfCleat(N0, Npl, M0, Mpl);
            var beta = EqHSSMemberLocallyNetForcesChordFaceYielding_beta.Calc(tp, b);
            var Nh = EqHSSMemberLocallyNetForcesChordFaceYield_Nh.Calc(PhiFaceYielding, eta, tp, b, Qu, PhiMHSS(fy), fy, t, beta, theta);
            // Recomputes n explicitly because c1b needs it. The Qu helper above derived the same
            // value internally.
            var n = HSSMemberLocallyFaceYieldingN(N0, Npl, M0, Mpl);
            var c1b = HSSMemberPlateC1bFactor(n, beta);
            var Qfb = EqHSSMemberLocallyNetForcesChordFaceYielding_Qfb.Calc(n, c1b);
            var Mh = EqHSSMemberLocallyNetForcesChordFaceYielding_Mh.Calc(PhiFaceYielding, eta, beta, Qfb, PhiMHSS(fy), fy, t, hp);
            return EqHSSMemberLocallyNetForcesChordFaceYieldingInteraction.Calc(N, Nh, M, Mh);
        }

        public double HSSMemberLocallyNetForcesChordFaceYieldingInteractionCirc(double N, double M, double d_o,
            double t, double Ag, double S, double fy, double theta, double N0, double M0, double hp)
        {
            // Unlike the rectangular version, this takes no tp and no beta. Qu comes only from the
            // hp / d_o ratio, and one Qf, built with the circular c1 factor, is shared by both Nh
            // and Mh.
            var Qu = EqHSSMemberLocallyNetForcesChordFaceYielding_Qu_Circ.Calc(EqHSSMemberLocallyNetForcesChordFaceYielding_eta_Circ.Calc(hp, d_o));
            var Npl = HSSMemberLocallyFaceYieldingNplCleat(Ag, fy);
            var Mpl = HSSMemberLocallyFaceYieldingMplCleat(S, fy);
            var n = HSSMemberLocallyFaceYieldingN(N0, Npl, M0, Mpl);
            var c1b = HSSMemberPlateC1FactorCirc(n);
            var Qf = EqHSSMemberLocallyFaceYieldingQf_Cleat.Calc(n, c1b);
            var Nh = EqHSSMemberLocallyNetForcesChordFaceYield_Nh_Circ.Calc(PhiFaceYielding, Qu, Qf, PhiMHSS(fy), fy, t, theta);
            var Mh = EqHSSMemberLocallyNetForcesChordFaceYielding_Mh_Circ.Calc(PhiFaceYielding, Qu, Qf, PhiMHSS(fy), fy, t, hp);
            return EqHSSMemberLocallyNetForcesChordFaceYieldingInteraction.Calc(N, Nh, M, Mh);
        }
        private double HSSMemberPlateC1FactorCirc(double n)
        {
            // Uses 0.25 for negative n and 0.2 otherwise. Both are higher than the rectangular C1
            // values of 0.2 and 0.1.
            if (n < 0)
                return 0.25;
            else
                return 0.2;
        }



        public double HSSMemberLocallyNetForcesPunchingShearInteraction(double N, double M, double A1, double Z0)
        {
            return EqHSSMemberLocallyNetForcesPunchingShearInteraction.Calc(N, A1, M, Z0);
        }
        public double HSSMemberLocallyNetForcesPunchingShearStrength(double fy, double t, double tp)
        {
            return EqHSSMemberLocallyNetForcesPunchingShearStrength.Calc(PhiFaceYielding, PhiMHSS(fy), fy, t, tp);
        }

        public double GussetPlateDispersionLength(double lgus, double lcol, double lbeam,
        double twc, double fyc, double tp, double fyp, double twb, double fyb)
        {
            return EqGussetPlateDispersionLength.Calc(lgus, lcol, twc, tp, fyc, fyp, lbeam, twb, fyb);
        }

        /// <summary>
        /// Passes connectorNumber and PhiBlockShear along with the areas and the kbs factor.
        /// SigmaAnt is expected to be the summed net tension area.
        /// </summary>
        public double BlockShearCornerFailure(double fy, double fu, double Anv, double Agv, double SigmaAnt, double kbs, int connectorNumber)
        {
            return EqBlockShearCornerFailure.Calc(connectorNumber, PhiBlockShear, fu, Anv, SigmaAnt, kbs, fy, Agv);
        }
        /// <summary>
        /// Extends a given Ant with terms for two inclined legs. Each leg is described by its own
        /// width, spacing and gauge.
        /// </summary>
        public double GussetBlockShearCornerFailureAnt(double winc1, double winc2, double g1, double s1, double g2, double s2, double dh, double tp, double Ant)
        {
            return EqGussetBlockShearCornerFailureAnt.Calc(Ant, winc1, s1, g1, dh, tp, winc2, s2, g2);
        }

        //HSS Bracing limitations
        public double FlattenedBraceDiameterToThicknessRatioLimit()
        {
            // Fixed limits are returned as constants. The length and stress limits are scaled
            // through the global unit system so they compare directly with internal-unit inputs.
            return 25;
        }
        public double FlattenedBraceDiameterLimit()
        {
            return 169 * GlobalUnitSystem.Length.mm;
        }
        /// <summary>
        /// Scales the single-bolt bearing value phiVb by the bolt count nb, the kr factor and
        /// connectorNumber through the equation. The tear-out method below does the same with
        /// phiVbt.
        /// </summary>
        public double BracingBoltBearingStrength(double phiVb, double kr, int nb, int connectorNumber)
        {
            return EqBracingBoltBearingStrength.Calc(connectorNumber, nb, kr, phiVb);
        }
        public double BracingBoltTearOutStrength(double phiVbt, double kr, int nb, int connectorNumber)
        {
            return EqBracingBoltTearOutStrength.Calc(connectorNumber, nb, kr, phiVbt);
        }


        public double HollowFlattenedMemberMaximumYieldStress()
        {
            return 350 * GlobalUnitSystem.Stress.MPa;
        }

        public double FlattenedHSSEndThickness(double thickness)
        {
            return EqFlattenedHSSEndThickness.Calc(thickness);
        }

        public double FlattenedHSSEndWidth(double Ag, double thickness)
        {
            return EqFlattenedHSSEndWidth.Calc(Ag, thickness);
        }

        public double GussetEffectiveTransferLength(double sg, double sp, int np)
        {
            return EqGussetEffectiveTransferLength.Calc(sg, np, sp);
        }

        public double GussetLocalShearCapacity(double fyg, double lge, double tg)
        {
            return EqGussetLocalShearCapacity.Calc(PhiShear, fyg, lge, tg);
        }

        public double GussetLocalTensionCapacity(double fyg, double lge, double tg)
        {
            return EqGussetLocalTensionCapacity.Calc(PhiTension, fyg, lge, tg);
        }

        public double GussetLocalCombinedInteraction(double Hc, double phiNg, double Vc, double phiVg)
        {
            return EqGussetLocalCombinedInteraction.Calc(Hc, phiNg, Vc, phiVg);
        }

        public double GetHoleSizeForRupture(double dh)
        {
            // Adds one-sixteenth of an inch, converted to internal units, to the hole diameter.
            // For example, a 22 mm hole becomes about 23.59 mm. Writing 1.0 / 16 keeps the
            // division in floating point, because 1 / 16 would be integer division and add
            // nothing.
            return dh + 1.0 / 16 * GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// PlateShearCapacity below fixes connectorNumber at 1 and routes through this method, so
        /// both share one equation.
        /// </summary>
        public double ConnectorShearCapacity(double fyi, double di, double ti, int connectorNumber)
        {
            return EqPlateShearCapacity.Calc(connectorNumber, PhiShear, fyi, di, ti);
        }
        public double PlateShearCapacity(double fyi, double di, double ti)
        {
            return ConnectorShearCapacity(fyi, di, ti, 1);
        }

        /// <summary>
        /// Uses PhiMemberBending rather than the PhiBending used by the tab plate and cap plate
        /// checks.
        /// </summary>
        public double PlateBendingCapacity(double fyi, double ti, double di, double e)
        {
            return EqPlateBendingCapacity.Calc(PhiMemberBending, fyi, ti, di, e);
        }

        public double PlateBlockShearCapacity(double fui, double fyi, double Ant, double Agv, int connectorNumber)
        {
            return EqPlateBlockShearCapacity.Calc(connectorNumber, PhiBlockShear, Ant, fui, fyi, Agv);
        }
        /// <summary>
        /// This overload fixes connectorNumber at 1, the single-plate case.
        /// </summary>
        public double PlateBlockShearCapacity(double fui, double fyi, double Ant, double Agv)
        {
            return PlateBlockShearCapacity(fui, fyi, Ant, Agv, 1);
        }

        #region WebSidePlateConnections

        //Web Side Plate - Block Shear
        public double WebSidePlateBlockShearAnt(double ae7, double dh, double ti, int n_c, double sg2)
        {
            // A single bolt column (n_c below 2) uses only the edge distance ae7. With two or more
            // columns the column spacing sg2 also enters the net tension area. An n_c of 0 takes
            // the single-column form.
            if (EqWSPBlockShearAnt.Condition(n_c < 2))
                return EqWSPBlockShearAnt.CalcTrue(ae7, dh, ti);
            else
                return EqWSPBlockShearAnt.CalcFalse(sg2, ae7, dh, ti);
        }
        public double WebSidePlateBlockShearAgv(double ae6, double sp, double ti, int np)
        {
            return EqWSPBlockShearAgv.Calc(np, sp, ae6, ti);
        }
        public double WebSidePlateBlockShearAnv(double Agv, double dh, double ti, int np)
        {
            // Takes the already computed gross area Agv and subtracts hole allowances for np rows
            // of diameter dh through the ti-thick plate. Agv must therefore come from
            // WebSidePlateBlockShearAgv first.
            return EqWSPPlateBlockShearAnv.Calc(Agv, np, dh, ti);
        }



        //Bolt Group Properties
        public double BGP_Zb(int nc, int np, double e, double sp, double sg2, double spg)
        {
            // The single or multiple column choice goes through EqWSPBoltShearCapacity.Condition,
            // not a condition on EqWSPBoltGroupZ_b itself. BGP_Zev and BGP_Zeh share this test.
            // For one column, Zb depends only on np, e and sp, while several columns use sg2 and
            // spg.
            if (EqWSPBoltShearCapacity.Condition(nc < 2))
                return EqWSPBoltGroupZ_b.CalcTrue(np, e, sp);
            else
                return EqWSPBoltGroupZ_b.CalcFalse(np, e, sg2, spg);
        }
        public double BGP_Ze(double sp, int np, double sg1)
        {
            return EqWSPBoltGroupZ_e.Calc(sp, np, sg1);
        }
        public double BGP_Zev(int nc, int np, double e, double sg2, double Ibp)
        {
            // With one column there is no second-column term, so the no-argument form is used.
            // Several columns need e, sg2 and the bolt polar inertia Ibp.
            if (EqWSPBoltShearCapacity.Condition(nc < 2))
                return EqWSPBoltGroupZ_ev.CalcTrue();
            else
                return EqWSPBoltGroupZ_ev.CalcFalse(np, e, sg2, Ibp);
        }
        public double BGP_Zeh(int nc, double Ibp, double e, int np, double sp)
        {
            if (EqWSPBoltShearCapacity.Condition(nc < 2))
                return EqWSPBoltGroupZ_eh.CalcTrue();
            else
                return EqWSPBoltGroupZ_eh.CalcFalse(Ibp, e, np, sp);
        }
        public double BGP_ae1(double sg1, double Gap)
        {
            return EqWSPBoltGroup_ae1.Calc(sg1, Gap);
        }
        public double BGP_ae2(double sg2, double dh)
        {
            return EqWSPBoltGroup_ae2.Calc(sg2, dh);
        }
        public double BGP_ae3(double sp, double dh)
        {
            return EqWSPBoltGroup_ae3.Calc(sp, dh);
        }
        public double BGP_ae4(double a, double dct)
        {
            // When there is no top cope (dct of 0 or less), the no-argument form is returned. A
            // cope depth above zero uses a together with dct. BGP_ae5 follows the same pattern
            // with dcb.
            if (EqWSPBoltGroup_ae4.Condition(dct > 0))
                return EqWSPBoltGroup_ae4.CalcTrue(a, dct);
            else
                return EqWSPBoltGroup_ae4.CalcFalse();
        }
        public double BGP_ae5(double d, double a, int np, double sp, double dcb)
        {
            if (EqWSPBoltGroup_ae5.Condition(dcb > 0))
                return EqWSPBoltGroup_ae5.CalcTrue(d, a, np, sp, dcb);
            else
                return EqWSPBoltGroup_ae5.CalcFalse();
        }
        public double BGP_ae6(double di, int np, double sp)
        {
            return EqWSPBoltGroup_ae6.Calc(di, np, sp);
        }
        public double BGP_ae7(double bi, double sg1, int nc, double sg2)
        {
            return EqWSPBoltGroup_ae7.Calc(bi, sg1, nc, sg2);
        }
        /// <summary>
        /// Combines the two vertical edge values ae3 and ae6 computed by the methods above, so
        /// those must be found first.
        /// </summary>
        public double BGP_aeyi(double ae3, double ae6)
        {
            return EqWSPBoltGroup_aeyi.Calc(ae3, ae6);
        }
        #endregion
    }
}
