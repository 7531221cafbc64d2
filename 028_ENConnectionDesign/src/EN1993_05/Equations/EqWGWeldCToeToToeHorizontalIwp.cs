/*
 * Evaluates a closed-form polar moment for a C weld group modelled as lines, and logs the formula
 * with its values when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Polar moment of a C weld group, toes horizontal (Weld group as lines)
    /// </summary>
    public class EqWGWeldCToeToToeHorizontalIwp : EqEquation
    {
        /// <summary>
        /// Arguments come in the order b, d, a, unlike the vertical variant's a, d, b, so swapped
        /// arguments still compile.
        /// </summary>
        public static double Calc(double b, double d, double a)
        {
            // For example, b = 100, d = 200, a = 50 give 2.0e6 + 4.17e4 + 1.125e6 + 1.67e5 + 5.0e5
            // = 3.83e6.
            double Result = b * Math.Pow(d, 2.0) / 2.0 + Math.Pow(a, 3.0) / 3.0 + a * Math.Pow(d - a, 2.0) + Math.Pow(b, 3.0) / 6.0 + a * Math.Pow(b, 2.0);
            if (IsLogginActive())
                AddEquationToLog("I_wp = b * Pow(d, 2.0) / 2.0 + Pow(a, 3.0) / 3.0 + a * Pow(d - a, 2.0) + Pow(b, 3.0) / 6.0 + a * Pow(b, 2.0); b = {0}, d = {1}, a = {2}; I_wp = {3}", b.ToSmartString(), d.ToSmartString(), a.ToSmartString(), Result.ToSmartString(), "Weld group as lines", EQuationPriority.Low);
            return Result;
        }
    }
}
