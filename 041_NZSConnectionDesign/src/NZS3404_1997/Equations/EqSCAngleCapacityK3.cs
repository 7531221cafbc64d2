/*
 * Computes k_3 from t_a, r_a and c. When logging is active, it writes the formula with its values
 * before returning the same result.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Offset t_a + r_a - c of the seat load from the leg root.
    /// </summary>
    public class EqSCAngleCapacityK3 : EqEquation
    {
        public static double Calc(double t_a, double r_a, double c)
        {
            // Example: t_a=10, r_a=8, c=5 gives 13. If c is larger than t_a + r_a, the negative
            // result is returned as is.
            double Result = t_a + r_a - c;
            if (IsLogginActive())
                AddEquationToLog("k_3 = t_a + r_a - c = {0} + {1} - {2} = {3}", new[] { DoubleExtension.ToSmartString(t_a), DoubleExtension.ToSmartString(r_a), DoubleExtension.ToSmartString(c), DoubleExtension.ToSmartString(Result) }, "Cl. 9.3.6.5");
            return Result;
        }
    }
}
