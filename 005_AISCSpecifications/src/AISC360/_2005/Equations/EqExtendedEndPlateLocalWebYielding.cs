/*
 * Computes local web yielding strength as PhiOmega * (6 * k + N + 2 * t_p) * F_y * t_w, halved in
 * the column-end case. Condition only echoes IsColumnEnd into the log and chooses nothing. The
 * caller must follow it by calling CalcTrue (with the 0.5 factor) when it is true and CalcFalse
 * when it is false. Each branch has a TimesFactor overload that scales the full result, and all
 * methods log under DG4 Eq. 3.19.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Local web yielding of the column web at an end-plate flange force, R_n = C_t*(6*k + N + 2*t_p)*F_y*t_w with C_t = 0.5 near the column end and 1.0 elsewhere, AISC Design Guide 4 / AISC 358.
    /// </summary>
    public class EqExtendedEndPlateLocalWebYielding : EqEquation
    {
        /// <summary>
        /// Returns its input unchanged; beyond that, its only effect is a log entry recording which
        /// branch applies.
        /// </summary>
        public static bool Condition(bool IsColumnEnd)
        {
            bool result = IsColumnEnd;
            if (IsLogginActive())
                AddEquationToLog("{6} ® {5}{7}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", $"{IsColumnEnd}", result.ToString() }, "DG4 Eq. 3.19", EQuationPriority.Low);
            return result;
        }

        public static double CalcTrue(double PhiOmega, double k, double t_p, double N, double F_y, double t_w)
        {
            // The 0.5 multiplies the entire strength, not just the bearing length. Example: k = 1,
            // N = 0.5, t_p = 1 gives a length of 6 + 0.5 + 2 = 8.5. With PhiOmega = 1, F_y = 50
            // and t_w = 0.5, the result is 0.5 * 8.5 * 50 * 0.5 = 106.25.
            double result = PhiOmega * 0.5 * (6 * k + N + 2 * t_p) * F_y * t_w;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", "PhiOmega * 0.5 * (6 * k + N + 2 * t_p) * F_y * t_w", $"{PhiOmega.ToSmartString(DataType.Scalar)} * 0.5 * (6 * {k.ToSmartString(DataType.Scalar)} + {N.ToSmartString(DataType.Scalar)} + 2 * {t_p.ToSmartString(DataType.Scalar)}) * {F_y.ToSmartString(DataType.Scalar)} * {t_w.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "DG4 Eq. 3.19", EQuationPriority.Low);
            return result;
        }

        public static double CalcTrue(double TimesFactor, double PhiOmega, double k, double t_p, double N, double F_y, double t_w)
        {
            // TimesFactor is applied outside the parentheses, after both PhiOmega and the 0.5
            // reduction, so a factor of 2 exactly doubles the six-argument result.
            double result = TimesFactor * (PhiOmega * 0.5 * (6 * k + N + 2 * t_p) * F_y * t_w);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", TimesFactor.ToSmartString(DataType.Scalar), "PhiOmega * 0.5 * (6 * k + N + 2 * t_p) * F_y * t_w", $"{PhiOmega.ToSmartString(DataType.Scalar)} * 0.5 * (6 * {k.ToSmartString(DataType.Scalar)} + {N.ToSmartString(DataType.Scalar)} + 2 * {t_p.ToSmartString(DataType.Scalar)}) * {F_y.ToSmartString(DataType.Scalar)} * {t_w.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "DG4 Eq. 3.19", EQuationPriority.Low);
            return result;
        }

        public static double CalcFalse(double PhiOmega, double k, double t_p, double N, double F_y, double t_w)
        {
            // Uses the same bearing length as CalcTrue but without the 0.5, so the example inputs
            // give 212.5, twice the column-end value.
            double result = PhiOmega * (6 * k + N + 2 * t_p) * F_y * t_w;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", "PhiOmega * (6 * k + N + 2 * t_p) * F_y * t_w", $"{PhiOmega.ToSmartString(DataType.Scalar)} * (6 * {k.ToSmartString(DataType.Scalar)} + {N.ToSmartString(DataType.Scalar)} + 2 * {t_p.ToSmartString(DataType.Scalar)}) * {F_y.ToSmartString(DataType.Scalar)} * {t_w.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "DG4 Eq. 3.19", EQuationPriority.Low);
            return result;
        }

        public static double CalcFalse(double TimesFactor, double PhiOmega, double k, double t_p, double N, double F_y, double t_w)
        {
            // TimesFactor scales the unreduced strength, and the log shows it once before each
            // bracketed form of the formula.
            double result = TimesFactor * (PhiOmega * (6 * k + N + 2 * t_p) * F_y * t_w);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", TimesFactor.ToSmartString(DataType.Scalar), "PhiOmega * (6 * k + N + 2 * t_p) * F_y * t_w", $"{PhiOmega.ToSmartString(DataType.Scalar)} * (6 * {k.ToSmartString(DataType.Scalar)} + {N.ToSmartString(DataType.Scalar)} + 2 * {t_p.ToSmartString(DataType.Scalar)}) * {F_y.ToSmartString(DataType.Scalar)} * {t_w.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "DG4 Eq. 3.19", EQuationPriority.Low);
            return result;
        }
    }
}
