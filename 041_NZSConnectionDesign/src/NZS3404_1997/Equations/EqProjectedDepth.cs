/*
 * Computes the projected depth d_w of a branch on the chord and logs it against ASI DG25 Sec.
 * 3.11.5.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Depth of the branch projected on the chord: d/sin(alpha).
    /// </summary>
    public class EqProjectedDepth : EqEquation
    {
        public static double Calc(double d, double alpha)
        {
            // Math.Sin takes radians, so alpha must be given in radians. For example, d 100 mm and
            // alpha π/6 give 200 mm, and an alpha of 0 divides by zero.
            double Result = d / Math.Sin(alpha);
            if (IsLogginActive())
                AddEquationToLog("d_w = d / Sin(alpha) = {0} / Sin({1}) = {2}", new[] { DoubleExtension.ToSmartString(d), DoubleExtension.ToSmartString(alpha), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 3.11.5");
            return Result;
        }
    }
}
