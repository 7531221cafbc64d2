/*
 * Computes the coefficient 5 + 5 / (a/h)² and, when equation logging is on, records the formula,
 * the inputs and the result under Eq. G2-6.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// 5.0 + 5.0 / Math.Pow(a / h, 2) (Eq. G2-6).
    /// </summary>
    public class EqWebPlateBucklingCoefficient2 : EqEquation
    {
        public static double Calc(double a, double h)
        {
            // Example: a/h = 2 gives 5 + 5/4 = 6.25. As a/h grows the value falls toward 5. An a
            // of 0 divides by zero and gives positive infinity rather than an exception.
            double result = 5.0 + 5.0 / Math.Pow(a / h, 2);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WebPlateBucklingCoefficient2", "5.0 + 5.0 / Math.Pow(a / h, 2)", $"5.0 + 5.0 / Math.Pow({a.ToSmartString(DataType.Scalar)} / {h.ToSmartString(DataType.Scalar)}, 2)", result.ToSmartString(DataType.Scalar) }, "Eq. G2-6", EQuationPriority.Low);
            return result;
        }
    }
}
