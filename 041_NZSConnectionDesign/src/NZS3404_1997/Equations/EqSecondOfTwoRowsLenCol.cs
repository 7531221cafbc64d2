/*
 * Picks an effective length for the second of two bolt rows on a column flange as the smallest of
 * a row value, a column value and a spacing-based value, and logs the choice with its reference.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Second of two rows on a column flange: min(r, c, 0.5*s_pt + 0.5*c).
    /// </summary>
    public class EqSecondOfTwoRowsLenCol : EqEquation
    {
        public static double Calc(double l_er, double l_ec, double s_pt)
        {
            // The third term is the average of s_pt and l_ec. Example: l_er = 120, l_ec = 90, s_pt
            // = 70 gives Min(120, 90, 80) = 80. The result never exceeds l_ec or l_er.
            double Result = MathEx.Min(l_er, l_ec, 0.5 * s_pt + 0.5 * l_ec);
            if (IsLogginActive())
                AddEquationToLog("l_e = Min(l_er, l_ec, 0.5 * s_pt + 0.5 * l_ec) = Min({0}, {1}, 0.5 * {2} + 0.5 * {1}) = {3}", new[] { DoubleExtension.ToSmartString(l_er), DoubleExtension.ToSmartString(l_ec), DoubleExtension.ToSmartString(s_pt), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.5");
            return Result;
        }
    }
}
