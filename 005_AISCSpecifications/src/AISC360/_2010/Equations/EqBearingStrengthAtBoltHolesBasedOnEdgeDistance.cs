/*
 * Returns one bolt's bearing strength as the smaller of two terms, an edge-distance term and a
 * bolt-diameter term, each scaled by thickness and tensile strength. Unlike the bolt-group class,
 * this one applies no resistance factor. The TimesFactor overload only multiplies the chosen
 * minimum. Both methods log their symbolic and substituted forms only when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2010.Equations
{
    /// <summary>
    /// Bearing strength of one bolt limited by the clear edge distance, r_n = min(K_1*l_c*t*F_u, K_2*d*t*F_u), AISC 360-10 Eq. J3-6a.
    /// </summary>
    public class EqBearingStrengthAtBoltHolesBasedOnEdgeDistance : EqEquation
    {
        /// <summary>
        /// Example: K_1 = 1.2, l_c = 1.0, t = 0.5, F_u = 58, K_2 = 2.4 and d = 0.75 give min(34.8,
        /// 52.2) = 34.8, so the edge term governs. It keeps governing while K_1 * l_c &lt; K_2 * d,
        /// which here means while l_c &lt; 1.5.
        /// </summary>
        public static double Calc(double K_1, double l_c, double t, double F_u, double K_2, double d)
        {
            double result = MathEx.Min(K_1 * l_c * t * F_u, K_2 * d * t * F_u);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "r_n", "min(K_1 * l_c * t * F_u, K_2 * d * t * F_u)", $"min({K_1.ToSmartString(DataType.Scalar)} * {l_c.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * {F_u.ToSmartString(DataType.Scalar)}, {K_2.ToSmartString(DataType.Scalar)} * {d.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * {F_u.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Eq. J3-6a", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// TimesFactor is applied after the minimum, so it scales whichever term governs.
        /// </summary>
        public static double Calc(double TimesFactor, double K_1, double l_c, double t, double F_u, double K_2, double d)
        {
            double result = TimesFactor * (MathEx.Min(K_1 * l_c * t * F_u, K_2 * d * t * F_u));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "r_n", TimesFactor.ToSmartString(DataType.Scalar), "min(K_1 * l_c * t * F_u, K_2 * d * t * F_u)", $"min({K_1.ToSmartString(DataType.Scalar)} * {l_c.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * {F_u.ToSmartString(DataType.Scalar)}, {K_2.ToSmartString(DataType.Scalar)} * {d.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * {F_u.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Eq. J3-6a", EQuationPriority.Low);
            return result;
        }
    }
}
