/*
 * Computes steel connection design values: tab buckling, shear-lag tension, hollow-section cap
 * plates and walls, plate block-shear areas, end-plate T-stub and circular-plate resistances,
 * fillet-weld stresses and resistances, and weld-group inertias. Most methods pass their
 * arguments, often in a different order, to a static Calc on an equation class, and add the
 * class's partial factors gammaM0, gammaMu or gammaM2. Some methods first derive an input, such as
 * a corner radius, shear-lag factors, a throat thickness or a steel grade. Only those partial
 * factors are shared state. WeldGroupIwp builds on WeldGroupIwx and WeldGroupIwy, and these call
 * WeldGroupCentroid for the centroid-dependent channel shapes.
 */
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Analysis;
using System;
using System.Linq;

namespace ENConnectionDesign.EN1993_05.DesignCode
{
    public partial class DesignCodeEN : IEffectiveLengths
    {
        /// <summary>
        /// The parameter order here differs from the equation's order: Calc gets plateNumber first,
        /// then wtab, fytab, ttab, kamp, tguss and mutab, with gammaM0 added last. plateNumber is a
        /// double, not an int.
        /// </summary>
        public double TabAxialBucklingResistance(double wtab, double fytab, double tguss, double kamp, double ttab, double mutab, double plateNumber)
        {
            return Equations.EqBraceBucklingTabResistance.Calc(plateNumber, wtab, fytab, ttab, kamp, tguss, mutab, gammaM0);
        }          

        /// <summary>
        /// Bands the ratio Ls/d into a shear-lag factor. Below 0.6 it returns the ratio itself,
        /// then 0.62 below 1.0, 0.75 below 1.5, 0.87 below 2.0, and 1.0 from 2.0 on. For example,
        /// Ls = 45 and d = 50 give 0.9, which returns 0.62. A zero d makes the ratio infinite or
        /// NaN, and both fail every comparison, so the result is 1.0.
        /// </summary>
        private double FactorKtiShearLag(double Ls, double d)
        {
            // Adding eps to the ratio moves a value that lies a rounding error below a band edge,
            // such as 0.5999995, into the higher band.
            double eps = 1e-6;

            if (Ls / d + eps < 0.6) return Ls / d;
            else if (Ls / d + eps < 1.0) return 0.62;
            else if (Ls / d + eps < 1.5) return 0.75;
            else if (Ls / d + eps < 2.0) return 0.87;
            else return 1.0;
        }

        /// <summary>
        /// Receives the same Ls as FactorKtiShearLag but the spacing sd instead of d, and eps works
        /// the same way.
        /// </summary>
        private double FactorKtoShearLag(double Ls, double sd)
        {
            double eps = 1e-6;

            // This uses the same banding scheme as FactorKtiShearLag, with the ratio Ls/sd and
            // boundaries 1.2, 2, 3 and 4. For example, Ls = 60 and sd = 40 give 1.5, which returns
            // 0.62. Ratios below 1.2 return half the ratio. If sd is zero, the ratio is infinite
            // or NaN and the method returns 1.0.
            if (Ls / sd + eps < 1.2) return 0.5 * Ls / sd;
            else if (Ls / sd + eps < 2.0) return 0.62;
            else if (Ls / sd + eps < 3.0) return 0.75;
            else if (Ls / sd + eps < 4.0) return 0.87;
            else return 1.0;
        }

        /// <summary>
        /// t is compared with 3 mm in the global unit system, so it must use that same length unit.
        /// For example, t = 3 mm gives 6 mm, because the limit is inclusive, and t = 4 mm gives 10
        /// mm.
        /// </summary>
        public double RectangularHollowSectionCornerRadius(double t)
        {
            if (t <= 3 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm)
                return 2 * t;
            else
                return 2.50 * t;
        }

        /// <summary>
        /// Two shear-lag factors are combined: the inner one from Ls/d with net area d·tp, and the
        /// outer one from Ls/sd with net area sd·tp. For example, Ls = 60, d = 50 and sd = 40 give
        /// Ktiv = 0.75 (ratio 1.2) and Ktov = 0.62 (ratio 1.5).
        /// </summary>
        public double AxialTensionShearLagCapacity(double fu, double tp, double Ls, double sd, double d, int connectorNumber)
        {
            double Ktiv   = FactorKtiShearLag(Ls, d);
            double Ktov = FactorKtoShearLag(Ls, sd);

            double Anetiv = d * tp;
            double Anetov = sd * tp;

            double NuRd = Equations.EqAxialTensionShearLagCapacity.Calc(connectorNumber, Ktiv, Anetiv, Ktov, Anetov, fu, gammaMu);
            return NuRd;
        }

