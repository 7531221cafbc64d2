/*
 * Computes the shear area A_v of the two chord side walls as 2*d_0*t_0, the same quantity as the
 * A_v parameter of the chord shear capacity equations.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Shear area of the two chord side walls: 2*d_0*t_0.
    /// </summary>
    public class EqRHSChordEffectiveShearArea : EqEquation
    {
        public static double Calc(double d_0, double t_0)
        {
            // Example: d_0 = 200, t_0 = 8 gives 3200. Corner radii are not deducted, so the area
            // counts the full depth of each wall.
            double Result = 2 * d_0 * t_0;
            if (IsLogginActive())
                AddEquationToLog("A_v = 2 * d_0 * t_0 = 2 * {0} * {1} = {2}", new[] { DoubleExtension.ToSmartString(d_0), DoubleExtension.ToSmartString(t_0), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.8");
            return Result;
        }
    }
}
