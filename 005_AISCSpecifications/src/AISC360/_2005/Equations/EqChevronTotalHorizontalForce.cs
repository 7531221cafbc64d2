/*
 * Sums the right and left horizontal components into one total horizontal force, and logs it.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// H_right + H_left (AISC).
    /// </summary>
    public class EqChevronTotalHorizontalForce : EqEquation
    {
        public static double Calc(double H_right, double H_left)
        {
            // The addition is signed, so components in opposite directions cancel. For example, 60
            // + (-20) = 40.
            double result = H_right + H_left;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ChevronTotalHorizontalForce", "H_right + H_left", $"{H_right.ToSmartString(DataType.Scalar)} + {H_left.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }
    }
}
