/*
 * Returns the UFM alpha for the rigid-beam case from beta, e_b, tanTheta and e_c. The value is
 * logged when logging is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// alpha (AISC Manual Part 13 (UFM)).
    /// Calc: (beta + e_b) * tanTheta - e_c
    /// </summary>
    public class EqUFMFactorAlphaRigidBeam : EqEquation
    {
        public static double Calc(double beta, double e_b, double tanTheta, double e_c)
        {
            // beta = 100, e_b = 200, tanTheta = 0.5 and e_c = 50 give 300·0.5 − 50 = 100.
            double result = (beta + e_b) * tanTheta - e_c;
            if (IsLogginActive())
                EqLogAS.Write("AISC Manual Part 13 (UFM)", "alpha", "(beta + e_b) * tanTheta - e_c", result, new string[] { "beta", "e_b", "tanTheta", "e_c" }, beta, e_b, tanTheta, e_c);
            return result;
        }
    }
}
