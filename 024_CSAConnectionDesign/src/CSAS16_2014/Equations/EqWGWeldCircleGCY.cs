/*
 * Gives the y centroid of a circular weld group of diameter d as its radius d / 2, and logs it
 * when logging is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// y (Weld group properties).
    /// Calc: d / 2.0
    /// </summary>
    public class EqWGWeldCircleGCY : EqEquation
    {
        public static double Calc(double d)
        {
            // For example d = 100 gives 50.
            double result = d / 2.0;
            if (IsLogginActive())
                EqLogCSA.Write("Weld group properties", "y", "d / 2.0", result, new string[] { "d" }, d);
            return result;
        }
    }
}
