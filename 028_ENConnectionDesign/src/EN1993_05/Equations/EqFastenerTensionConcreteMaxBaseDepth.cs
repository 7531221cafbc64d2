/*
 * Returns the smallest of the depth d, twice the embedment depth and twice the edge distance, and
 * logs the inputs and result as plain text when logging is on.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Internal lever arm limit of the concrete base (EN 1992-4 Cl. 7.2.1.4)
    /// </summary>
    public class EqFastenerTensionConcreteMaxBaseDepth : EqEquation
    {
        public static double Calc(double d, double h_ef, double c_1)
        {
            // For example, d = 500, h_ef = 100 and c_1 = 150 give min(500, 200, 300) = 200.
            double Result = Math.Min(d, Math.Min(2.0 * h_ef, 2.0 * c_1));
            if (IsLogginActive())
                AddEquationToLog("z = Min(d, Min(2.0 * h_ef, 2.0 * c_1)); d = {0}, h_ef = {1}, c_1 = {2}; z = {3}", d.ToSmartString(), h_ef.ToSmartString(), c_1.ToSmartString(), Result.ToSmartString(), "EN 1992-4 Cl. 7.2.1.4", EQuationPriority.Low);
            return Result;
        }
    }
}
