/*
 * Computes the distance r in the uniform force method as the hypotenuse of t_p + alpha + e_c and
 * beta + e_b. EqGussetForceDistributionVb and EqGussetForceDistributionVc both divide by a value
 * of this form.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// r (AISC Manual Part 13 (UFM)).
    /// Calc: Sqrt(Pow(t_p + alpha + e_c, 2.0) + Pow(beta + e_b, 2.0))
    /// </summary>
    public class EqGussetForceDistributionR : EqEquation
    {
        public static double Calc(double t_p, double alpha, double e_c, double beta, double e_b)
        {
            // Example: t_p + alpha + e_c = 300 and beta + e_b = 400 give r = 500. The result is
            // zero only when both sums are zero, and that would make the Vb and Vc divisions
            // infinite or NaN.
            double result = Math.Sqrt(Math.Pow(t_p + alpha + e_c, 2.0) + Math.Pow(beta + e_b, 2.0));
            if (IsLogginActive())
                EqLogCSA.Write("AISC Manual Part 13 (UFM)", "r", "Sqrt(Pow(t_p + alpha + e_c, 2.0) + Pow(beta + e_b, 2.0))", result, new string[] { "t_p", "alpha", "e_c", "beta", "e_b" }, t_p, alpha, e_c, beta, e_b);
            return result;
        }
    }
}