        public double HSSMemberHalfPerimeterRect(double b, double h, double t, double bs, int number)
        {
            // The corner radius comes from the wall thickness, so t affects the half perimeter
            // only through h2.
            double h2 = RectangularHollowSectionCornerRadius(t);
            //half perimeter
            double a_s = Equations.EqHSSMemberHalfPerimeterRect.Calc(number, h, b, h2, bs);
            return a_s;
        }

        /// <summary>
        /// A round section has no corner term, so only D, bs and number reach the equation.
        /// </summary>
        public double HSSMemberHalfPerimeterRound(double D, double bs, int number)
        {
            double a_s = Equations.EqHSSMemberHalfPerimeterRound.Calc(number, D, bs);
            return a_s;
        }


        public double HSSTeeConnectorCapPlatePunchingWe(double tp, double s)
        {
            double w_e = Equations.EqHSSTeeConnectorCapPlatePunchWe.Calc(tp, s);
            return w_e;
        }

        /// <summary>
        /// This is the forked-plate variant of the punching width; it also takes the gusset
        /// thickness tguss.
        /// </summary>
        public double HSSTeeForkedPlateCapPlatePunchingWe(double tp, double s, double tguss)
        {
            double we = Equations.EqHSSTeeForkedCapPlatePunchingWe.Calc(tp, s, tguss);
            return we;
        }

        /// <summary>
        /// we is usually the width from one of the two punching-width methods above. The equation
        /// applies gammaMu.
        /// </summary>
        public double HSSTeeConnectorCapPlatePunchingShearCapacity(double bc, double tc, double fyc, double t, double fy, double we)
        {
            double nu = Equations.EqHSSTeeConnectorCapPunchShearCap.Calc(bc, tc, fyc, we, t, fy, gammaMu);
            return nu;
        }

        public double HSSTeeCapPlateToHSSWeldLength(double tp, double s, double tc, double Po)
        {
            double lw = Equations.EqHSSTeeCapPlateToHSSWeldLength.Calc(tp, s, tc, Po);
            return lw;
        }

        /// <summary>
        /// Unlike the plain tee version, tguss is passed before Po in the equation call.
        /// </summary>
        public double HSSTeeForkedPlateCapPlateToHSSWeldLength(double tp, double s, double tc, double Po, double tguss)
        {
            double lw = Equations.EqHSSTeeForkedCapToHSSWeldLength.Calc(tp, s, tc, tguss, Po);
            return lw;
        }


        /// <summary>
        /// lw can be a length from the cap-plate weld-length methods. Local yielding uses gammaMu,
        /// while local crippling below uses gammaM2.
        /// </summary>
        public double HSSWallLocalYielding(double lw, double t, double fy)
        {
            double nu = Equations.EqHSSWallLocalYielding.Calc(lw, t, fy, gammaMu);
            return nu;
        }

        public double HSSWallLocalCrippling(double t, double tp, double b, double tc, double E, double fy)
        {
            double nu = Equations.EqHSSWallLocalCrippling.Calc(t, tp, b, tc, E, fy, gammaM2);
            return nu;
        }

        /// <summary>
        /// Returns the bearing length for the crippling check, which
        /// HSSWallLocalCripplingBelowLimit then compares with the wall width b.
        /// </summary>
        public double HSSWallLocalCripplingLw(double tp, double s, double tc, double b)
        {
            double w_cripp = Equations.EqHSSWallLocalCripplingLw.Calc(tp, s, tc, b);
            return w_cripp;
        }

        /// <summary>
        /// The forked-plate variant adds tguss, passed before b.
        /// </summary>
        public double HSSWallLocalCripplingTeeForkedPlateLw(double tp, double s, double tc, double b, double tguss)
        {
            double w_cripp = Equations.EqHSSWallLocalCripplingTeeForkLw.Calc(tp, s, tc, tguss, b);
            return w_cripp;
        }

        /// <summary>
        /// The comparison is strict, so a crippling length equal to b returns false.
        /// </summary>
        public bool HSSWallLocalCripplingBelowLimit(double lw_crip, double b)
        {
            return lw_crip<b;
        }

        public double AttachedToHollowBracePlateMinimumWidth(double sectionWidth)
        {
            // The result uses the global length unit; for example, a 200 mm section gives a 210 mm
            // plate width.
            return sectionWidth + 10 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm; //10mm extend from hss vertical faces
        }

