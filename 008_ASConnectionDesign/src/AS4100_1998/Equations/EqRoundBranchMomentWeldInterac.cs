/*
 * Divides the weld stress of a round branch by the factored weld strength to give a utilisation
 * ratio, and logs it when logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Weld stress of a round branch over the weld strength.
    /// </summary>
    public class EqRoundBranchMomentWeldInterac : EqEquation
    {
        public static double Calc(double f_weld, double phif_uw)
        {
            // Example: f_weld 180 over phif_uw 240 gives 0.75. A zero strength yields infinity or
            // NaN rather than an exception.
            double result = f_weld / phif_uw;
            if (IsLogginActive())
                EqLogAS.Write("AWS D1.1 Sec. 2.24", "RoundBranchMomentWeldInterac", "f_weld / phif_uw", result, new string[] { "f_weld", "phif_uw" }, f_weld, phif_uw);
            return result;
        }
    }
}
