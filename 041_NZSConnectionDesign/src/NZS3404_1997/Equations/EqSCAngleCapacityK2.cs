/*
 * Forms the bending term k_2 of the seat capacity calculation from the angle yield stress and the
 * leg length and thickness; k_2 feeds k_6 in EqSCAngleCapacityK6.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Factored plastic moment of the seat leg 0.9*f_ya*L_a*t_a^2/4.
    /// </summary>
    public class EqSCAngleCapacityK2 : EqEquation
    {
        public static double Calc(double f_ya, double L_a, double t_a)
        {
            // This equals EqSCAngleBendingCapacity with phi fixed at 0.9 and without the division
            // by e_v. Example: f_ya = 250, L_a = 150, t_a = 10 gives 0.9*250*150*100/4 = 843750.
            double Result = 0.9 * f_ya * L_a * t_a * t_a / 4;
            if (IsLogginActive())
                AddEquationToLog("k_2 = 0.9 * f_ya * L_a * t_a * t_a / 4 = 0.9 * {0} * {1} * {2} * {2} / 4 = {3}", new[] { DoubleExtension.ToSmartString(f_ya), DoubleExtension.ToSmartString(L_a), DoubleExtension.ToSmartString(t_a), DoubleExtension.ToSmartString(Result) }, "Cl. 9.3.6.5");
            return Result;
        }
    }
}
