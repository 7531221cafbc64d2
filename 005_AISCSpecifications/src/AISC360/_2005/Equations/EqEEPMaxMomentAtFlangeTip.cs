/*
 * Computes r_ut times the integer count n times c, less M_u2, and logs it when equation logging is
 * active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// r_ut * n * c - M_u2 (DG24).
    /// </summary>
    public class EqEEPMaxMomentAtFlangeTip : EqEquation
    {
        public static double Calc(double r_ut, int n, double c, double M_u2)
        {
            double result = r_ut * n * c - M_u2;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "EEPMaxMomentAtFlangeTip", "r_ut * n * c - M_u2", $"{r_ut.ToSmartString(DataType.Scalar)} * {Convert.ToDouble(n).ToSmartString(DataType.Scalar)} * {c.ToSmartString(DataType.Scalar)} - {M_u2.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "DG24", EQuationPriority.Low);
            return result;
        }
    }
}