        /// <summary>
        /// The Ant case methods pass the connector count first and differ only in the equation
        /// used. Case III also takes no edge distance e2.
        /// </summary>
        public double PlateBlockShearAntCaseI(double tp, double e2, double p2, double d0, int n1, int connectorNumber)
        {
            double nu = Equations.EqPlateNetAreaTensionCaseI.Calc(connectorNumber, n1, p2, d0, e2, tp);
            return nu;
        }

        /// <summary>
        /// This overload assumes a single connector, and the Anv overloads below do the same.
        /// </summary>
        public double PlateBlockShearAntCaseI(double tp, double e2, double p2, double d0, int n1)
        {
            return PlateBlockShearAntCaseI(tp, e2, p2, d0, n1, 1);
        }



        public double PlateBlockShearAntCaseII(double tp, double e2, double p2, double d0, int n1, int connectorNumber)
        {
            double nu = Equations.EqPlateNetAreaTensionCaseII.Calc(connectorNumber, n1, p2, d0, e2, tp);
            return nu;
        }

        public double PlateBlockShearAntCaseII(double tp, double e2, double p2, double d0, int n1)
        {
            return PlateBlockShearAntCaseII(tp, e2, p2, d0, n1, 1);
        }


        /// <summary>
        /// Has no e2 parameter, so the net tension area depends only on pitch, hole size, row count
        /// and thickness.
        /// </summary>
        public double PlateBlockShearAntCaseIII(double tp, double p2, double d0, int n1, int connectorNumber)
        {
            double nu = Equations.EqPlateNetAreaTensionCaseIII.Calc(connectorNumber, n1, p2, d0, tp);
            return nu;
        }

        public double PlateBlockShearAntCaseIII(double tp, double p2, double d0, int n1)
        {
            return PlateBlockShearAntCaseIII(tp, p2, d0, n1, 1);
        }


        /// <summary>
        /// Shear net areas use the end distance e1, the pitch p1 and the count n2 instead of the
        /// tension-side e2, p2 and n1.
        /// </summary>
        public double PlateBlockShearAnvCaseI(double tp, double e1, double p1, double d0, int n2, int connectorNumber)
        {
            double nv = Equations.EqPlatShearAreaAnvCaseI.Calc(connectorNumber, e1, n2, p1, d0, tp);
            return nv;
        }

        public double PlateBlockShearAnvCaseI(double tp, double e1, double p1, double d0, int n2)
        {
            return PlateBlockShearAnvCaseI(tp, e1, p1, d0, n2, 1);
        }

        public double PlateBlockShearAnvCaseII(double tp, double e1, double p1, double d0, int n2, int connectorNumber)
        {
            double nv = Equations.EqPlatShearAreaAnvCaseII.Calc(connectorNumber, e1, n2, p1, d0, tp);
            return nv;
        }

        public double PlateBlockShearAnvCaseII(double tp, double e1, double p1, double d0, int n2)
        {
            return PlateBlockShearAnvCaseII(tp, e1, p1, d0, n2, 1);

        }


        /// <summary>
        /// The beam web terms count only when both twb and fyb have values. If either is null, both
        /// go in as zero, while lbeam is still passed.
        /// </summary>
        public double GussetPlateDispersionLength(double lgus, double lcol, double lbeam, double twc, double? twb, double tp, double fyc, double fyp, double? fyb)
        {
            if (twb.HasValue && fyb.HasValue)
            {
                return Equations.EqGussetPlateDispersionLength.Calc(lgus, lcol, twc, tp, fyc, fyp, lbeam, twb.Value, fyb.Value);
            }
            else
            {
                return Equations.EqGussetPlateDispersionLength.Calc(lgus, lcol, twc, tp, fyc, fyp, lbeam, 0, 0);
            }
        }

        public double GussetClawAngleTotalBlockShearAnt(double d_br, double d_angle, double ae3, double dh, double tp, int n_con)
        {
            // Computed inline with no equation class. For example, d_br = 100, n_con = 2, d_angle
            // = 80, ae3 = 30, dh = 22 and tp = 10 give (100 + 2·(80 − 30 − 11))·10 = 1780.
            return (d_br + n_con * (d_angle - ae3 - 0.5 * dh)) * tp;
        }

