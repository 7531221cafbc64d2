/*
 * Divides the joint eccentricity e by the chord depth d_0. The sign of e is kept, so a negative
 * eccentricity gives a negative ratio. Example: e = -20 and d_0 = 200 give -0.1.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Joint eccentricity to chord depth ratio.
    /// </summary>
    public class EqK_JointEccentricity : EqEquation
    {
        public static double Calc(double e, double d_0)
        {
            double result = e / d_0;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 Sec. 3", "K_JointEccentricity", "e / d_0", result, new string[] { "e", "d_0" }, e, d_0);
            return result;
        }
    }
}
