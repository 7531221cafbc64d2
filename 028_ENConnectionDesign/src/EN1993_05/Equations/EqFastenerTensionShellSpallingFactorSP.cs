/*
 * Returns the shell spalling factor for splitting from the member thickness h_min, using the same
 * capped linear rule as the embedment-depth version. It logs a plain-text line when logging is
 * active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Shell spalling factor for splitting, from the member thickness h_min (EN 1992-4 Cl. 7.2.1.7)
    /// </summary>
    public class EqFastenerTensionShellSpallingFactorSP : EqEquation
    {
        public static double Calc(double h_min)
        {
            // h_min = 80 mm gives 0.5 + 0.4 = 0.9; 100 mm or more gives 1.
            double Result = Math.Min(0.5 + h_min / (200.0 * GlobalUnitSystem.Length.mm), 1.0);
            if (IsLogginActive())
                AddEquationToLog("psi_re,N = Min(0.5 + h_min / (200.0 * GlobalUnitSystem.Length.mm), 1.0); h_min = {0}; psi_re,N = {1}", h_min.ToSmartString(), Result.ToSmartString(), "EN 1992-4 Cl. 7.2.1.7", EQuationPriority.Low);
            return Result;
        }
    }
}
