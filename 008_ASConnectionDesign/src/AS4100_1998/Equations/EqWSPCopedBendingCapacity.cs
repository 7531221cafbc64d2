/*
 * Gives the reaction a coped section carries in bending as a moment capacity divided by the
 * eccentricity e_v. Condition echoes IsDoubleCoped and logs it. The caller then uses CalcTrue with
 * the double-cope moment phiM_sd, or CalcFalse with the single-cope moment phiM_ss. Each step logs
 * itself when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Reaction the coped section takes in bending: phiM_s / e_v (double or single cope section).
    /// </summary>
    public class EqWSPCopedBendingCapacity : EqEquation
    {
        public static bool Condition(bool IsDoubleCoped)
        {
            bool result = IsDoubleCoped;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG4 Sec. 10", "WSPCopedBendingCapacity condition", "IsDoubleCoped", result, new string[] { "IsDoubleCoped" }, IsDoubleCoped);
            return result;
        }

        /// <summary>
        /// Example: phiM_sd 50,000,000 and e_v 100 give 500,000. This is plain double division, so
        /// an e_v of 0 returns infinity, or NaN if the moment is also 0, instead of throwing.
        /// </summary>
        public static double CalcTrue(double phiM_sd, double e_v)
        {
            double result = phiM_sd / e_v;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG4 Sec. 10", "WSPCopedBendingCapacity", "phiM_sd / e_v", result, new string[] { "phiM_sd", "e_v" }, phiM_sd, e_v);
            return result;
        }

        /// <summary>
        /// Same arithmetic as CalcTrue, applied to the single-cope moment.
        /// </summary>
        public static double CalcFalse(double phiM_ss, double e_v)
        {
            double result = phiM_ss / e_v;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG4 Sec. 10", "WSPCopedBendingCapacity", "phiM_ss / e_v", result, new string[] { "phiM_ss", "e_v" }, phiM_ss, e_v);
            return result;
        }
    }
}
