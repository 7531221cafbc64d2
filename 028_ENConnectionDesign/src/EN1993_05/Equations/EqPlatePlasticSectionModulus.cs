/*
 * Computes the plastic section modulus of a solid rectangular plate bent about the axis through
 * its thickness, and logs the result when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Plastic section modulus of a rectangular plate (EN 1993-1-1)
    /// </summary>
    public class EqPlatePlasticSectionModulus : EqEquation
    {
        public static double Calc(double TimesFactor, double t_p, double h_p)
        {
            // Depth enters squared, so doubling h_p quadruples the modulus; with t_p = 10 and h_p
            // = 200 the result is 10 * 40000 / 4 = 100000 mm3.
            double Result = TimesFactor * (t_p * Math.Pow(h_p, 2.0) / 4.0);
            if (IsLogginActive())
                AddEquationToLog("W_pl = TimesFactor * (t_p * Pow(h_p, 2.0) / 4.0); TimesFactor = {0}, t_p = {1}, h_p = {2}; W_pl = {3}", TimesFactor.ToSmartString(), t_p.ToSmartString(), h_p.ToSmartString(), Result.ToSmartString(), "EN 1993-1-1", EQuationPriority.Low);
            return Result;
        }
    }
}
