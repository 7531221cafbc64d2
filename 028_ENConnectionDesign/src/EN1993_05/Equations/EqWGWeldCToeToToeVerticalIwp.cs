/*
 * Evaluates a closed-form polar moment for a C weld group with vertical toes, modelled as lines,
 * and logs the formula with its values when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Polar moment of a C weld group, toes vertical (Weld group as lines)
    /// </summary>
    public class EqWGWeldCToeToToeVerticalIwp : EqEquation
    {
        public static double Calc(double a, double d, double b)
        {
            // For example, a = 50, d = 200, b = 100 give 2.0e6 + 1.33e6 + 1.0e6 + 4.17e4 + 1.25e5
            // = 4.5e6; a(b − a)² stays non-negative even if a exceeds b.
            double Result = a * Math.Pow(d, 2.0) + Math.Pow(d, 3.0) / 6.0 + Math.Pow(b, 2.0) * d / 2.0 + Math.Pow(a, 3.0) / 3.0 + a * Math.Pow(b - a, 2.0);
            if (IsLogginActive())
                AddEquationToLog("I_wp = a * Pow(d, 2.0) + Pow(d, 3.0) / 6.0 + Pow(b, 2.0) * d / 2.0 + Pow(a, 3.0) / 3.0 + a * Pow(b - a, 2.0); a = {0}, d = {1}, b = {2}; I_wp = {3}", a.ToSmartString(), d.ToSmartString(), b.ToSmartString(), Result.ToSmartString(), "Weld group as lines", EQuationPriority.Low);
            return Result;
        }
    }
}
