/*
 * Computes I_wx of a circular weld group of diameter d, and logs it when logging is active. The
 * value grows with the cube of d.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// I_wx (Weld group properties).
    /// Calc: PI * Pow(d, 3.0) / 8.0
    /// </summary>
    public class EqWGWeldCircleIwx : EqEquation
    {
        public static double Calc(double d)
        {
            // For example d = 10 gives PI * 1000 / 8 = 392.7.
            double result = Math.PI * Math.Pow(d, 3.0) / 8.0;
            if (IsLogginActive())
                EqLogCSA.Write("Weld group properties", "I_wx", "PI * Pow(d, 3.0) / 8.0", result, new string[] { "d" }, d);
            return result;
        }
    }
}
