/*
 * Computes half the perimeter of a rectangular hollow section with corner radius r_o, minus the
 * slot width, with TimesFactor always applied. The result is logged as plain text.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Half perimeter of a rectangular hollow member less the slot width (HSS slotted member)
    /// </summary>
    public class EqHSSMemberHalfPerimeterRect : EqEquation
    {
        public static double Calc(double TimesFactor, double d, double b, double r_o, double b_sw)
        {
            // Two square corners account for 4 r_o of straight length and are replaced by two
            // quarter arcs of pi r_o / 2 each, hence r_o (pi - 4). For example, d = 200, b = 100,
            // r_o = 10, b_sw = 20 give 300 - 8.58 - 20 = 271.42.
            double Result = TimesFactor * ((d + b) + (r_o * (Math.PI - 4.0)) - b_sw);
            if (IsLogginActive())
                AddEquationToLog("a_s = TimesFactor * ((d + b) + (r_o * (PI - 4.0)) - b_sw); TimesFactor = {0}, d = {1}, b = {2}, r_o = {3}, b_sw = {4}; a_s = {5}", TimesFactor.ToSmartString(), d.ToSmartString(), b.ToSmartString(), r_o.ToSmartString(), b_sw.ToSmartString(), Result.ToSmartString(), "HSS slotted member", EQuationPriority.Low);
            return Result;
        }
    }
}
