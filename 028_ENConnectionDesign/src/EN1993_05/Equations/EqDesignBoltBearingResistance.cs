/*
 * Computes bolt bearing resistance as k_1, alpha_b, f_u, d and t multiplied together and divided
 * by gamma_M2, then scaled by a factor. When logging is active it writes a plain log line.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Bearing resistance of a bolt (EN 1993-1-8 Table 3.4)
    /// </summary>
    public class EqDesignBoltBearingResistance : EqEquation
    {
        public static double Calc(double TimesFactor, double k_1, double alpha_b, double f_u, double d, double t, double gamma_M2)
        {
            // For example, k_1 = 2.5, alpha_b = 0.6, f_u = 410, d = 20, t = 10 and gamma_M2 = 1.25
            // give 123000 / 1.25 = 98400 N. There is no overload without the factor.
            double Result = TimesFactor * (k_1 * alpha_b * f_u * d * t / gamma_M2);
            if (IsLogginActive())
                AddEquationToLog("F_b,Rd = TimesFactor * (k_1 * alpha_b * f_u * d * t / gamma_M2); TimesFactor = {0}, k_1 = {1}, alpha_b = {2}, f_u = {3}, d = {4}, t = {5}, gamma_M2 = {6}; F_b,Rd = {7}", TimesFactor.ToSmartString(), k_1.ToSmartString(), alpha_b.ToSmartString(), f_u.ToSmartString(), d.ToSmartString(), t.ToSmartString(), gamma_M2.ToSmartString(), Result.ToSmartString(), "EN 1993-1-8 Table 3.4", EQuationPriority.Low);
            return Result;
        }
    }
}
