/*
 * Supplies the AS design code's flexible end plate values by passing each argument straight to the
 * matching NZS 3404 equation class, adding a capacity factor where one is needed. The three limit
 * methods return fixed numbers. The two subradical methods return the term under a square root, so
 * a caller can test its sign before taking the root.
 */
using System;
using SteelFrameConnectionElements;
using NZSEquations = NZSConnectionDesign.NZS3404_1997.Equations;

namespace ASConnectionDesign.AS4100_1998.DesignCode
{
    /// <summary>
    /// Flexible (shear) end plate members the end plate design reads that the part's own
    /// equations lack; the equations are the built NZS 3404 ones (same method, same formulae).
    /// </summary>
    public partial class DesignCodeAS
    {
        /// <summary>
        /// The flexibility value is computed from sg and ti only.
        /// </summary>
        public double EndPlateFlexibility(double sg, double ti)
        {
            return NZSEquations.EqEndPlateFlexibility.Calc(sg, ti);
        }

        /// <summary>
        /// These are constant bounds with no unit scaling applied.
        /// </summary>
        public double MinimumEndPlateFlexibility()
        {
            return 11;
        }

        public double MaximumEndPlateFlexibility()
        {
            return 14;
        }

        public double EndPlateEndGapRatio(double ac, double ti)
        {
            return NZSEquations.EqEndPlateEndGapRatio.Calc(ac, ti);
        }

        /// <summary>
        /// Also a constant, with no unit scaling applied.
        /// </summary>
        public double EndPlateMaxEndGapRatio()
        {
            return 33;
        }

        public double EndPlateNgfiForce(double di, double ti, double fyi, double sg, double dh)
        {
            return NZSEquations.EqEndPlateNgfi.Calc(di, ti, fyi, sg, dh);
        }

        public double EndPlateSigma_wx(double Ngfi, double di, double tw)
        {
            return NZSEquations.EqEndPlateSigma_wx.Calc(Ngfi, di, tw);
        }

        public double EndPlateWebShearTensionAtTopOfCleat(double di, double tw, double fu, double sigma_wx)
        {
            return NZSEquations.EqEndPlateWebShearTensionAtTopOfCleat.Calc(di, tw, fu, sigma_wx);
        }

        public double EndPlateBeamWebBlockShear(double tw, double di, double fyw, double n, double fu)
        {
            // The shear capacity factor comes from this design code, not from the caller.
            return NZSEquations.EqEndPlateWebBlockShear.Calc(PhiShear, tw, di, fyw, n, fu);
        }

        public double EndPlateWebBlockShearWidthFactorN(double at, double ab, double tf, double tw)
        {
            // nb is picked from the true or false branch by a condition on ab alone, while nt
            // takes its true branch only when both at conditions hold; the two results are then
            // combined into n.
            double nb = NZSEquations.EqEndPlateWebBlockShearNb.Condition(ab) ? NZSEquations.EqEndPlateWebBlockShearNb.CalcTrue() : NZSEquations.EqEndPlateWebBlockShearNb.CalcFalse();
            double nt = NZSEquations.EqEndPlateWebBlockShearNt.Condition(NZSEquations.EqEndPlateWebBlockShearNtCondition_1.Calc(at) &&
                NZSEquations.EqEndPlateWebBlockShearNtCondition_2.Calc(at, tf, tw)) ? NZSEquations.EqEndPlateWebBlockShearNt.CalcTrue() : NZSEquations.EqEndPlateWebBlockShearNt.CalcFalse();
            return NZSEquations.EqEndPlateWebBlockShearN.Calc(nb, nt);
        }

        public double EndPlateBlockShear_Anv(double Agv, double dh, double ti, int np)
        {
            // The caller's order (Agv, dh, ti, np) is passed to the equation as (Agv, np, dh, ti).
            return NZSEquations.EqEndPlateBlockShear_Anv.Calc(Agv, np, dh, ti);
        }

        public double EndPlateWeldDirectShear(double fuw, double tw, double di)
        {
            // The capacity factor used is always the fillet-weld factor, whatever weld the caller
            // has in mind.
            return NZSEquations.EqEndPlateWeldDirectShear.Calc(PhiWeld(WeldTypeDraw.Fillet), fuw, tw, di);
        }

        public double EndPlateWeldResultantStrength(double phiVww, double Ngfi)
        {
            return NZSEquations.EqEndPlateWeldResultantStrength.Calc(phiVww, Ngfi);
        }

        /// <summary>
        /// Radicand of the resultant weld check: negative when Ngfi exceeds phiVww.
        /// </summary>
        public double SubradicalForResultantWeldShearValue(double phiVww, double Ngfi)
        {
            // For example, phiVww = 100 and Ngfi = 60 give 10000 − 3600 = 6400, whose root is 80,
            // while Ngfi = 120 gives −4400.
            return Math.Pow(phiVww, 2) - Math.Pow(Ngfi, 2);
        }

        /// <summary>
        /// Radicand of the web shear-tension check at the top of the plate: negative when sigma_wx
        /// exceeds the square root of 0.8 fu².
        /// </summary>
        public double SubradicalForWebShearTensionAtTopOfCleat(double fu, double sigma_wx)
        {
            // For example, fu = 400 and sigma_wx = 300 give 0.8 × 160000 − 90000 = 38000.
            return 0.8 * Math.Pow(fu, 2) - Math.Pow(sigma_wx, 2);
        }
    }
}
