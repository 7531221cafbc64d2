/*
 * Computes the vertical bolt spacing for the equivalent T-stub of an end plate as the smaller of
 * two candidates, and logs the substitution when active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Vertical bolt spacing on the equivalent T-stub of an end plate (EN 1993-1-8 Cl. 6.2.4)
    /// </summary>
    public class EqDesignBoltsVerticalSpacingOnTheEquivalentTStubEP : EqEquation
    {
        public static double Calc(double p_1, double p_3, double t_w, double a, double d_0)
        {
            // The second candidate is p_3 minus t_w and 1.6 * a * √2, plus d_0. With p_1 = 90, p_3
            // = 100, t_w = 10, a = 5 and d_0 = 22 it comes to about 100.7, so 90 is returned.
            double Result = Math.Min(p_1, p_3 - t_w - 1.6 * a * Math.Sqrt(2.0) + d_0);
            if (IsLogginActive())
                AddEquationToLog("p = Min(p_1, p_3 - t_w - 1.6 * a * Sqrt(2.0) + d_0); p_1 = {0}, p_3 = {1}, t_w = {2}, a = {3}, d_0 = {4}; p = {5}", p_1.ToSmartString(), p_3.ToSmartString(), t_w.ToSmartString(), a.ToSmartString(), d_0.ToSmartString(), Result.ToSmartString(), "EN 1993-1-8 Cl. 6.2.4", EQuationPriority.Low);
            return Result;
        }
    }
}
