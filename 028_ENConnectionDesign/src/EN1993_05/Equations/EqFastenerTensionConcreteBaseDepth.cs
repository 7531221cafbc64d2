/*
 * Computes the effective depth of the concrete base from the thickness, the value c and the d_re
 * term, and logs it when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Effective depth of the concrete base (EN 1992-4 Cl. 7.2.1.4)
    /// </summary>
    public class EqFastenerTensionConcreteBaseDepth : EqEquation
    {
        public static double Calc(double h, double c, double d_re)
        {
            // Only half of d_re is subtracted. For example, h = 300, c = 30 and d_re = 12 give 300
            // - 30 - 6 = 264.
            double Result = h - c - d_re / 2.0;
            if (IsLogginActive())
                AddEquationToLog("d = h - c - d_re / 2.0; h = {0}, c = {1}, d_re = {2}; d = {3}", h.ToSmartString(), c.ToSmartString(), d_re.ToSmartString(), Result.ToSmartString(), "EN 1992-4 Cl. 7.2.1.4", EQuationPriority.Low);
            return Result;
        }
    }
}
