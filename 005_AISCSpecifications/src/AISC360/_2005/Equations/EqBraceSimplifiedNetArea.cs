/*
 * Computes a simplified net area by subtracting the flange hole area A_hf and the web hole area
 * A_hw from the gross area A_g. An overload scales the result by TimesFactor. Both overloads log
 * with an empty reference string.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// A_n (Cl. 12.3.1). = A_g - A_hf - A_hw.
    /// </summary>
    public class EqBraceSimplifiedNetArea : EqEquation
    {
        /// <summary>
        /// Unscaled overload.
        /// </summary>
        public static double Calc(double A_g, double A_hf, double A_hw)
        {
            // There is no lower bound. For example, A_g = 10, A_hf = 1.5 and A_hw = 0.8 give 7.7,
            // and hole areas that together exceed A_g give a negative result.
            double result = A_g - A_hf - A_hw;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "BraceSimplifiedNetArea", "A_g - A_hf - A_hw", $"{A_g.ToSmartString(DataType.Scalar)} - {A_hf.ToSmartString(DataType.Scalar)} - {A_hw.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// Scaled overload, logged with the two-stage template.
        /// </summary>
        public static double Calc(double TimesFactor, double A_g, double A_hf, double A_hw)
        {
            // TimesFactor scales the net area after both subtractions, so 0.5 with the values
            // above gives 3.85.
            double result = TimesFactor * (A_g - A_hf - A_hw);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "BraceSimplifiedNetArea", TimesFactor.ToSmartString(DataType.Scalar), "A_g - A_hf - A_hw", $"{A_g.ToSmartString(DataType.Scalar)} - {A_hf.ToSmartString(DataType.Scalar)} - {A_hw.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }
    }
}
