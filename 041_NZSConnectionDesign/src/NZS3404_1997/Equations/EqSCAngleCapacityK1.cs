/*
 * Forms the k_1 term of the seat capacity calculation from the web yield stress and the web
 * thickness, and logs it when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Factored web bearing yield per unit bearing length 0.9*1.25*f_yw*t_wb.
    /// </summary>
    public class EqSCAngleCapacityK1 : EqEquation
    {
        public static double Calc(double f_yw, double t_wb)
        {
            // The two constants multiply to 1.125. Example: f_yw = 300 and t_wb = 8 give
            // 1.125*300*8 = 2700, a force per unit length that feeds k_6 through
            // EqSCAngleCapacityK6.
            double Result = 0.9 * 1.25 * f_yw * t_wb;
            if (IsLogginActive())
                AddEquationToLog("k_1 = 0.9 * 1.25 * f_yw * t_wb = 0.9 * 1.25 * {0} * {1} = {2}", new[] { DoubleExtension.ToSmartString(f_yw), DoubleExtension.ToSmartString(t_wb), DoubleExtension.ToSmartString(Result) }, "Cl. 9.3.6.5");
            return Result;
        }
    }
}
