/*
 * Computes the bending stress on the gusset-to-column weld as M_cg divided by l^2 / 6. That
 * divisor is the elastic section modulus of a unit-width rectangle of depth l, so the result
 * equals 6 * M_cg / l^2. Example: M_cg = 200, l = 10 gives 200 / (100 / 6) = 12. The log writes
 * the power as pow(...) and cites no code section.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// GussetColumnBendingStressOnWeld = M_cg / (Math.Pow(l, 2) / 6).
    /// </summary>
    public class EqGussetColumnBendingStressOnWeld : EqEquation
    {
        public static double Calc(double M_cg, double l)
        {
            double result = M_cg / (Math.Pow(l, 2) / 6);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "GussetColumnBendingStressOnWeld", "M_cg / (pow(l, 2) / 6)", $"{M_cg.ToSmartString(DataType.Scalar)} / (pow({l.ToSmartString(DataType.Scalar)}, 2) / 6)", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// TimesFactor multiplies the finished stress, so a factor of 2 on the example gives 24.
        /// With l = 0 the division produces Infinity or NaN.
        /// </summary>
        public static double Calc(double TimesFactor, double M_cg, double l)
        {
            double result = TimesFactor * (M_cg / (Math.Pow(l, 2) / 6));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "GussetColumnBendingStressOnWeld", TimesFactor.ToSmartString(DataType.Scalar), "M_cg / (pow(l, 2) / 6)", $"{M_cg.ToSmartString(DataType.Scalar)} / (pow({l.ToSmartString(DataType.Scalar)}, 2) / 6)", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }
    }
}
