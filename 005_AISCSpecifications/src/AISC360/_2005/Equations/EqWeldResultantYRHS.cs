/*
 * Computes a weld force per unit length as the shear V_i shared over two lengths of d_w. An
 * overload multiplies that value by a factor, and both log when equation logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// WeldResultantYRHS = V_i / (2 * d_w).
    /// </summary>
    public class EqWeldResultantYRHS : EqEquation
    {
        public static double Calc(double V_i, double d_w)
        {
            // Example: V_i 100 and d_w 10 give 100 / 20 = 5. A d_w of 0 gives infinity or NaN
            // instead of throwing.
            double result = V_i / (2 * d_w);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldResultantYRHS", "V_i / (2 * d_w)", $"{V_i.ToSmartString(DataType.Scalar)} / (2 * {d_w.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }

        public static double Calc(double TimesFactor, double V_i, double d_w)
        {
            // TimesFactor scales the whole resultant, so 1.5 on the same inputs gives 7.5. The log
            // lists the factor as its own term.
            double result = TimesFactor * (V_i / (2 * d_w));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldResultantYRHS", TimesFactor.ToSmartString(DataType.Scalar), "V_i / (2 * d_w)", $"{V_i.ToSmartString(DataType.Scalar)} / (2 * {d_w.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }
    }
}
