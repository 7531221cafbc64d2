/*
 * Evaluates a quadratic in the ratio r_max/r_min to give the weld factor K_2, and logs it only
 * when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Weld factor 0.1349 + 0.127*r_max/r_min - 0.01284*(r_max/r_min)^2.
    /// </summary>
    public class EqWeldLengthK2 : EqEquation
    {
        public static double Calc(double r_max, double r_min)
        {
            // Example: a ratio of 2 gives 0.1349 + 0.254 - 0.05136 = 0.33754, and a ratio of 1
            // gives 0.24906. Only the ratio enters, so the units of r_max and r_min cancel. A zero
            // r_min gives NaN.
            double Result = 0.1349 + 0.127 * r_max / r_min - 0.01284 * Math.Pow(r_max / r_min, 2);
            if (IsLogginActive())
                AddEquationToLog("K_2 = 0.1349 + 0.127 * r_max / r_min - 0.01284 * Pow(r_max / r_min, 2) = 0.1349 + 0.127 * {0} / {1} - 0.01284 * Pow({0} / {1}, 2) = {2}", new[] { DoubleExtension.ToSmartString(r_max), DoubleExtension.ToSmartString(r_min), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 3.11.5");
            return Result;
        }
    }
}
