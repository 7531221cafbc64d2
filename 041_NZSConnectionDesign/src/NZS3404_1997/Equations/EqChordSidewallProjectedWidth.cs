/*
 * Computes the sidewall bearing width as twice the branch diameter over the sine of the branch
 * angle, plus ten chord wall thicknesses, and logs it when enabled.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Sidewall bearing width: 2*d_1/sin(theta_1) + 10*t_0.
    /// </summary>
    public class EqChordSidewallProjectedWidth : EqEquation
    {
        public static double Calc(double d_1, double theta_1, double t_0)
        {
            // d_1 = 100 and t_0 = 10 at a right angle give 200 + 100 = 300; a shallower angle
            // lengthens only the first term.
            double Result = 2 * d_1 / MathEx.SinDeg(theta_1) + 10 * t_0;
            if (IsLogginActive())
                AddEquationToLog("b_w = 2 * d_1 / SinDeg(theta_1) + 10 * t_0 = 2 * {0} / SinDeg({1}) + 10 * {2} = {3}", new[] { DoubleExtension.ToSmartString(d_1), DoubleExtension.ToSmartString(theta_1), DoubleExtension.ToSmartString(t_0), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.4");
            return Result;
        }
    }
}
