/*
 * Returns the minimum bolt spacing as three times d. When logging is active, it logs the result
 * under Sec. J3.3.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// 3.0 * d (Sec. J3.3).
    /// </summary>
    public class EqMinimumBoltSpacing : EqEquation
    {
        public static double Calc(double d)
        {
            // Example: d 0.75 in gives 2.25 in. No inch factor is applied, so d must already be in
            // the working units.
            double result = 3.0 * d;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MinimumBoltSpacing", "3.0 * d", $"3.0 * {d.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Sec. J3.3", EQuationPriority.Low);
            return result;
        }
    }
}
