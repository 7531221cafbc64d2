/*
 * Returns the fixed web shear coefficient 1.0 and, when equation logging is on, records it under
 * Eq. G2-3.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// 1.0 (Eq. G2-3).
    /// </summary>
    public class EqWebShearCoefficient1 : EqEquation
    {
        public static double Calc()
        {
            // No inputs are read, so callers decide when this case applies. The log shows 1.0 as
            // both the formula and the substitution.
            double result = 1.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WebShearCoefficient1", "1.0", $"1.0", result.ToSmartString(DataType.Scalar) }, "Eq. G2-3", EQuationPriority.Low);
            return result;
        }
    }
}
