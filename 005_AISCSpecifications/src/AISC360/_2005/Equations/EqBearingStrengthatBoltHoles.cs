/*
 * Computes the bearing strength of a bolt group from per-bolt minima of min(K_1*L*t*F_u,
 * K_2*d*t*F_u), multiplied by PhiOmega and the column count n_col. CalcTrue applies the
 * edge-distance term to every bolt. CalcFalse applies it to the end bolt only and uses the spacing
 * s_c for the other n_row - 1 bolts. Each has an overload taking a leading TimesFactor that scales
 * the whole product and is always shown in the log. The argument order puts K_1, L_c, K_2 and d
 * before t and F_u, which differs from the single-bolt classes.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Bearing strength at bolt holes of a bolt group, r_n = min(K_1*L_c*t*F_u, K_2*d*t*F_u) per bolt (K_1 = 1.2, K_2 = 2.4 for deformation considered), AISC 360-05 Eq. J3-6a; one row of bolts, or the end bolt plus (n_row - 1) inner bolts at spacing s_c.
    /// </summary>
    public class EqBearingStrengthatBoltHoles : EqEquation
    {
        /// <summary>
        /// n_col is a double and multiplies directly, so fractional counts are accepted. No row
        /// count enters this form.
        /// </summary>
        public static double CalcTrue(double PhiOmega, double K_1, double L_c, double K_2, double d, double t, double F_u, double n_col)
        {
            // Example: PhiOmega = 0.75, n_col = 2, K_1 = 1.2, L_c = 1.0, t = 0.5, F_u = 65, K_2 =
            // 2.4 and d = 0.75 give min(39, 58.5) = 39, so R_n = 0.75*2*39 = 58.5.
            double result = PhiOmega * n_col * MathEx.Min(K_1 * L_c * t * F_u, K_2 * d * t * F_u);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", "PhiOmega * n_col * min(K_1 * L_c * t * F_u, K_2 * d * t * F_u)", $"{PhiOmega.ToSmartString(DataType.Scalar)} * {n_col.ToSmartString(DataType.Scalar)} * min({K_1.ToSmartString(DataType.Scalar)} * {L_c.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * {F_u.ToSmartString(DataType.Scalar)}, {K_2.ToSmartString(DataType.Scalar)} * {d.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * {F_u.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Eq. J3-6a", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// TimesFactor comes before PhiOmega. Swapping the two leaves the number unchanged but
        /// changes which value the log prints as the factor.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double PhiOmega, double K_1, double L_c, double K_2, double d, double t, double F_u, double n_col)
        {
            double result = TimesFactor * (PhiOmega * n_col * MathEx.Min(K_1 * L_c * t * F_u, K_2 * d * t * F_u));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", TimesFactor.ToSmartString(DataType.Scalar), "PhiOmega * n_col * min(K_1 * L_c * t * F_u, K_2 * d * t * F_u)", $"{PhiOmega.ToSmartString(DataType.Scalar)} * {n_col.ToSmartString(DataType.Scalar)} * min({K_1.ToSmartString(DataType.Scalar)} * {L_c.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * {F_u.ToSmartString(DataType.Scalar)}, {K_2.ToSmartString(DataType.Scalar)} * {d.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * {F_u.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Eq. J3-6a", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// With n_row = 1 the inner term vanishes, and the result equals CalcTrue with the same
        /// inputs.
        /// </summary>
        public static double CalcFalse(double PhiOmega, double K_1, double L_c, double K_2, double d, double s_c, double n_row, double t, double F_u, double n_col)
        {
            // Example: PhiOmega = 0.75, n_col = 1, L_c = 1.0, s_c = 2.2 and n_row = 3, with the
            // bolt and plate above, give 39 for the end bolt and min(85.8, 58.5) = 58.5 for each
            // inner bolt. Then R_n = 0.75*(39 + 2*58.5) = 117.
            double result = PhiOmega * n_col * (MathEx.Min(K_1 * L_c * t * F_u, K_2 * d * t * F_u) + (n_row - 1) * MathEx.Min(K_1 * s_c * t * F_u, K_2 * d * t * F_u));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", "PhiOmega * n_col * (min(K_1 * L_c * t * F_u, K_2 * d * t * F_u) + (n_row - 1) * min(K_1 * s_c * t * F_u, K_2 * d * t * F_u))", $"{PhiOmega.ToSmartString(DataType.Scalar)} * {n_col.ToSmartString(DataType.Scalar)} * (min({K_1.ToSmartString(DataType.Scalar)} * {L_c.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * {F_u.ToSmartString(DataType.Scalar)}, {K_2.ToSmartString(DataType.Scalar)} * {d.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * {F_u.ToSmartString(DataType.Scalar)}) + ({n_row.ToSmartString(DataType.Scalar)} - 1) * min({K_1.ToSmartString(DataType.Scalar)} * {s_c.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * {F_u.ToSmartString(DataType.Scalar)}, {K_2.ToSmartString(DataType.Scalar)} * {d.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * {F_u.ToSmartString(DataType.Scalar)}))", result.ToSmartString(DataType.Scalar) }, "Eq. J3-6a", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// The same sum is scaled afterwards by TimesFactor, and the log writes the factor in front
        /// of the parenthesized symbolic and substituted group expressions.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double PhiOmega, double K_1, double L_c, double K_2, double d, double s_c, double n_row, double t, double F_u, double n_col)
        {
            double result = TimesFactor * (PhiOmega * n_col * (MathEx.Min(K_1 * L_c * t * F_u, K_2 * d * t * F_u) + (n_row - 1) * MathEx.Min(K_1 * s_c * t * F_u, K_2 * d * t * F_u)));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", TimesFactor.ToSmartString(DataType.Scalar), "PhiOmega * n_col * (min(K_1 * L_c * t * F_u, K_2 * d * t * F_u) + (n_row - 1) * min(K_1 * s_c * t * F_u, K_2 * d * t * F_u))", $"{PhiOmega.ToSmartString(DataType.Scalar)} * {n_col.ToSmartString(DataType.Scalar)} * (min({K_1.ToSmartString(DataType.Scalar)} * {L_c.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * {F_u.ToSmartString(DataType.Scalar)}, {K_2.ToSmartString(DataType.Scalar)} * {d.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * {F_u.ToSmartString(DataType.Scalar)}) + ({n_row.ToSmartString(DataType.Scalar)} - 1) * min({K_1.ToSmartString(DataType.Scalar)} * {s_c.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * {F_u.ToSmartString(DataType.Scalar)}, {K_2.ToSmartString(DataType.Scalar)} * {d.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * {F_u.ToSmartString(DataType.Scalar)}))", result.ToSmartString(DataType.Scalar) }, "Eq. J3-6a", EQuationPriority.Low);
            return result;
        }
    }
}
