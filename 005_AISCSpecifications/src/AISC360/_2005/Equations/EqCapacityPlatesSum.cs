/*
 * Adds two plate capacities into one combined value, and logs the sum with an empty reference when
 * logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// PhiR_n1 + PhiR_n2 (AISC).
    /// </summary>
    public class EqCapacityPlatesSum : EqEquation
    {
        public static double Calc(double PhiR_n1, double PhiR_n2)
        {
            // For example, PhiR_n1 = 50 and PhiR_n2 = 35 give 85.
            double result = PhiR_n1 + PhiR_n2;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "CapacityPlatesSum", "PhiR_n1 + PhiR_n2", $"{PhiR_n1.ToSmartString(DataType.Scalar)} + {PhiR_n2.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }
    }
}
