using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// k_1*(2*k_3 + k_4), from web yielding k_1*(b_s + k_4) equal to the seat moment k_2/(b_s/2 - k_3).
    /// </summary>
    public class EqSCAngleCapacityK5 : EqEquation
    {
        public static double Calc(double k_1, double k_4, double k_3)
        {
            double Result = k_1 * (2 * k_3 + k_4);
            if (IsLogginActive())
                AddEquationToLog("k_5 = k_1 * (2 * k_3 + k_4) = {0} * (2 * {2} + {1}) = {3}", new[] { DoubleExtension.ToSmartString(k_1), DoubleExtension.ToSmartString(k_4), DoubleExtension.ToSmartString(k_3), DoubleExtension.ToSmartString(Result) }, "Cl. 9.3.6.5");
            return Result;
        }
    }
}