        /// <summary>
        /// Each step feeds the next: delta from d0 and p, the effective edge distance ef from e2
        /// and e1, then alpha from ef, delta and FtRd. Alpha takes the raw fyp, while the final
        /// T-stub equation takes the value from MinimumYieldStrength(tp, fyp).
        /// </summary>
        public double DesignTensionResistanceOfTStub(int n, double FtRd, double p, double tp, double d0, double e1, double e2, double fyp, double d, double t)
        {
            double delta = Equations.EqEndPlateCSDeltaFactor.Calc(d0, p);
            double ef = Equations.EqEndPlateCSEffectiveEdgeDistance.Calc(e2, e1);
            double alpha = Equations.EqEndPlateCSAlphaFactor.Calc(e1, d, t, fyp, p, FtRd, tp, ef, delta);
            double fyp_max = MinimumYieldStrength(tp, fyp);
            double FT1Rd = Equations.EqEndPlateCSTensionResistanceTStub.Calc(tp, delta, alpha, n, e1, d, t, fyp_max, p);

            return FT1Rd;
        }

        /// <summary>
        /// Builds the factor chain r2 and r3, then k1, then k3, then f3. The plate resistance then
        /// uses the MinimumYieldStrength value for tp and gammaM0.
        /// </summary>
        public double DesignTensionResistanceOfCircularPlate(double tp, double fyp, double D, double t, double e1)
        {
            double r2 = Equations.EqEndPlateCSCHSr2Factor.Calc(D, e1);
            double r3 = Equations.EqEndPlateCSCHSr3Factor.Calc(D, t);
            double k1 = Equations.EqEndPlateCSCHSk1Factor.Calc(r2, r3);
            double k3 = Equations.EqEndPlateCSCHSk3Factor.Calc(k1);

            double f3 = Equations.EqEndPlateCSCHSf3Factor.Calc(k1, k3);

            double fyp_max = MinimumYieldStrength(tp, fyp);

            double FCHSp = Equations.EqEndPlateCSCHSPlateResistance.Calc(tp, fyp_max, f3, gammaM0);

            return FCHSp;
        }

        /// <summary>
        /// Repeats the r2, r3, k1, k3 and f3 chain of DesignTensionResistanceOfCircularPlate and
        /// adds r1 from the effective edge distance. A change to one chain should be mirrored in
        /// the other. Plate thickness and yield strength do not enter here; the bolt tension FtRd
        /// and count n do.
        /// </summary>
        public double DesignTensionResistanceOfCircularPlateAndBolts(int n, double FtRd, double D, double t, double e1, double e2)
        {
            double ef = Equations.EqEndPlateCSEffectiveEdgeDistance.Calc(e2, e1);
            double r1 = Equations.EqEndPlateCSCHSr1Factor.Calc(D, e1, ef);
            double r2 = Equations.EqEndPlateCSCHSr2Factor.Calc(D, e1);
            double r3 = Equations.EqEndPlateCSCHSr3Factor.Calc(D, t);
            double k1 = Equations.EqEndPlateCSCHSk1Factor.Calc(r2, r3);
            double k3 = Equations.EqEndPlateCSCHSk3Factor.Calc(k1);

            double f3 = Equations.EqEndPlateCSCHSf3Factor.Calc(k1, k3);

            double FCHSpl = Equations.EqEndPlateCSCHSPlateAndBoltResistance.Calc(n, FtRd, f3, r1, r2, gammaM0);

            return FCHSpl;
        }

        public double EndPlateCSRHSWeldLength(double h)
        {
            double w = Equations.EqEndPlateCSRHSWeldLength.Calc(h);
            return w;
        }

        public double EndPlateCSCHSWeldLength(double D)
        {
            double w = Equations.EqEndPlateCSCHSWeldLength.Calc(D);
            return w;
        }

        /// <summary>
        /// Takes no inputs, so the thickness limit is fixed by the equation. The maximum-thickness
        /// method below works the same way.
        /// </summary>
        public double MinimumEndPlateCSThickness()
        {
            double tpmin = Equations.EqEndPlateCSMinimumPlateThickness.Calc();
            return tpmin;
        }

        public double MaximumEndPlateCSThickness()
        {
            double tpmax = Equations.EqEndPlateCSMaximunPlateThickness.Calc();
            return tpmax;
        }

        /// <summary>
        /// The minimum and maximum bolt spacings depend only on the bolt diameter.
        /// </summary>
        public double MinimumEndPlateCSBoltsSpacing(double boltsDiameter)
        {
            double pmin = Equations.EqEndPlateCSMinimumBoltSpacing.Calc(boltsDiameter);
            return pmin;
        }

        public double MaximumEndPlateCSBoltsSpacing(double boltsDiameter)
        {
            double pmax = Equations.EqEndPlateCSMaximumBoltSpacing.Calc(boltsDiameter);
            return pmax;
        }

        /// <summary>
        /// These three methods give the equivalent T-stub geometry for angle cleats. Each passes
        /// the bolt offset p3, the web thickness tw and the root radius r along with its own
        /// dimension.
        /// </summary>
        public double AngleCleatMDistanceFromBoltCenterToAngleRadius(double p3, double tw, double tac, double r)
        {
            double m = Equations.EqMDistanceFromBoltCenterToAngleRadius.Calc(p3, tw, tac, r);
            return m;
        }

