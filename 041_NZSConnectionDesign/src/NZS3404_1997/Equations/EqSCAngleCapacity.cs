/*
 * Solves for the seat capacity as the positive root of a quadratic whose terms are k_5 and k_6,
 * where k_6 comes from EqSCAngleCapacityK6.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Seat capacity where web yielding and seat bending meet: (k_5 + sqrt(k_5^2 + k_6))/2.
    /// </summary>
    public class EqSCAngleCapacity : EqEquation
    {
        public static double Calc(double k_5, double k_6)
        {
            // The result is the larger root of R^2 - k_5*R - k_6/4 = 0. Example: k_5 = 10, k_6 =
            // 96 gives (10 + sqrt(196))/2 = 12. A negative k_5^2 + k_6 makes Math.Sqrt return NaN.
            double Result = (k_5 + Math.Sqrt(k_5 * k_5 + k_6)) / 2;
            if (IsLogginActive())
                AddEquationToLog("phi*R_a = (k_5 + Sqrt(k_5 * k_5 + k_6)) / 2 = ({0} + Sqrt({0} * {0} + {1})) / 2 = {2}", new[] { DoubleExtension.ToSmartString(k_5), DoubleExtension.ToSmartString(k_6), DoubleExtension.ToSmartString(Result) }, "Cl. 9.3.6.5");
            return Result;
        }
    }
}
