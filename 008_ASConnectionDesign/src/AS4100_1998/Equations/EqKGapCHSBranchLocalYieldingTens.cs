/*
 * Scales the branch tension capacity N_t by the factor phi and logs both inputs. Example: phi =
 * 0.9 and N_t = 800 give 720, in the caller's force units.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Branch yielding in tension: phi N_t.
    /// </summary>
    public class EqKGapCHSBranchLocalYieldingTens : EqEquation
    {
        public static double Calc(double phi, double N_t)
        {
            double result = phi * N_t;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 Sec. 4", "KGapCHSBranchLocalYieldingTens", "phi * N_t", result, new string[] { "phi", "N_t" }, phi, N_t);
            return result;
        }
    }
}
