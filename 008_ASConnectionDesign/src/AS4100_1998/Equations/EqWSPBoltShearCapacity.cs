/*
 * Works out the bolt group capacity of a web side plate as the least of one bolt term and two edge
 * terms. Callers first pass the bolt layout to Condition, which returns it unchanged and logs it.
 * They then call CalcTrue for a single column or CalcFalse otherwise; nothing here enforces that
 * order. Each method logs its own inputs and result through EqLogAS.Write when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Bolt group capacity of the web side plate: the least of the bolt capacity Z_b phiV_df and the
    /// vertical and horizontal edge capacities of the bolts (one or two columns).
    /// </summary>
    public class EqWSPBoltShearCapacity : EqEquation
    {
        /// <summary>
        /// Returns IsSingleColumn as given; its only other effect is the log entry.
        /// </summary>
        public static bool Condition(bool IsSingleColumn)
        {
            bool result = IsSingleColumn;
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Eqn 9.6.4.1.2", "WSPBoltShearCapacity condition", "IsSingleColumn", result, new string[] { "IsSingleColumn" }, IsSingleColumn);
            return result;
        }

        /// <summary>
        /// Example: Z_b 4, phiV_df 100, n_p 3, phiV_ev 120, Z_e 1 and phiV_eh 110 give the terms
        /// 400, 360 and 330, so the result is 330.
        /// </summary>
        public static double CalcTrue(double Z_b, double phiV_df, double n_p, double phiV_ev, double Z_e, double phiV_eh)
        {
            double result = MathEx.Min(Z_b * phiV_df, n_p * phiV_ev, n_p * Z_e * phiV_eh);
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Eqn 9.6.4.1.2", "WSPBoltShearCapacity", "Min(Z_b * phiV_df, n_p * phiV_ev, n_p * Z_e * phiV_eh)", result, new string[] { "Z_b", "phiV_df", "n_p", "phiV_ev", "Z_e", "phiV_eh" }, Z_b, phiV_df, n_p, phiV_ev, Z_e, phiV_eh);
            return result;
        }

        /// <summary>
        /// Differs from CalcTrue in two ways: both edge terms carry the factor 2.0, and each has
        /// its own multiplier, Z_ev or Z_eh. With Z_ev = Z_eh = 1 and the numbers of the CalcTrue
        /// example the terms are 400, 720 and 660, giving 400.
        /// </summary>
        public static double CalcFalse(double Z_b, double phiV_df, double n_p, double Z_ev, double phiV_ev, double Z_eh, double phiV_eh)
        {
            double result = MathEx.Min(Z_b * phiV_df, 2.0 * n_p * Z_ev * phiV_ev, 2.0 * n_p * Z_eh * phiV_eh);
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Eqn 9.6.4.1.2", "WSPBoltShearCapacity", "Min(Z_b * phiV_df, 2.0 * n_p * Z_ev * phiV_ev, 2.0 * n_p * Z_eh * phiV_eh)", result, new string[] { "Z_b", "phiV_df", "n_p", "Z_ev", "phiV_ev", "Z_eh", "phiV_eh" }, Z_b, phiV_df, n_p, Z_ev, phiV_ev, Z_eh, phiV_eh);
            return result;
        }
    }
}
