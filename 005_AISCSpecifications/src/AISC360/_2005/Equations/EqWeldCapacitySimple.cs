/*
 * Multiplies the weld count, PhiOmega, the weld stress F_w and the weld area A_w into a capacity,
 * and logs it under Eq. J2-3 when logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// n * PhiOmega * F_w * A_w (Eq. J2-3).
    /// </summary>
    public class EqWeldCapacitySimple : EqEquation
    {
        public static double Calc(double n, double PhiOmega, double F_w, double A_w)
        {
            // Example: n 2, PhiOmega 0.75, F_w 42 and A_w 3 give 189. Because n is a double,
            // fractional counts are accepted.
            double result = n * PhiOmega * F_w * A_w;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldCapacitySimple", "n * PhiOmega * F_w * A_w", $"{n.ToSmartString(DataType.Scalar)} * {PhiOmega.ToSmartString(DataType.Scalar)} * {F_w.ToSmartString(DataType.Scalar)} * {A_w.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Eq. J2-3", EQuationPriority.Low);
            return result;
        }
    }
}
