/*
 * Computes the elastic local buckling stress of a coped web from E, Poisson's ratio nu, the ratio
 * t_w/h_o and the factors f and k. When equation logging is active, it also records the symbolic
 * form, the substituted numbers and the result under the Eq. 9-7 label at low priority. Both Calc
 * overloads use the same expression. The second one multiplies the whole value by a
 * caller-supplied factor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Local web buckling stress of a beam coped at the top flange, F_cr = pi^2*E/(12*(1 - nu^2))*(t_w/h_o)^2*f*k, AISC Manual Eq. 9-7.
    /// </summary>
    public class EqTopFlangeCopedBucklingStrength : EqEquation
    {
        public static double Calc(double E, double nu, double t_w, double h_o, double f, double k)
        {
            // Example: E = 29000, nu = 0.3, t_w/h_o = 0.05 and f = k = 1 give 9.8696 * 29000 /
            // 10.92 * 0.0025 ≈ 65.5, in the units of E. If nu = 1 or h_o = 0, double division
            // returns infinity rather than throwing.
            double result = Math.Pow(Math.PI, 2) * E / (12 * (1 - Math.Pow(nu, 2))) * Math.Pow(t_w / h_o, 2) * f * k;
            // Logging runs after the value is computed and never changes it. The sixth entry of
            // the array is placed on both sides of the result in the template.
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "F_cr", "pow(π, 2) * E / (12 * (1 - pow(nu, 2))) * pow(t_w / h_o, 2) * f * k", $"pow(π, 2) * {E.ToSmartString(DataType.Scalar)} / (12 * (1 - pow({nu.ToSmartString(DataType.Scalar)}, 2))) * pow({t_w.ToSmartString(DataType.Scalar)} / {h_o.ToSmartString(DataType.Scalar)}, 2) * {f.ToSmartString(DataType.Scalar)} * {k.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Eq. 9-7", EQuationPriority.Low);
            return result;
        }

        public static double Calc(double TimesFactor, double E, double nu, double t_w, double h_o, double f, double k)
        {
            // TimesFactor multiplies the complete expression. A factor of 0.9 on the example above
            // returns about 59.0, and the log prints the factor outside the parentheses.
            double result = TimesFactor * (Math.Pow(Math.PI, 2) * E / (12 * (1 - Math.Pow(nu, 2))) * Math.Pow(t_w / h_o, 2) * f * k);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "F_cr", TimesFactor.ToSmartString(DataType.Scalar), "pow(π, 2) * E / (12 * (1 - pow(nu, 2))) * pow(t_w / h_o, 2) * f * k", $"pow(π, 2) * {E.ToSmartString(DataType.Scalar)} / (12 * (1 - pow({nu.ToSmartString(DataType.Scalar)}, 2))) * pow({t_w.ToSmartString(DataType.Scalar)} / {h_o.ToSmartString(DataType.Scalar)}, 2) * {f.ToSmartString(DataType.Scalar)} * {k.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Eq. 9-7", EQuationPriority.Low);
            return result;
        }
    }
}
