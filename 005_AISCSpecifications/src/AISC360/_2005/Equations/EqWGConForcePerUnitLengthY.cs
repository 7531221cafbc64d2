/*
 * Spreads a concentric force P_y evenly over a weld length L_y to give a force per unit length in
 * y. A second overload scales the quotient by a factor. Both overloads log their formula and
 * substitution under the weld group properties label when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Weld group property treated as lines: <summary> = P_y / L_y.
    /// </summary>
    public class EqWGConForcePerUnitLengthY : EqEquation
    {
        public static double Calc(double P_y, double L_y)
        {
            // Example: P_y = 9 and L_y = 6 give 1.5. A negative P_y keeps its sign, and L_y = 0
            // returns infinity, or NaN when P_y is also zero.
            double result = P_y / L_y;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ConForcePerUnitLengthY", "P_y / L_y", $"{P_y.ToSmartString(DataType.Scalar)} / {L_y.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }

        public static double Calc(double TimesFactor, double P_y, double L_y)
        {
            // TimesFactor multiplies the whole quotient, so a factor of 1.4 on the example gives
            // 2.1.
            double result = TimesFactor * (P_y / L_y);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ConForcePerUnitLengthY", TimesFactor.ToSmartString(DataType.Scalar), "P_y / L_y", $"{P_y.ToSmartString(DataType.Scalar)} / {L_y.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }
    }
}
