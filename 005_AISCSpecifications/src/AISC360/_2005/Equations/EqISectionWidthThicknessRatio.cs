/*
 * Computes the flange width-thickness ratio of an I-section as the flange width over twice the
 * flange thickness. It logs the result under Table B4.1 when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// b_f / (2.0 * t_f) (Table B4.1).
    /// </summary>
    public class EqISectionWidthThicknessRatio : EqEquation
    {
        public static double Calc(double b_f, double t_f)
        {
            // Example: b_f 8 and t_f 0.5 give 8 / 1 = 8.
            double result = b_f / (2.0 * t_f);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ISectionWidthThicknessRatio", "b_f / (2.0 * t_f)", $"{b_f.ToSmartString(DataType.Scalar)} / (2.0 * {t_f.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Table B4.1", EQuationPriority.Low);
            return result;
        }
    }
}
