/*
 * Returns the minimum plate thickness t_p for the CHS case. It is the larger of 0.375 inch,
 * converted to the active length unit, and 1.5 times the wall thickness t.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// t_p (A3.12.1.5.1).
    /// Calc: Max(0.375 * In, 1.5 * t)
    /// </summary>
    public class EqPlateThicknesMinCHS : EqEquation
    {
        public static double Calc(double t)
        {
            // Example: t of 8 mm gives Max(9.525 mm, 12 mm) = 12 mm. Below a wall of about 6.35
            // mm, the 0.375 inch floor governs.
            double result = MathEx.Max(0.375 * GlobalUnitSystem.Length.In, 1.5 * t);
            if (IsLogginActive())
                EqLogCSA.Write("A3.12.1.5.1", "t_p", "Max(0.375 * In, 1.5 * t)", result, new string[] { "t" }, t);
            return result;
        }
    }
}
