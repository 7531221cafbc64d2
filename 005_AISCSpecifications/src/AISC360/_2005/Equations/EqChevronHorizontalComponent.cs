/*
 * Projects a force P onto the horizontal using a cosine supplied by the caller, and logs the
 * product.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// P * cos_theta (AISC).
    /// </summary>
    public class EqChevronHorizontalComponent : EqEquation
    {
        public static double Calc(double P, double cos_theta)
        {
            // The angle enters only as its cosine, so no trigonometry runs here. For example, P =
            // 100 and cos_theta = 0.6 give 60.
            double result = P * cos_theta;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ChevronHorizontalComponent", "P * cos_theta", $"{P.ToSmartString(DataType.Scalar)} * {cos_theta.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }
    }
}
