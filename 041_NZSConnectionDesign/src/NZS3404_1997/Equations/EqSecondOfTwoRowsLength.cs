/*
 * Chooses an effective length for the second of two rows by taking the larger of two candidate
 * lengths and capping it at a third, then logs the choice.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Second of two rows: min(max(c, s), r).
    /// </summary>
    public class EqSecondOfTwoRowsLength : EqEquation
    {
        public static double Calc(double l_ec, double l_es, double l_er)
        {
            // Max is applied before Min, so l_er is a hard upper bound. Example: l_ec = 80, l_es =
            // 95, l_er = 90 gives Min(95, 90) = 90.
            double Result = Math.Min(Math.Max(l_ec, l_es), l_er);
            if (IsLogginActive())
                AddEquationToLog("l_e = Min(Max(l_ec, l_es), l_er) = Min(Max({0}, {1}), {2}) = {3}", new[] { DoubleExtension.ToSmartString(l_ec), DoubleExtension.ToSmartString(l_es), DoubleExtension.ToSmartString(l_er), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.5");
            return Result;
        }
    }
}
