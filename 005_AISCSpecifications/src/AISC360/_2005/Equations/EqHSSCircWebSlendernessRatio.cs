/*
 * Computes the ratio d / t for a round HSS. When equation logging is active, it records the
 * symbolic formula, the substituted values and the result under Table B4.1, then returns the
 * ratio.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// d / t (Table B4.1).
    /// </summary>
    public class EqHSSCircWebSlendernessRatio : EqEquation
    {
        public static double Calc(double d, double t)
        {
            // This is plain double division, so a t of zero yields infinity or NaN instead of
            // throwing.
            double result = d / t;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "HSSCircWebSlendernessRatio", "d / t", $"{d.ToSmartString(DataType.Scalar)} / {t.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Table B4.1", EQuationPriority.Low);
            return result;
        }
    }
}