        public double AngleEdgeDistanceOnTheEquivalentTStub(double e1, double p3, double tw, double r, double d0)
        {
            double l = Equations.EqEdgeDistanceEquivalentTStubForAngles.Calc(e1, p3, tw, r, d0);
            return l;
        }

        public double AngleBoltsVerticalSpacingOnTheEquivalentTStub(double p1, double p3, double tw, double r, double d0)
        {
            double k = Equations.EqBoltsVerticalSpacingEquivalentTStubForAngles.Calc(p1, p3, tw, r, d0);
            return k;
        }

        public double AngleMimimumLength(double hb)
        {
            double ht = Equations.EqMinimumAngleLength.Calc(hb);
            return ht;
        }

        public double CSAngleMimimumLength(double hcupper)
        {
            double ht = Equations.EqCSMinimumAngleLength.Calc(hcupper);
            return ht;
        }

        /// <summary>
        /// The minimum thickness takes the depth and both flange thicknesses of the lower and of
        /// the upper column.
        /// </summary>
        public double DivisionPlateThickness(double hcLower, double tfcLowerTop, double tfcLowerBottom, double hcUpper, double tfcUpperTop, double tfcUpperBottom)
        {
            double min_thickness = Equations.EqMinimumDivisionPlateThickness.Calc(hcLower, tfcLowerTop, tfcLowerBottom,
                hcUpper, tfcUpperTop, tfcUpperBottom);
            return min_thickness;
        }



        /// <summary>
        /// Converts a leg size s to a throat thickness. The methods below that accept s call this
        /// first.
        /// </summary>
        public double FilletWeldEffectiveThroatThickness(double s)
        {
            return Equations.EqWeldEffectiveThroatThickness.Calc(s);
        }

        public double FilletWeldResistance(double fu, double betaw)
        {
            double FwRd = Equations.EqDesignResistanceOfFilletWeld.Calc(fu, betaw, gammaM2);
            return FwRd;
        }

        /// <summary>
        /// Uses the same weld equation as FilletWeldResistance, but with the factor from
        /// DesignGammaM2PartialFactorForStructuralIntegrity instead of gammaM2.
        /// </summary>
        public double FilletWeldResistanceForStructuralIntegrity(double fu, double betaw)
        {
            double GammaM2_stint = DesignGammaM2PartialFactorForStructuralIntegrity();
            double FwRd1 = Equations.EqDesignResistanceOfFilletWeld.Calc(fu, betaw, GammaM2_stint);
            return FwRd1;
        }

        /// <summary>
        /// s is a leg size and is turned into a throat before the stress is computed. The end-plate
        /// and fin-plate stress methods below take the throat a directly.
        /// </summary>
        public double FilletWeldNormalStressDueTransverseForce(double Ned, double s, double bp)
        {
            double a = FilletWeldEffectiveThroatThickness(s);
            double sigmaA = Equations.EqFlangeWeldNormalStressDueTyingEP.Calc(Ned, a, bp);
            return sigmaA;
        }

        public double FilletWeldShearStressDueTransverseForce(double Ned, double s, double bp)
        {
            double a = FilletWeldEffectiveThroatThickness(s);
            double tauB = Equations.EqFlangeWeldShearStressDueTyingEP.Calc(Ned, a, bp);
            return tauB;
        }

        /// <summary>
        /// a here is already a throat thickness; passing a leg size would overstate the weld area.
        /// </summary>
        public double EndPlateWeldSigmaPerpendicular(double NEd, double a, double Lw)
        {
            return Equations.EqEndPlateWeldSigmaPerpendicular.Calc(NEd, a, Lw);
        }

        public double EndPlateWeldTauPerpendicular(double NEd, double a, double Lw)
        {
            return Equations.EqEndPlateWeldTauPerpendicular.Calc(NEd, a, Lw);
        }

        /// <summary>
        /// The fin-plate forms also include the moment MEd, unlike the end-plate forms.
        /// </summary>
        public double FinPlateWeldSigmaPerpendicular(double NEd, double a, double Lw, double MEd)
        {
            return Equations.EqFinPlateWeldSigmaPerpendicular.Calc(NEd, a, Lw, MEd);
        }

        public double FinPlateWeldTauPerpendicular(double NEd, double a, double Lw, double MEd)
        {
            return Equations.EqFinPlateWeldTauPerpendicular.Calc(NEd, a, Lw, MEd);
        }

