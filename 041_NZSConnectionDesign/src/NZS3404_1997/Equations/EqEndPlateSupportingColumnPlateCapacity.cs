/*
 * Computes the shear capacity of the supporting column plate and, when logging is active, logs the
 * substituted formula against Cl. 5.11.3.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Shear capacity of the supporting plate 0.9*0.6*f_yc*d_b1*t_c.
    /// </summary>
    public class EqEndPlateSupportingColumnPlateCapacity : EqEquation
    {
        public static double Calc(double f_yc, double d_b1, double t_c)
        {
            // 0.54 is 0.9*0.6 folded into one constant. For example, f_yc 300, d_b1 200 and t_c 10
            // give 0.54*300*200*10 = 324000.
            double Result = 0.54 * f_yc * d_b1 * t_c;
            if (IsLogginActive())
                AddEquationToLog("M_p = 0.54 * f_yc * d_b1 * t_c = 0.54 * {0} * {1} * {2} = {3}", new[] { DoubleExtension.ToSmartString(f_yc), DoubleExtension.ToSmartString(d_b1), DoubleExtension.ToSmartString(t_c), DoubleExtension.ToSmartString(Result) }, "Cl. 5.11.3");
            return Result;
        }
    }
}
