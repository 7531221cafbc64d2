/*
 * Returns twice the effective embedment depth as the minimum member thickness, logging the
 * substitution when logging is on.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Member thickness below which splitting is checked (EN 1992-4 Cl. 7.2.1.7)
    /// </summary>
    public class EqFastenerTensionSplittingMinimumMemberThickness : EqEquation
    {
        public static double Calc(double h_ef)
        {
            double Result = 2.0 * h_ef;
            // Unlike the other equations, this one logs a plain text line with unformatted values
            // and has no TimesFactor overload; for example, h_ef = 100 logs h_min = 200.
            if (IsLogginActive())
                AddEquationToLog("h_min = 2.0 * h_ef; h_ef = {0}; h_min = {1}", h_ef.ToSmartString(), Result.ToSmartString(), "EN 1992-4 Cl. 7.2.1.7", EQuationPriority.Low);
            return Result;
        }
    }
}
