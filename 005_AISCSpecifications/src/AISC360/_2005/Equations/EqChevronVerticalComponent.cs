/*
 * Projects a force P onto the vertical using a sine supplied by the caller, and logs the product.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// P * sin_theta (AISC).
    /// </summary>
    public class EqChevronVerticalComponent : EqEquation
    {
        public static double Calc(double P, double sin_theta)
        {
            // For example, P = 100 and sin_theta = 0.8 give 80. Paired with cos_theta = 0.6, the
            // two components are 60 and 80, whose vector length is 100.
            double result = P * sin_theta;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ChevronVerticalComponent", "P * sin_theta", $"{P.ToSmartString(DataType.Scalar)} * {sin_theta.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }
    }
}
