/*
 * Implements a two-branch compressive strength check for connecting elements. Condition tests the
 * slenderness K*L/r against 25. The caller then uses CalcTrue (critical stress F_cr) when it is
 * true, or CalcFalse (yield stress F_y) when it is false. Each Calc has an overload that scales
 * the whole product by TimesFactor. Every method logs its formula and values under Sect. J4.4, and
 * only when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Compressive strength of connecting elements, AISC 360-05 Sect. J4.4: for K*L/r <= 25, P_n = F_y*A_g; otherwise the Chapter E strength P_n = F_cr*A_g.
    /// </summary>
    public class EqElementsCompressionStrength : EqEquation
    {
        /// <summary>
        /// Returns true for the slender case. Example: K = 1, L = 30, r = 1 gives 30 &gt; 25, which
        /// is true. A ratio of exactly 25 gives false, so the yield branch applies at the limit.
        /// </summary>
        public static bool Condition(double K, double L, double r)
        {
            // With r = 0 the ratio is +Infinity for a positive K*L, which gives true. It is NaN
            // when K*L is also zero; NaN compares false, so that case selects the yield branch.
            bool result = K * L / r > 25;
            if (IsLogginActive())
                AddEquationToLog("{6} ® {5}{7}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", $"{K.ToSmartString(DataType.Scalar)} * {L.ToSmartString(DataType.Scalar)} / {r.ToSmartString(DataType.Scalar)} > 25", result.ToString() }, "Sect. J4.4", EQuationPriority.Low);
            return result;
        }

        public static double CalcTrue(double PhiOmega, double F_cr, double A_g)
        {
            double result = PhiOmega * F_cr * A_g;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "P_n", "PhiOmega * F_cr * A_g", $"{PhiOmega.ToSmartString(DataType.Scalar)} * {F_cr.ToSmartString(DataType.Scalar)} * {A_g.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Sect. J4.4", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// TimesFactor multiplies the finished PhiOmega * F_cr * A_g product, so a factor of 1
        /// matches the three-argument overload. The log repeats the factor in front of each
        /// bracketed form.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double PhiOmega, double F_cr, double A_g)
        {
            double result = TimesFactor * (PhiOmega * F_cr * A_g);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "P_n", TimesFactor.ToSmartString(DataType.Scalar), "PhiOmega * F_cr * A_g", $"{PhiOmega.ToSmartString(DataType.Scalar)} * {F_cr.ToSmartString(DataType.Scalar)} * {A_g.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Sect. J4.4", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// Yield branch, for K*L/r up to and including 25. Example: PhiOmega = 0.9, F_y = 36, A_g =
        /// 2 gives 64.8.
        /// </summary>
        public static double CalcFalse(double PhiOmega, double F_y, double A_g)
        {
            double result = PhiOmega * F_y * A_g;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "P_n", "PhiOmega * F_y * A_g", $"{PhiOmega.ToSmartString(DataType.Scalar)} * {F_y.ToSmartString(DataType.Scalar)} * {A_g.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Sect. J4.4", EQuationPriority.Low);
            return result;
        }

        public static double CalcFalse(double TimesFactor, double PhiOmega, double F_y, double A_g)
        {
            double result = TimesFactor * (PhiOmega * F_y * A_g);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "P_n", TimesFactor.ToSmartString(DataType.Scalar), "PhiOmega * F_y * A_g", $"{PhiOmega.ToSmartString(DataType.Scalar)} * {F_y.ToSmartString(DataType.Scalar)} * {A_g.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Sect. J4.4", EQuationPriority.Low);
            return result;
        }
    }
}
