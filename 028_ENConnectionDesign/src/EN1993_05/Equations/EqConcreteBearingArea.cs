/*
 * Computes a concrete distribution area from the plate width, the plate depth and the concrete
 * dimension h_c, and logs the substitution when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Design distribution area of the concrete, scaled from the plate proportions (EN 1992-1-1 Cl. 6.7)
    /// </summary>
    public class EqConcreteBearingArea : EqEquation
    {
        public static double Calc(double b_p, double h_p, double h_c)
        {
            // Evaluated left to right as (b_p / h_p) * h_c * h_c. For example, b_p = 200, h_p =
            // 400 and h_c = 600 give 0.5 * 360000 = 180000, and h_p = 0 gives infinity.
            double Result = b_p / h_p * h_c * h_c;
            if (IsLogginActive())
                AddEquationToLog("A_c1 = b_p / h_p * h_c * h_c; b_p = {0}, h_p = {1}, h_c = {2}; A_c1 = {3}", b_p.ToSmartString(), h_p.ToSmartString(), h_c.ToSmartString(), Result.ToSmartString(), "EN 1992-1-1 Cl. 6.7", EQuationPriority.Low);
            return Result;
        }
    }
}
