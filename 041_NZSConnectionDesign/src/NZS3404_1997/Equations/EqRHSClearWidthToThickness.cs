/*
 * Computes the ratio of the flat width to the wall thickness, where the flat width is the section
 * width minus two outer corner radii; the log entry carries no reference tag.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Clear width between the corner radii over the wall thickness.
    /// </summary>
    public class EqRHSClearWidthToThickness : EqEquation
    {
        public static double Calc(double b, double r_o, double t)
        {
            // Example: b = 150, r_o = 12, t = 6 gives (150 - 24)/6 = 21. If 2*r_o exceeds b the
            // result is negative, and t = 0 gives infinity or NaN.
            double Result = (b - 2 * r_o) / t;
            if (IsLogginActive())
                AddEquationToLog("c/t = (b - 2 * r_o) / t = ({0} - 2 * {1}) / {2} = {3}", new[] { DoubleExtension.ToSmartString(b), DoubleExtension.ToSmartString(r_o), DoubleExtension.ToSmartString(t), DoubleExtension.ToSmartString(Result) }, "");
            return Result;
        }
    }
}
