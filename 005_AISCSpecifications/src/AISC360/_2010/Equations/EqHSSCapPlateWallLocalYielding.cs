/*
 * Computes HSS wall local yielding under a cap plate in two regimes chosen by Condition, which
 * compares the length 5 * t_p + l_b with the wall width B. CalcTrue uses that length as the loaded
 * wall length, and CalcFalse uses B instead. Both multiply by N_walls, F_y, t and PhiOmega. Each
 * branch has an overload that scales the result by TimesFactor, and every method writes its log
 * entry only when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2010.Equations
{
    /// <summary>
    /// Local yielding of the loaded HSS walls under a cap plate: when 5*t_p + l_b < B each wall takes F_y*t*(5*t_p + l_b), otherwise F_y*B*t, AISC 360-10 Table K1.2.
    /// </summary>
    public class EqHSSCapPlateWallLocalYielding : EqEquation
    {
        /// <summary>
        /// The test is strict, so a length equal to B returns false; the two branches give the same
        /// value there, so the result does not jump. Example: t_p = 0.5 and l_b = 6 give 8.5, which
        /// is below B = 10, so Condition returns true.
        /// </summary>
        public static bool Condition(double t_p, double l_b, double B)
        {
            bool result = 5 * t_p + l_b < B;
            // This log entry records only the substituted comparison and its outcome, with no
            // symbol name.
            if (IsLogginActive())
                AddEquationToLog("{6} ® {5}{7}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", $"5 * {t_p.ToSmartString(DataType.Scalar)} + {l_b.ToSmartString(DataType.Scalar)} < {B.ToSmartString(DataType.Scalar)}", result.ToString() }, "Table K1.2", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// Example: PhiOmega = 1.0, N_walls = 2, F_y = 46, t = 0.25, t_p = 0.5 and l_b = 6 give 2 *
        /// 46 * 0.25 * 8.5 = 195.5.
        /// </summary>
        public static double CalcTrue(double PhiOmega, double N_walls, double F_y, double t, double t_p, double l_b)
        {
            double result = PhiOmega * N_walls * F_y * t * (5 * t_p + l_b);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", "PhiOmega * N_walls * F_y * t * (5 * t_p + l_b)", $"{PhiOmega.ToSmartString(DataType.Scalar)} * {N_walls.ToSmartString(DataType.Scalar)} * {F_y.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * (5 * {t_p.ToSmartString(DataType.Scalar)} + {l_b.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Table K1.2", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// TimesFactor multiplies the full product, including N_walls and PhiOmega.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double PhiOmega, double N_walls, double F_y, double t, double t_p, double l_b)
        {
            double result = TimesFactor * (PhiOmega * N_walls * F_y * t * (5 * t_p + l_b));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", TimesFactor.ToSmartString(DataType.Scalar), "PhiOmega * N_walls * F_y * t * (5 * t_p + l_b)", $"{PhiOmega.ToSmartString(DataType.Scalar)} * {N_walls.ToSmartString(DataType.Scalar)} * {F_y.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * (5 * {t_p.ToSmartString(DataType.Scalar)} + {l_b.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Table K1.2", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// This branch covers the case where 5 * t_p + l_b reaches B. With B = 8 and the other
        /// example values, 2 * 46 * 8 * 0.25 = 184, less than the 195.5 the length-based formula
        /// would give.
        /// </summary>
        public static double CalcFalse(double PhiOmega, double N_walls, double F_y, double B, double t)
        {
            double result = PhiOmega * N_walls * F_y * B * t;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", "PhiOmega * N_walls * F_y * B * t", $"{PhiOmega.ToSmartString(DataType.Scalar)} * {N_walls.ToSmartString(DataType.Scalar)} * {F_y.ToSmartString(DataType.Scalar)} * {B.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Table K1.2", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// TimesFactor is applied after PhiOmega and N_walls, exactly as in the CalcTrue overload.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double PhiOmega, double N_walls, double F_y, double B, double t)
        {
            double result = TimesFactor * (PhiOmega * N_walls * F_y * B * t);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", TimesFactor.ToSmartString(DataType.Scalar), "PhiOmega * N_walls * F_y * B * t", $"{PhiOmega.ToSmartString(DataType.Scalar)} * {N_walls.ToSmartString(DataType.Scalar)} * {F_y.ToSmartString(DataType.Scalar)} * {B.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Table K1.2", EQuationPriority.Low);
            return result;
        }
    }
}
