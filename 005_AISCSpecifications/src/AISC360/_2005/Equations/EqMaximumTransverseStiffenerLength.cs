/*
 * Returns d minus two flange thicknesses as the maximum transverse stiffener length. When logging
 * is active, it logs the result under DG13.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// d - 2.0 * t_f (DG13).
    /// </summary>
    public class EqMaximumTransverseStiffenerLength : EqEquation
    {
        public static double Calc(double d, double t_f)
        {
            // Example: d 18 in, t_f 0.75 in gives 16.5 in.
            double result = d - 2.0 * t_f;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MaximumTransverseStiffenerLength", "d - 2.0 * t_f", $"{d.ToSmartString(DataType.Scalar)} - 2.0 * {t_f.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "DG13", EQuationPriority.Low);
            return result;
        }
    }
}
