/*
 * Combines k_1 from EqSCAngleCapacityK1 and k_2 from EqSCAngleCapacityK2 into k_6, the term that
 * sits under the square root in EqSCAngleCapacity.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// 8*k_1*k_2.
    /// </summary>
    public class EqSCAngleCapacityK6 : EqEquation
    {
        public static double Calc(double k_1, double k_2)
        {
            // Example: k_1 = 2700 and k_2 = 843750 give 8*2700*843750 = 1.8225e10. Values of this
            // size are well within double range.
            double Result = 8 * k_1 * k_2;
            if (IsLogginActive())
                AddEquationToLog("k_6 = 8 * k_1 * k_2 = 8 * {0} * {1} = {2}", new[] { DoubleExtension.ToSmartString(k_1), DoubleExtension.ToSmartString(k_2), DoubleExtension.ToSmartString(Result) }, "Cl. 9.3.6.5");
            return Result;
        }
    }
}
