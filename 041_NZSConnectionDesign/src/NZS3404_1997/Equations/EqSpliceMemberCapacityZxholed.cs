/*
 * Converts the second moment of area of the holed section into a section modulus about mid-depth,
 * of the kind EqSpliceMemberCapacityZe takes as Z_x.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Elastic modulus of the holed section: I_x,holed/(d/2).
    /// </summary>
    public class EqSpliceMemberCapacityZxholed : EqEquation
    {
        public static double Calc(double I_xholed, double d)
        {
            // Dividing by d/2 places the extreme fibre at half the depth. Example: I_xholed =
            // 2.3e8 and d = 460 give 1.0e6.
            double Result = I_xholed / (d / 2);
            if (IsLogginActive())
                AddEquationToLog("Z_x = I_xholed / (d / 2) = {0} / ({1} / 2) = {2}", new[] { DoubleExtension.ToSmartString(I_xholed), DoubleExtension.ToSmartString(d), DoubleExtension.ToSmartString(Result) }, "ASI DG13,  Design check 6");
            return Result;
        }
    }
}
