/*
 * Computes the lever arm e_v for the seat angle bending check from a clearance, half the bearing
 * length, the leg thickness and the root radius, and logs it when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Lever arm of the seat load: c + b_s/2 - t_a - r_a.
    /// </summary>
    public class EqSCAngleBendingCapacityEv : EqEquation
    {
        public static double Calc(double c, double b_s, double t_a, double r_a)
        {
            // Example: c = 10, b_s = 60, t_a = 10, r_a = 8 gives 10 + 30 - 10 - 8 = 22. A zero or
            // negative e_v here would make the division in EqSCAngleBendingCapacity infinite or
            // negative.
            double Result = c + b_s / 2 - t_a - r_a;
            if (IsLogginActive())
                AddEquationToLog("e_v = c + b_s / 2 - t_a - r_a = {0} + {1} / 2 - {2} - {3} = {4}", new[] { DoubleExtension.ToSmartString(c), DoubleExtension.ToSmartString(b_s), DoubleExtension.ToSmartString(t_a), DoubleExtension.ToSmartString(r_a), DoubleExtension.ToSmartString(Result) }, "Cl. 9.3.6.5");
            return Result;
        }
    }
}