        public double StressesOnTheFilletWeld(double sigmaPerpendicular, double tauPerpendicular, double tauParallel)
        {
            // Combines the normal stress and the two shear stresses on the throat into one value.
            var weldStress = Equations.EqStressesOnTheThroatSectionOfAFilletWeld.Calc(
                sigmaPerpendicular, tauPerpendicular, tauParallel);

            return weldStress;
        }

        /// <summary>
        /// These three methods form a chain: a simplified shear strength, then a resistance per
        /// unit length using the throat a and K, then a total over length Lw.
        /// </summary>
        public double FilletWeldSimplifiesShearStrength(double fu, double betaw)
        {
            double FvwRd = Equations.EqDesignShearStrengthOfFilletWeldSimplified.Calc(fu, betaw, gammaM2);

            return FvwRd;
        }

        public double FilletWeldResistancePerUnitLength(double fvwd, double a, double K)
        {
            double FwRd = Equations.EqDesignWeldResistancePerUnitLength.Calc(fvwd, a, K);

            return FwRd;
        }

        public double FilletWeldTotalResistance(double FwRd, double Lw)
        {
            double totalFwRd = Equations.EqDesignWeldResistance.Calc(FwRd, Lw);

            return totalFwRd;
        }

        /// <summary>
        /// The yield strength is first mapped to a grade by GetMaterialSteelGrade, so the factor
        /// changes only at grade boundaries.
        /// </summary>
        public double WeldFactorBetaW(double fyn)
        {
            var g = GetMaterialSteelGrade(fyn);
            return WeldFactorBetaW(g);
        }

        /// <summary>
        /// S420, S450 and S460 share 1.0. Any other grade falls back to the S235 case, giving 0.8;
        /// this recursion ends because S235 has its own case.
        /// </summary>
        public double WeldFactorBetaW(SteelGrade grade)
        {
            switch (grade)
            {
                case SteelGrade.S235:
                    return 0.8;

                case SteelGrade.S275:
                    return 0.85;

                case SteelGrade.S355:
                    return 0.90;

                case SteelGrade.S420:
                case SteelGrade.S450:
                case SteelGrade.S460:
                    return 1.0;

                default:
                    return WeldFactorBetaW(SteelGrade.S235); //by default take S235
            }
        }

        /// <summary>
        /// Both methods take a leg size s and convert it to a throat before computing the stress.
        /// </summary>
        public double EndPlateShearWeldStress(double Ved, double s, double Lw)
        {
            double a = FilletWeldEffectiveThroatThickness(s);
            double stress = Equations.EqShearWeldStressEP.Calc(Ved, a, Lw);
            return stress;
        }

        public double StressOnFilletWeld(double NEd, double s, double Lw)
        {
            double a = FilletWeldEffectiveThroatThickness(s);
            double stress = Equations.EqStressPerFilletWeld.Calc(NEd, a, Lw);
            return stress;
        }

        public double[] AllowedWeldSizes()
        {
            // Eight sizes from 6 to 22 mm in the global length unit. A new array is built on each
            // call, so a caller may change its copy.
            return new double[] {
                6 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm,
                8 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm,
                10 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm,
                12 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm,
                15 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm,
                18 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm,
                20 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm,
                22 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm
            };
        }

        /// <summary>
        /// The angle is given in degrees and converted to radians for the equation. For example, 90
        /// becomes π/2.
        /// </summary>
        public double WeldAngleConstant(double thetaDeg)
        {
            double theta = MathEx.DegToRad(thetaDeg);
            double k = ENConnectionDesign.EN1993_1_8_2005.Equations.EqWeldAngleConstant.Calc(theta);
            return k;
        }

        public double CompressionStressInColumnWeb(double MEd, double NEd, double A, double Wel, double fy)
        {
            // The equation takes Wel before NEd and A, unlike this method's order.
            double sigma_comEd = ENConnectionDesign.EN1993_1_8_2005.Equations.EqCompressionStressInColumnWeb.Calc(MEd, Wel, NEd, A, fy);
            return sigma_comEd;
        }
        
        /// <summary>
        /// If sigma_comEd is at most 0.7·fywc, the factor comes from kwc1, which takes no inputs;
        /// otherwise kwc2 uses both stresses. For example, fywc = 355 sets the limit at 248.5, so
        /// sigma = 200 takes the first branch. The strings passed to IsLessOrEqualThan are labels
        /// and do not affect the result.
        /// </summary>
        public double ReductionFactorkwc(double fywc, double sigma_comEd)
        {
            if (IsLessOrEqualThan(sigma_comEd, 0.7 * fywc, "{0}s{0}{1}com,Ed{1}", "0.7 f{1}y,wc{1}", "pt.1-8 Eq.6.4"))
            {
                return ENConnectionDesign.EN1993_1_8_2005.Equations.EqReductionFactorkwc1.Calc();
            }
            else
            {
                return ENConnectionDesign.EN1993_1_8_2005.Equations.EqReductionFactorkwc2.Calc(sigma_comEd, fywc);
            }
        }


