/*
 * Computes a squared-ratio interaction sum of shear and moment demand against capacity. An
 * overload scales that sum by TimesFactor. Comparing the result with 1.0 is left to the caller,
 * since both methods only return and log the sum.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2010.Equations
{
    /// <summary>
    /// Interaction of shear and flexure in the plate of an extended single-plate connection, (V_r/V_c)^2 + (M_r/M_c)^2 <= 1, AISC Manual Eq. 10-5.
    /// </summary>
    public class EqBoltGroupInteraction : EqEquation
    {
        /// <summary>
        /// Squaring drops the sign, so a negative demand counts the same as a positive one.
        /// Example: V_r = 40, V_c = 80, M_r = 100 and M_c = 200 give 0.25 + 0.25 = 0.5. A zero
        /// capacity makes the double division return Infinity, or NaN when the demand is also zero,
        /// rather than throw.
        /// </summary>
        public static double Calc(double V_r, double V_c, double M_r, double M_c)
        {
            double result = Math.Pow(V_r / V_c, 2) + Math.Pow(M_r / M_c, 2);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "Ratio", "pow(V_r / V_c, 2) + pow(M_r / M_c, 2)", $"pow({V_r.ToSmartString(DataType.Scalar)} / {V_c.ToSmartString(DataType.Scalar)}, 2) + pow({M_r.ToSmartString(DataType.Scalar)} / {M_c.ToSmartString(DataType.Scalar)}, 2)", result.ToSmartString(DataType.Scalar) }, "Eq. 10-5", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// TimesFactor multiplies the summed ratio, so 2.0 with the example above gives 1.0.
        /// </summary>
        public static double Calc(double TimesFactor, double V_r, double V_c, double M_r, double M_c)
        {
            double result = TimesFactor * (Math.Pow(V_r / V_c, 2) + Math.Pow(M_r / M_c, 2));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "Ratio", TimesFactor.ToSmartString(DataType.Scalar), "pow(V_r / V_c, 2) + pow(M_r / M_c, 2)", $"pow({V_r.ToSmartString(DataType.Scalar)} / {V_c.ToSmartString(DataType.Scalar)}, 2) + pow({M_r.ToSmartString(DataType.Scalar)} / {M_c.ToSmartString(DataType.Scalar)}, 2)", result.ToSmartString(DataType.Scalar) }, "Eq. 10-5", EQuationPriority.Low);
            return result;
        }
    }
}
