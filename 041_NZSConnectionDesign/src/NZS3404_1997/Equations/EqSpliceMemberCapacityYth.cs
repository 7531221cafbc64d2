/*
 * Gets the distance from a neutral axis, measured up as y_bh, to the top of a section of depth d,
 * and logs it.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Distance from the neutral axis to the top: d - y_bh.
    /// </summary>
    public class EqSpliceMemberCapacityYth : EqEquation
    {
        public static double Calc(double d, double y_bh)
        {
            // Example: d = 460 and y_bh = 233 give 227. A y_bh greater than d returns a negative
            // distance without any check.
            double Result = d - y_bh;
            if (IsLogginActive())
                AddEquationToLog("y_th = d - y_bh = {0} - {1} = {2}", new[] { DoubleExtension.ToSmartString(d), DoubleExtension.ToSmartString(y_bh), DoubleExtension.ToSmartString(Result) }, "ASI DG13,  Design check 6");
            return Result;
        }
    }
}
