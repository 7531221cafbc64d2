/*
 * Returns the width b_fb unchanged as the maximum bolt gage and logs it like any other equation
 * step.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// b_fb (DG4).
    /// </summary>
    public class EqEEPBoltMaximumGage : EqEquation
    {
        /// <summary>
        /// No check is made, so a zero or negative b_fb passes straight through to the caller.
        /// </summary>
        public static double Calc(double b_fb)
        {
            double result = b_fb;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "EEPBoltMaximumGage", "b_fb", $"{b_fb.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "DG4", EQuationPriority.Low);
            return result;
        }
    }
}
