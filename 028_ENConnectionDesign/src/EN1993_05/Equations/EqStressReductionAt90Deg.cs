/*
 * Computes a dimensionless limit for an unstiffened rectangular hollow section connection at 90
 * degrees from the ratios b_0/d_0 and b_0/t_0, and logs it when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Utilization limit of an unstiffened RHS member connection at 90 degrees (EN 1993-1-8 Cl. 7.4.1(1), Tables 7.12, 7.14)
    /// </summary>
    public class EqStressReductionAt90Deg : EqEquation
    {
        public static double Calc(double b_0, double d_0, double t_0)
        {
            // With b_0 = 200, d_0 = 100 and t_0 = 10: 3 * 1.414 / 20^0.8 = 0.386, plus 1 / (1 + 4)
            // = 0.2, giving about 0.586; a thinner wall raises b_0/t_0 and lowers the first term.
            double Result = 3.0 * Math.Sqrt(b_0 / d_0) / Math.Pow(b_0 / t_0, 0.8) + 1.0 / (1.0 + 2.0 * b_0 / d_0);
            if (IsLogginActive())
                AddEquationToLog("kappa_90 = 3.0 * Sqrt(b_0 / d_0) / Pow(b_0 / t_0, 0.8) + 1.0 / (1.0 + 2.0 * b_0 / d_0); b_0 = {0}, d_0 = {1}, t_0 = {2}; kappa_90 = {3}", b_0.ToSmartString(), d_0.ToSmartString(), t_0.ToSmartString(), Result.ToSmartString(), "EN 1993-1-8 Cl. 7.4.1(1), Tables 7.12, 7.14", EQuationPriority.Low);
            return Result;
        }
    }
}
