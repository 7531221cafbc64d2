/*
 * Computes sin(theta_1)*sin(theta_2)/sin(theta_1 + theta_2) from two branch angles through
 * MathEx.SinDeg and logs it. The result has the form of the C input of the overlapped joint
 * eccentricity equation.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// sin(theta_1)*sin(theta_2)/sin(theta_1 + theta_2).
    /// </summary>
    public class EqKovCParameter : EqEquation
    {
        public static double Calc(double theta_1, double theta_2)
        {
            // Example: 45 and 45 degrees give 0.7071*0.7071/1 = 0.5, and 60 and 60 give 0.75/0.866
            // ≈ 0.866. Angles summing to 180 drive the divisor toward zero.
            double Result = MathEx.SinDeg(theta_1) * MathEx.SinDeg(theta_2) / MathEx.SinDeg(theta_1 + theta_2);
            if (IsLogginActive())
                AddEquationToLog("C = SinDeg(theta_1) * SinDeg(theta_2) / SinDeg(theta_1 + theta_2) = SinDeg({0}) * SinDeg({1}) / SinDeg({0} + {1}) = {2}", new[] { DoubleExtension.ToSmartString(theta_1), DoubleExtension.ToSmartString(theta_2), DoubleExtension.ToSmartString(Result) }, "ASI DG26 Sec. 3.8");
            return Result;
        }
    }
}
