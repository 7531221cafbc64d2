namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Utilization limit of an unstiffened CHS member connection, from the diameter to thickness ratio and the yield strength (EN 1993-1-8 Cl. 7.4.3(2))
    /// </summary>
    public class EqStressReductionFactorCHSUns : EqEquation
    {
        public static double Calc(double h_0, double t_0, double f_y)
        {
            double Result = Math.Pow(0.05 * h_0 / t_0 + 0.77, -1.2) * Math.Sqrt(235.0 * GlobalUnitSystem.Stress.MPa / f_y);
            if (IsLogginActive())
                AddEquationToLog("alpha = Pow(0.05 * h_0 / t_0 + 0.77, -1.2) * Sqrt(235.0 * GlobalUnitSystem.Stress.MPa / f_y); h_0 = {0}, t_0 = {1}, f_y = {2}; alpha = {3}", h_0.ToSmartString(), t_0.ToSmartString(), f_y.ToSmartString(), Result.ToSmartString(), "EN 1993-1-8 Cl. 7.4.3(2)", EQuationPriority.Low);
            return Result;
        }
    }
}
