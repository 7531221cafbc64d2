/*
 * Gives I_wx for a single weld line of length d, either plain or scaled by TimesFactor. The
 * expressions are the same as in EqWGWeldLineIwp; only the symbol handed to the log differs.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// I_wx (Weld group properties).
    /// Calc: Pow(d, 3.0) / 12.0
    /// </summary>
    public class EqWGWeldLineIwx : EqEquation
    {
        public static double Calc(double d)
        {
            // For example, d = 12 gives 1728 / 12 = 144.
            double result = Math.Pow(d, 3.0) / 12.0;
            if (IsLogginActive())
                EqLogCSA.Write("Weld group properties", "I_wx", "Pow(d, 3.0) / 12.0", result, new string[] { "d" }, d);
            return result;
        }

        /// <summary>
        /// The factor multiplies the one-argument value after the division. For example,
        /// TimesFactor = 0.5 and d = 12 give 0.5 · 144 = 72.
        /// </summary>
        public static double Calc(double TimesFactor, double d)
        {
            double result = TimesFactor * (Math.Pow(d, 3.0) / 12.0);
            if (IsLogginActive())
                EqLogCSA.Write("Weld group properties", "I_wx", "TimesFactor * (Pow(d, 3.0) / 12.0)", result, new string[] { "TimesFactor", "d" }, TimesFactor, d);
            return result;
        }
    }
}
