/*
 * Computes the internal lever arm z as 0.85 times d and, only while logging is active, writes the
 * formula, its input and its result to the report.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Internal lever arm of the concrete member (EN 1992-4 Cl. 7.2.1.4)
    /// </summary>
    public class EqFastenerTensionLeverArm : EqEquation
    {
        public static double Calc(double d)
        {
            // For example, d = 400 gives z = 340.
            double Result = 0.85 * d;
            if (IsLogginActive())
                AddEquationToLog("z = 0.85 * d; d = {0}; z = {1}", d.ToSmartString(), Result.ToSmartString(), "EN 1992-4 Cl. 7.2.1.4", EQuationPriority.Low);
            return Result;
        }
    }
}
