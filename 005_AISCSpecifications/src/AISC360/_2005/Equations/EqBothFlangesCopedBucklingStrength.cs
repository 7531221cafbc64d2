/*
 * Computes the local web buckling stress of a beam coped at both flanges. It uses modulus E, web
 * thickness t_w, cope length c, reduced depth h_o and factor f_d. The second overload multiplies
 * the same expression by TimesFactor and logs it with the two-stage template, so the factor
 * appears before both the symbolic and the substituted formula. Both overloads log under Eq. 9-15.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Local web buckling stress of a beam coped at both flanges, F_cr = 0.62*pi*E*t_w^2/(c*h_o)*f_d, AISC Manual Eq. 9-15.
    /// </summary>
    public class EqBothFlangesCopedBucklingStrength : EqEquation
    {
        /// <summary>
        /// Unscaled overload.
        /// </summary>
        public static double Calc(double E, double t_w, double c, double h_o, double f_d)
        {
            // This is evaluated as ((0.62*π*E*t_w²)/(c*h_o))*f_d. For example, E = 29000, t_w =
            // 0.5, c = 5, h_o = 10 and f_d = 1 give 0.62*π*29000*0.25/50 ≈ 282.4. A zero c or h_o
            // gives infinity.
            double result = 0.62 * Math.PI * E * Math.Pow(t_w, 2) / (c * h_o) * f_d;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "F_cr", "0.62 * π * E * pow(t_w, 2) / (c * h_o) * f_d", $"0.62 * π * {E.ToSmartString(DataType.Scalar)} * pow({t_w.ToSmartString(DataType.Scalar)}, 2) / ({c.ToSmartString(DataType.Scalar)} * {h_o.ToSmartString(DataType.Scalar)}) * {f_d.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Eq. 9-15", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// Scaled overload. TimesFactor comes first, followed by the same five inputs in the same
        /// order.
        /// </summary>
        public static double Calc(double TimesFactor, double E, double t_w, double c, double h_o, double f_d)
        {
            // The factor applies to the finished stress, so TimesFactor = 0.9 with the values
            // above gives about 254.2.
            double result = TimesFactor * (0.62 * Math.PI * E * Math.Pow(t_w, 2) / (c * h_o) * f_d);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "F_cr", TimesFactor.ToSmartString(DataType.Scalar), "0.62 * π * E * pow(t_w, 2) / (c * h_o) * f_d", $"0.62 * π * {E.ToSmartString(DataType.Scalar)} * pow({t_w.ToSmartString(DataType.Scalar)}, 2) / ({c.ToSmartString(DataType.Scalar)} * {h_o.ToSmartString(DataType.Scalar)}) * {f_d.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Eq. 9-15", EQuationPriority.Low);
            return result;
        }
    }
}
