/*
 * Returns I_wp for an I-section weld group from b and d. The formula, result and inputs go to
 * EqLogCSA.Write only when IsLogginActive() is true.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// I_wp (Weld group properties).
    /// Calc: b * Pow(d, 2.0) + Pow(d, 3.0) / 6.0 + Pow(b, 3.0) / 3.0
    /// </summary>
    public class EqWGWeldISectionIwp : EqEquation
    {
        public static double Calc(double b, double d)
        {
            // Equals the EqWGWeldISectionIwx result plus the EqWGWeldISectionIwy result for the
            // same b and d. For example, b = 2 and d = 3 give 18 + 4.5 + 2.667 = 25.167.
            double result = b * Math.Pow(d, 2.0) + Math.Pow(d, 3.0) / 6.0 + Math.Pow(b, 3.0) / 3.0;
            if (IsLogginActive())
                EqLogCSA.Write("Weld group properties", "I_wp", "b * Pow(d, 2.0) + Pow(d, 3.0) / 6.0 + Pow(b, 3.0) / 3.0", result, new string[] { "b", "d" }, b, d);
            return result;
        }
    }
}
