/*
 * Subtracts half of t_f from b and logs the result when equation logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// b - t_f / 2.0 (DG24).
    /// </summary>
    public class EqEEPPeDistOutsideFlange : EqEquation
    {
        /// <summary>
        /// For example, b = 2 and t_f = 0.5 give 1.75. A t_f larger than 2b gives a negative value,
        /// because nothing clamps it.
        /// </summary>
        public static double Calc(double b, double t_f)
        {
            double result = b - t_f / 2.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "EEPPeDistOutsideFlange", "b - t_f / 2.0", $"{b.ToSmartString(DataType.Scalar)} - {t_f.ToSmartString(DataType.Scalar)} / 2.0", result.ToSmartString(DataType.Scalar) }, "DG24", EQuationPriority.Low);
            return result;
        }
    }
}
