/*
 * Computes the prying ratio alpha' from the two plate thicknesses and the delta and rho factors,
 * and logs the substituted formula while logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// alpha' = 1/(delta*(1 + rho))*((t_c/t)^2 - 1).
    /// </summary>
    public class EqAlphaPrimaPrying : EqEquation
    {
        public static double Calc(double delta, double rho, double t_c, double t)
        {
            // Example: delta = 0.8, rho = 0.5, t_c = 20 and t = 10 give 1/1.2 * (4 - 1) = 2.5. A t
            // equal to t_c gives 0.
            double Result = 1 / (delta * (1 + rho)) * (Math.Pow(t_c / t, 2) - 1);
            if (IsLogginActive())
                AddEquationToLog("alpha' = 1 / (delta * (1 + rho)) * (Pow(t_c / t, 2) - 1) = 1 / ({0} * (1 + {1})) * (Pow({2} / {3}, 2) - 1) = {4}", new[] { DoubleExtension.ToSmartString(delta), DoubleExtension.ToSmartString(rho), DoubleExtension.ToSmartString(t_c), DoubleExtension.ToSmartString(t), DoubleExtension.ToSmartString(Result) }, "AISC Manual Part 9");
            return Result;
        }
    }
}
