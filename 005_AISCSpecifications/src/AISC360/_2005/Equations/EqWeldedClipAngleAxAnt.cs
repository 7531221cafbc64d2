/*
 * Multiplies the length l by the thickness t_p as a net tension area, and logs it under Sec. J4.3
 * when logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// l * t_p (Sec. J4.3).
    /// </summary>
    public class EqWeldedClipAngleAxAnt : EqEquation
    {
        public static double Calc(double l, double t_p)
        {
            // Example: l 3 and t_p 0.5 give 1.5. Nothing is subtracted from the product.
            double result = l * t_p;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldedClipAngleAxAnt", "l * t_p", $"{l.ToSmartString(DataType.Scalar)} * {t_p.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Sec. J4.3", EQuationPriority.Low);
            return result;
        }
    }
}
