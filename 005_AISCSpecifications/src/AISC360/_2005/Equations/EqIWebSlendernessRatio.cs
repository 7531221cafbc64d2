/*
 * Computes a web slenderness ratio for an I-section by removing 2k from the depth d and dividing
 * by t_w. It logs the result under Table B4.1 when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// (d - 2.0 * k) / t_w (Table B4.1).
    /// </summary>
    public class EqIWebSlendernessRatio : EqEquation
    {
        public static double Calc(double d, double k, double t_w)
        {
            // Example: d 18, k 1 and t_w 0.4 give 16 / 0.4 = 40. Nothing stops a negative result
            // when 2k exceeds d.
            double result = (d - 2.0 * k) / t_w;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "IWebSlendernessRatio", "(d - 2.0 * k) / t_w", $"({d.ToSmartString(DataType.Scalar)} - 2.0 * {k.ToSmartString(DataType.Scalar)}) / {t_w.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Table B4.1", EQuationPriority.Low);
            return result;
        }
    }
}
