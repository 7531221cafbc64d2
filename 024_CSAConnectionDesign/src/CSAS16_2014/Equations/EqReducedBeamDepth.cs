/*
 * Returns the reduced beam depth h_o at a cope: the full depth d minus the cope depth d_c.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// h_o (Coped beam buckling).
    /// Calc: d - d_c
    /// </summary>
    public class EqReducedBeamDepth : EqEquation
    {
        public static double Calc(double d, double d_c)
        {
            // Example: d 400 and d_c 50 give 350. A d_c larger than d yields a negative depth,
            // which is returned as is.
            double result = d - d_c;
            if (IsLogginActive())
                EqLogCSA.Write("Coped beam buckling", "h_o", "d - d_c", result, new string[] { "d", "d_c" }, d, d_c);
            return result;
        }
    }
}
