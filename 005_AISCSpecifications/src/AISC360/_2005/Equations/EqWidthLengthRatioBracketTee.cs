/*
 * Divides the tee depth less one flange thickness, d − t_f, by the length L into a bracket ratio,
 * and logs it under Manual Part 15 when logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// (d - t_f) / L (Manual Part 15).
    /// </summary>
    public class EqWidthLengthRatioBracketTee : EqEquation
    {
        public static double Calc(double d, double t_f, double L)
        {
            // Only one t_f is subtracted. Example: d 8, t_f 0.5 and L 10 give 7.5 / 10 = 0.75.
            double result = (d - t_f) / L;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WidthLengthRatioBracketTee", "(d - t_f) / L", $"({d.ToSmartString(DataType.Scalar)} - {t_f.ToSmartString(DataType.Scalar)}) / {L.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Manual Part 15", EQuationPriority.Low);
            return result;
        }
    }
}
