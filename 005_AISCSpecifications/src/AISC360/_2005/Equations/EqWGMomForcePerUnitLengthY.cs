/*
 * Computes the y component of the force per unit length that a moment M_z produces at a weld
 * point, as M_z * x / I_wp. A second overload scales it by a factor. Both overloads log their
 * formula and substitution when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Weld group property treated as lines: <summary> = M_z * x / I_wp.
    /// </summary>
    public class EqWGMomForcePerUnitLengthY : EqEquation
    {
        public static double Calc(double M_z, double x, double I_wp)
        {
            // The y component depends on the point's x offset, so its sign follows the sign of x.
            // Example: M_z = 50, x = 2.5 and I_wp = 200 give 0.625, and x = -2.5 gives -0.625. If
            // I_wp = 0, the result is infinity or NaN.
            double result = M_z * x / I_wp;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MomForcePerUnitLengthY", "M_z * x / I_wp", $"{M_z.ToSmartString(DataType.Scalar)} * {x.ToSmartString(DataType.Scalar)} / {I_wp.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }

        public static double Calc(double TimesFactor, double M_z, double x, double I_wp)
        {
            // The factor is applied to the whole quotient, so TimesFactor = 2 on the example
            // returns 1.25.
            double result = TimesFactor * (M_z * x / I_wp);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MomForcePerUnitLengthY", TimesFactor.ToSmartString(DataType.Scalar), "M_z * x / I_wp", $"{M_z.ToSmartString(DataType.Scalar)} * {x.ToSmartString(DataType.Scalar)} / {I_wp.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }
    }
}
