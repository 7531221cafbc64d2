/*
 * Computes the total stiffener area as 2 × b_es × t_s and logs it while logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Area of a pair of stiffeners: 2*b_es*t_s.
    /// </summary>
    public class EqTransverseStiffenerTotalArea : EqEquation
    {
        public static double Calc(double b_es, double t_s)
        {
            // The factor 2 counts two stiffeners, each of width b_es. Example: b_es 100 mm and t_s
            // 10 mm give 2000 mm².
            double Result = 2 * b_es * t_s;
            if (IsLogginActive())
                AddEquationToLog("A_s = 2 * b_es * t_s = 2 * {0} * {1} = {2}", new[] { DoubleExtension.ToSmartString(b_es), DoubleExtension.ToSmartString(t_s), DoubleExtension.ToSmartString(Result) }, "Cl. 5.14");
            return Result;
        }
    }
}
