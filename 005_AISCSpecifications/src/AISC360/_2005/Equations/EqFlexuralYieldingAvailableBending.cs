/*
 * Computes the available bending strength per unit width of a yielding plate, PhiOmega * F_y *
 * t_p^2 / 4, and logs it under DG1. Example: PhiOmega = 0.9, F_y = 36, t_p = 1 gives 32.4 / 4 =
 * 8.1. Because Math.Pow squares t_p, its sign does not affect the result.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// PhiOmega * F_y * Math.Pow(t_p, 2) / 4.0 (DG1).
    /// </summary>
    public class EqFlexuralYieldingAvailableBending : EqEquation
    {
        public static double Calc(double PhiOmega, double F_y, double t_p)
        {
            double result = PhiOmega * F_y * Math.Pow(t_p, 2) / 4.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "FlexuralYieldingAvailableBending", "PhiOmega * F_y * Math.Pow(t_p, 2) / 4.0", $"{PhiOmega.ToSmartString(DataType.Scalar)} * {F_y.ToSmartString(DataType.Scalar)} * Math.Pow({t_p.ToSmartString(DataType.Scalar)}, 2) / 4.0", result.ToSmartString(DataType.Scalar) }, "DG1", EQuationPriority.Low);
            return result;
        }
    }
}
