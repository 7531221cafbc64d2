/*
 * Computes a slenderness ratio for a rectangular HSS from the larger of h and b over t. It logs
 * the result under Table B4.1 when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Math.Max(h, b) / t (Table B4.1).
    /// </summary>
    public class EqHSSRectWebSlendernessRatio : EqEquation
    {
        public static double Calc(double h, double t, double b)
        {
            // Taking the larger wall means the wider face is used whichever way the inputs are
            // ordered. Example: h 6, b 4 and t 0.25 give 24.
            double result = Math.Max(h, b) / t;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "HSSRectWebSlendernessRatio", "Math.Max(h, b) / t", $"Math.Max({h.ToSmartString(DataType.Scalar)}, {b.ToSmartString(DataType.Scalar)}) / {t.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Table B4.1", EQuationPriority.Low);
            return result;
        }
    }
}
