/*
 * Returns the UFM beta for the rigid-column case. It adds e_c to alpha, divides by tanTheta and
 * then subtracts e_b, logging when active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// beta (AISC Manual Part 13 (UFM)).
    /// Calc: (alpha + e_c) / tanTheta - e_b
    /// </summary>
    public class EqUFMFactorBetaRigidColumn : EqEquation
    {
        public static double Calc(double alpha, double e_c, double tanTheta, double e_b)
        {
            // alpha = 100, e_c = 50, tanTheta = 0.5 and e_b = 200 give 150/0.5 − 200 = 100. A
            // tanTheta of zero divides by zero.
            double result = (alpha + e_c) / tanTheta - e_b;
            if (IsLogginActive())
                EqLogAS.Write("AISC Manual Part 13 (UFM)", "beta", "(alpha + e_c) / tanTheta - e_b", result, new string[] { "alpha", "e_c", "tanTheta", "e_b" }, alpha, e_c, tanTheta, e_b);
            return result;
        }
    }
}
