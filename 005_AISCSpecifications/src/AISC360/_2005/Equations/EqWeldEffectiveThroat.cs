/*
 * Computes a fillet-weld effective throat as the leg size times √2/2, optionally multiplied by a
 * factor, and logs it when equation logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Effective throat of a fillet weld: leg size D times sqrt(2)/2. For example, D 8 mm gives = D * (Math.Sqrt(2) / 2).
    /// </summary>
    public class EqWeldEffectiveThroat : EqEquation
    {
        public static double Calc(double D)
        {
            // Example: a D of 8 gives 8 × 0.7071 ≈ 5.66, in the same units as D.
            double result = D * (Math.Sqrt(2) / 2);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldEffectiveThroat", "D * (sqrt(2) / 2)", $"{D.ToSmartString(DataType.Scalar)} * (sqrt(2) / 2)", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }

        public static double Calc(double TimesFactor, double D)
        {
            // TimesFactor multiplies the whole throat, so a factor of 2 with a D of 8 gives ≈
            // 11.31. The log shows the factor as its own term before the parenthesised formula.
            double result = TimesFactor * (D * (Math.Sqrt(2) / 2));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldEffectiveThroat", TimesFactor.ToSmartString(DataType.Scalar), "D * (sqrt(2) / 2)", $"{D.ToSmartString(DataType.Scalar)} * (sqrt(2) / 2)", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }
    }
}
