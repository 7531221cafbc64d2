/*
 * Computes half the circumference of a circular section of outer diameter d_o, less b_sw, scaled
 * by TimesFactor, and writes the equation to the report when logging is on.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Half perimeter of a circular hollow member less the slot width (HSS slotted member)
    /// </summary>
    public class EqHSSMemberHalfPerimeterRound : EqEquation
    {
        public static double Calc(double TimesFactor, double d_o, double b_sw)
        {
            // Example: d_o = 100, b_sw = 10, TimesFactor = 1 gives PI * 100 / 2 - 10 = 147.08; the
            // value goes negative once b_sw exceeds PI * d_o / 2.
            double Result = TimesFactor * (Math.PI * d_o / 2.0 - b_sw);
            if (IsLogginActive())
                AddEquationToLog("a_s = TimesFactor * (PI * d_o / 2.0 - b_sw); TimesFactor = {0}, d_o = {1}, b_sw = {2}; a_s = {3}", TimesFactor.ToSmartString(), d_o.ToSmartString(), b_sw.ToSmartString(), Result.ToSmartString(), "HSS slotted member", EQuationPriority.Low);
            return Result;
        }
    }
}
