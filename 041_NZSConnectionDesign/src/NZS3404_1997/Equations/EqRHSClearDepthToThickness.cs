/*
 * Computes the ratio of the flat depth to the wall thickness, where the flat depth is the section
 * depth minus two outer corner radii; the log entry carries no reference tag.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Clear depth between the corner radii over the wall thickness.
    /// </summary>
    public class EqRHSClearDepthToThickness : EqEquation
    {
        public static double Calc(double d, double r_o, double t)
        {
            // Example: d = 200, r_o = 12, t = 8 gives (200 - 24)/8 = 22. If 2*r_o exceeds d the
            // result is negative, and t = 0 gives infinity or NaN.
            double Result = (d - 2 * r_o) / t;
            if (IsLogginActive())
                AddEquationToLog("c/t = (d - 2 * r_o) / t = ({0} - 2 * {1}) / {2} = {3}", new[] { DoubleExtension.ToSmartString(d), DoubleExtension.ToSmartString(r_o), DoubleExtension.ToSmartString(t), DoubleExtension.ToSmartString(Result) }, "");
            return Result;
        }
    }
}
