/*
 * Spreads a concentric force P_x evenly over a weld length L_x to give a force per unit length in
 * x. A second overload scales that quotient by a factor. When logging is active, each overload
 * records its formula, the substituted numbers and the result under the weld group properties
 * label.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Weld group property treated as lines: <summary> = P_x / L_x.
    /// </summary>
    public class EqWGConForcePerUnitLengthX : EqEquation
    {
        public static double Calc(double P_x, double L_x)
        {
            // Example: P_x = 12 and L_x = 8 give 1.5. If L_x = 0, double division returns
            // infinity, or NaN when P_x is also zero, without throwing.
            double result = P_x / L_x;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ConForcePerUnitLengthX", "P_x / L_x", $"{P_x.ToSmartString(DataType.Scalar)} / {L_x.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }

        public static double Calc(double TimesFactor, double P_x, double L_x)
        {
            // The factor multiplies the quotient after the division. TimesFactor = 2 on the
            // example gives 3.0, and the log prints the factor in front of both the symbolic and
            // the substituted form.
            double result = TimesFactor * (P_x / L_x);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ConForcePerUnitLengthX", TimesFactor.ToSmartString(DataType.Scalar), "P_x / L_x", $"{P_x.ToSmartString(DataType.Scalar)} / {L_x.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }
    }
}
