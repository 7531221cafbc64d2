/*
 * Computes the prying action coefficient Q with alpha' taken as 1, and logs it.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Q = (t/t_c)^2*(1 + delta) for alpha' above 1.
    /// </summary>
    public class EqPryingActionCoefficient3 : EqEquation
    {
        public static double Calc(double t, double t_c, double delta)
        {
            // This equals EqPryingActionCoefficient2 with alpha_1 of 1, so the two agree at the
            // boundary. For example, t 16 mm, t_c 20 mm and delta 0.8 give 0.64 * 1.8 = 1.152.
            double Result = Math.Pow(t / t_c, 2) * (1 + delta);
            if (IsLogginActive())
                AddEquationToLog("Q = Pow(t / t_c, 2) * (1 + delta) = Pow({0} / {1}, 2) * (1 + {2}) = {3}", new[] { DoubleExtension.ToSmartString(t), DoubleExtension.ToSmartString(t_c), DoubleExtension.ToSmartString(delta), DoubleExtension.ToSmartString(Result) }, "AISC Manual Part 9");
            return Result;
        }
    }
}
