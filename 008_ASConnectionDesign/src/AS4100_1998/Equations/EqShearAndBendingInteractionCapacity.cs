/*
 * Gives the web shear capacity reduced for coincident bending. Condition tells whether the moment
 * is high enough to need the reduction. Callers then use CalcTrue or CalcFalse to match that
 * answer, and each of the three methods writes its own log entry when logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Web shear capacity with bending: phiV_v (2.2 - 1.6 M*/phiM_s) when M* &gt; 0.75 phiM_s, else phiV_v.
    /// </summary>
    public class EqShearAndBendingInteractionCapacity : EqEquation
    {
        public static bool Condition(double M_w, double phiM_wd)
        {
            // MathEx.ZERO is added to the threshold, so a moment that only just reaches 0.75
            // phiM_wd takes the false branch. Example: phiM_wd 100 sets the threshold at 75, and
            // M_w 90 returns true.
            bool result = M_w > 0.75 * phiM_wd + MathEx.ZERO;
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 5.12.3", "ShearAndBendingInteractionCapacity condition", "M_w > 0.75 * phiM_wd + ZERO", result, new string[] { "M_w", "phiM_wd" }, M_w, phiM_wd);
            return result;
        }

        public static double CalcTrue(double phiV_vd, double M_w, double phiM_wd)
        {
            // Example: phiV_vd 500, M_w 90 and phiM_wd 100 give 500 * (2.2 - 1.44) = 380. At M_w =
            // 0.75 phiM_wd the bracket equals 1, which matches CalcFalse, and at M_w = phiM_wd it
            // falls to 0.6.
            double result = phiV_vd * (2.2 - 1.6 * M_w / phiM_wd);
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 5.12.3", "ShearAndBendingInteractionCapacity", "phiV_vd * (2.2 - 1.6 * M_w / phiM_wd)", result, new string[] { "phiV_vd", "M_w", "phiM_wd" }, phiV_vd, M_w, phiM_wd);
            return result;
        }

        public static double CalcFalse(double phiV_vd)
        {
            // Below the threshold the full shear capacity is returned, logged under the same name
            // as the reduced case.
            double result = phiV_vd;
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 5.12.3", "ShearAndBendingInteractionCapacity", "phiV_vd", result, new string[] { "phiV_vd" }, phiV_vd);
            return result;
        }
    }
}
