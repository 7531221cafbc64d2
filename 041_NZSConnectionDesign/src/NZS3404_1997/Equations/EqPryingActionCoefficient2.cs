/*
 * Computes the prying action coefficient Q from the thickness ratio t / t_c, delta and alpha_1,
 * and logs it.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Q = (t/t_c)^2*(1 + delta*alpha') for alpha' from 0 to 1.
    /// </summary>
    public class EqPryingActionCoefficient2 : EqEquation
    {
        public static double Calc(double t, double t_c, double delta, double alpha_1)
        {
            // For example, t 16 mm, t_c 20 mm, delta 0.8 and alpha_1 0.5 give 0.64 * 1.4 = 0.896.
            // The range of alpha_1 is not checked here, and a t_c of zero divides by zero.
            double Result = Math.Pow(t / t_c, 2) * (1 + delta * alpha_1);
            if (IsLogginActive())
                AddEquationToLog("Q = Pow(t / t_c, 2) * (1 + delta * alpha_1) = Pow({0} / {1}, 2) * (1 + {2} * {3}) = {4}", new[] { DoubleExtension.ToSmartString(t), DoubleExtension.ToSmartString(t_c), DoubleExtension.ToSmartString(delta), DoubleExtension.ToSmartString(alpha_1), DoubleExtension.ToSmartString(Result) }, "AISC Manual Part 9");
            return Result;
        }
    }
}