        public double TopFlangeWeldLength(double bfTop, double rbTop, double tw)
        {
            // The equation takes tw before the root radius, unlike this method's order; the bottom
            // and web versions also reorder.
            double lw = ENConnectionDesign.EN1993_1_8_2005.Equations.EqTopFlangeWeldLength.Calc(bfTop, tw, rbTop);
            return lw;
        }

        public double BottomFlangeWeldLength(double bfBot, double rbBot, double tw)
        {
            double lw = ENConnectionDesign.EN1993_1_8_2005.Equations.EqBottomFlangeWeldLength.Calc(bfBot, tw, rbBot);
            return lw;
        }

        public double WebWeldLength(double h, double tfTop, double tfBot, double rbTop, double rbBot)
        {
            double lw = ENConnectionDesign.EN1993_1_8_2005.Equations.EqWebWeldLength.Calc(h, tfTop, rbTop, tfBot, rbBot);
            return lw;
        }

        public double EffectiveWeldThroatThickness()
        {
            return Equations.EqMinimumEffectiveWeldThroatThickness.Calc();
        }


        /// <summary>
        /// The X component pairs the moment Mz with the y distance, and the Y component below pairs
        /// it with x. Both use the polar inertia Iwp.
        /// </summary>
        public double WeldGroupDesignForceX(double Fx, double Lx, double Mz, double y, double Iwp)
        {
            return Equations.EqWGDesignForcePerUnitLengthX.Calc(Fx, Lx, Mz, y, Iwp);
        }

        public double WeldGroupDesignForceY(double Fy, double Ly, double Mz, double x, double Iwp)
        {
            return Equations.EqWGDesignForcePerUnitLengthY.Calc(Fy, Ly, Mz, x, Iwp);
        }

        public double WeldGroupDesignForceZ(double Fz, double Lz, double Mx, double My, double x, double y, double Iwx, double Iwy)
        {
            // A group with no Iwy, such as the Line type, which returns 0, uses the form without
            // the My term. This avoids dividing by a zero inertia.
            if (MathEx.IsZero(Iwy))
            {
                // This form drops both My and x, so only Fz, Mx, y and Iwx contribute.
                return Equations.EqWGDesignForcePerUnitLengthZ_2.Calc(Fz, Lz, Mx, y, Iwx);
            }
            else
            {
                return Equations.EqWGDesignForcePerUnitLengthZ.Calc(Fz, Lz, Mx, y, Iwx, My, x, Iwy);
            }
        }

