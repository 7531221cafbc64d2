/*
 * Adds the per-length force from direct load, r_p, to the one from moment, r_m, giving a single
 * design force per unit length in x. The second overload scales the sum by a factor. Both log
 * their formula and values under the weld group properties label.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Weld group property treated as lines: <summary> = r_p + r_m.
    /// </summary>
    public class EqWGDesignForcePerUnitLengthX : EqEquation
    {
        public static double Calc(double r_p, double r_m)
        {
            // The two terms are added directly, so they must share units and sign convention, and
            // opposing values partly cancel. Example: r_p = 1.5 and r_m = -0.6 give 0.9.
            double result = r_p + r_m;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "DesignForcePerUnitLengthX", "r_p + r_m", $"{r_p.ToSmartString(DataType.Scalar)} + {r_m.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }

        public static double Calc(double TimesFactor, double r_p, double r_m)
        {
            // The factor is applied after the addition. With TimesFactor = 1.2, the values above
            // give 1.2 * 0.9 = 1.08.
            double result = TimesFactor * (r_p + r_m);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "DesignForcePerUnitLengthX", TimesFactor.ToSmartString(DataType.Scalar), "r_p + r_m", $"{r_p.ToSmartString(DataType.Scalar)} + {r_m.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }
    }
}
