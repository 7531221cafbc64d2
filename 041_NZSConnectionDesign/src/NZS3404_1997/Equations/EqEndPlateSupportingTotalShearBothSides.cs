/*
 * Adds the side-2 shear to the side-1 shear, scaled by the ratio of bolt counts, so the side-1
 * bolts are checked for their combined share.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Total shear on the bolts of side 1 when they also carry side 2: V_1 + V_2*n_p1/n_p2.
    /// </summary>
    public class EqEndPlateSupportingTotalShearBothSides : EqEquation
    {
        public static double Calc(double V_1, double n_p1, double V_2, double n_p2)
        {
            // Example: V_1 100, V_2 60, n_p1 4 and n_p2 6 give 100 + 60*4/6 = 140. An n_p2 of zero
            // yields an infinite or NaN double rather than an exception.
            double Result = V_1 + V_2 * n_p1 / n_p2;
            if (IsLogginActive())
                AddEquationToLog("V_f* = V_1 + V_2 * n_p1 / n_p2 = {0} + {2} * {1} / {3} = {4}", new[] { DoubleExtension.ToSmartString(V_1), DoubleExtension.ToSmartString(n_p1), DoubleExtension.ToSmartString(V_2), DoubleExtension.ToSmartString(n_p2), DoubleExtension.ToSmartString(Result) }, "ASI DG4 Sec. 10.10");
            return Result;
        }
    }
}
