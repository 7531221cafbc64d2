/*
 * Sums the right and left vertical components into one total vertical force, and logs it.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// V_right + V_left (AISC).
    /// </summary>
    public class EqChevronTotalVerticalForce : EqEquation
    {
        public static double Calc(double V_right, double V_left)
        {
            // Signs are kept, so V_right = 80 and V_left = -80 give zero.
            double result = V_right + V_left;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ChevronTotalVerticalForce", "V_right + V_left", $"{V_right.ToSmartString(DataType.Scalar)} + {V_left.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }
    }
}