        /// <summary>
        /// The channel forms with unequal flanges and with lips need the centroid; their Iwy uses
        /// xc. An unlisted group type throws ArgumentException.
        /// </summary>
        public double WeldGroupIwy(FilletWeldGroupType weldGroupType, double d, double b, double a)
        {
            double xc = 0, yc = 0;
            switch (weldGroupType)
            {
                case FilletWeldGroupType.Line:
                    return 0;

                case FilletWeldGroupType.DoubleLine:
                    // Two vertical lines are the vertical C with no flanges: zero for a.
                    return Equations.EqWGWeldCToeToToeVerticalIwy.Calc(b, d, 0);

                case FilletWeldGroupType.ChannelsVertical:
                    return Equations.EqWGWeldCToeToToeVerticalIwy.Calc(b, d, a);

                case FilletWeldGroupType.ChannelsHorizontal:
                    return Equations.EqWGWeldCToeToToeHorizontalIwy.Calc(b, a);

                case FilletWeldGroupType.ChannelUnequalFlanges:
                    WeldGroupCentroid(weldGroupType, d, b, a, out xc, out yc);
                    return Equations.EqWGWeldCUnequalFlangesIwy.Calc(a, xc, d, b);

                case FilletWeldGroupType.ChannelWithLips:
                    WeldGroupCentroid(weldGroupType, d, b, a, out xc, out yc);
                    return Equations.EqWGWeldCWithLipsIwy.Calc(a, b, xc, d);

                case FilletWeldGroupType.Rectangle:
                    return Equations.EqWGWeldRectangleIwy.Calc(b, d);

                case FilletWeldGroupType.ISection:
                    // For an I-section, only b enters Iwy.
                    return Equations.EqWGWeldISectionIwy.Calc(b);

                case FilletWeldGroupType.Circular:
                    return Equations.EqWGWeldCircleIwy.Calc(d);

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// The shapes mirror WeldGroupIwy. Here only the unequal-flange channel uses the centroid,
        /// and it uses yc; the lipped channel needs no centroid for Iwx.
        /// </summary>
        public double WeldGroupIwx(FilletWeldGroupType weldGroupType, double d, double b, double a)
        {
            switch (weldGroupType)
            {
                case FilletWeldGroupType.Line:
                    // Line is a single weld line of length d.
                    return Equations.EqWGWeldLineIwx.Calc(d);

                case FilletWeldGroupType.DoubleLine:
                    // As in WeldGroupIwy, the two lines pass zero for a.
                    return Equations.EqWGWeldCToeToToeVerticalIwx.Calc(0, d);

                case FilletWeldGroupType.ChannelsVertical:
                    return Equations.EqWGWeldCToeToToeVerticalIwx.Calc(a, d);

                case FilletWeldGroupType.ChannelsHorizontal:
                    return Equations.EqWGWeldCToeToToeHorizontalIwx.Calc(b, d, a);

                case FilletWeldGroupType.ChannelUnequalFlanges:
                    double xc = 0, yc = 0;
                    WeldGroupCentroid(weldGroupType, d, b, a, out xc, out yc);
                    return Equations.EqWGWeldCUnequalFlangesIwx.Calc(a, d, yc, b);

                case FilletWeldGroupType.ChannelWithLips:
                    return Equations.EqWGWeldCWithLipsIwx.Calc(a, d, b);

                case FilletWeldGroupType.Rectangle:
                    return Equations.EqWGWeldRectangleIwx.Calc(d, b);

                case FilletWeldGroupType.ISection:
                    return Equations.EqWGWeldISectionIwx.Calc(b, d);

                case FilletWeldGroupType.Circular:
                    return Equations.EqWGWeldCircleIwx.Calc(d);

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Line, double line, the toe-to-toe channels, rectangle and I-section have direct polar
        /// forms. Unequal-flange channels, lipped channels and circles are built from WeldGroupIwx
        /// and WeldGroupIwy. Those calls may each compute the centroid again. Unknown types throw
        /// ArgumentException.
        /// </summary>
        public double WeldGroupIwp(FilletWeldGroupType weldGroupType, double d, double b, double a)
        {
            double xc = 0, yc = 0, iwx = 0, iwy=0;
            switch (weldGroupType)
            {
                case FilletWeldGroupType.Line:
                    return Equations.EqWGWeldLineIwp.Calc(d);

                case FilletWeldGroupType.DoubleLine:
                    // As in the Iwx and Iwy methods, the double line passes zero for the flange
                    // size a.
                    return Equations.EqWGWeldCToeToToeVerticalIwp.Calc(0, d, b);

                case FilletWeldGroupType.ChannelsVertical:
                    return Equations.EqWGWeldCToeToToeVerticalIwp.Calc(a, d, b);

                case FilletWeldGroupType.ChannelsHorizontal:
                    return Equations.EqWGWeldCToeToToeHorizontalIwp.Calc(b, d, a);

                case FilletWeldGroupType.ChannelUnequalFlanges:
                    iwx = WeldGroupIwx(weldGroupType, d, b, a);
                    iwy = WeldGroupIwy(weldGroupType, d, b, a);
                    return Equations.EqWGWeldCUnequalFlangesIwp.Calc(iwx, iwy);

                case FilletWeldGroupType.ChannelWithLips:
                    iwx = WeldGroupIwx(weldGroupType, d, b, a);
                    iwy = WeldGroupIwy(weldGroupType, d, b, a);
                    return Equations.EqWGWeldCWithLipsIwp.Calc(iwx, iwy);

                case FilletWeldGroupType.Rectangle:
                    return Equations.EqWGWeldRectangleIwp.Calc(d, b);

                case FilletWeldGroupType.ISection:
                    return Equations.EqWGWeldISectionIwp.Calc(b, d);

                case FilletWeldGroupType.Circular:
                    xc = 0;
                    yc = 0;
                    WeldGroupCentroid(weldGroupType, d, b, a, out xc, out yc);
                    iwx = WeldGroupIwx(weldGroupType, d, b, a);
                    iwy = WeldGroupIwy(weldGroupType, d, b, a);
                    return Equations.EqWGWeldCircleIwp.Calc(iwx, iwy);

                default:
                    throw new ArgumentException();
            }
        }
    }
}
