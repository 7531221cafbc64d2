/*
 * Computes the local-yielding strength of a round HSS wall under a cap plate as PhiOmega times the
 * lesser of the spread term 2*F_y*t*(5*t_p + l_b) and the section term F_y*A, and logs it when
 * logging is active. Unlike the rectangular cap-plate classes, the limit is applied inside one
 * call through MathEx.Min, with no separate condition. The second overload scales the result by
 * TimesFactor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Local yielding of a round HSS wall under a cap plate, R_n = 2*F_y*t*(5*t_p + l_b) <= F_y*A, AISC 360-16 Table K1.1.
    /// </summary>
    public class EqHSSCircularCapPlateWallLocalYielding : EqEquation
    {
        public static double Calc(double PhiOmega, double F_y, double t, double t_p, double l_b, double A)
        {
            // Example: F_y=46, t=0.5, t_p=1 and l_b=2 give 2*46*0.5*7 = 322. With A=10 the section
            // term is 460, so 322 governs; with A=6 the section term of 276 governs instead.
            double result = PhiOmega * MathEx.Min(2 * F_y * t * (5 * t_p + l_b), F_y * A);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", "PhiOmega * min(2 * F_y * t * (5 * t_p + l_b), F_y * A)", $"{PhiOmega.ToSmartString(DataType.Scalar)} * min(2 * {F_y.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * (5 * {t_p.ToSmartString(DataType.Scalar)} + {l_b.ToSmartString(DataType.Scalar)}), {F_y.ToSmartString(DataType.Scalar)} * {A.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Table K1.1", EQuationPriority.Low);
            return result;
        }

        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double t, double t_p, double l_b, double A)
        {
            double result = TimesFactor * (PhiOmega * MathEx.Min(2 * F_y * t * (5 * t_p + l_b), F_y * A));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", TimesFactor.ToSmartString(DataType.Scalar), "PhiOmega * min(2 * F_y * t * (5 * t_p + l_b), F_y * A)", $"{PhiOmega.ToSmartString(DataType.Scalar)} * min(2 * {F_y.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * (5 * {t_p.ToSmartString(DataType.Scalar)} + {l_b.ToSmartString(DataType.Scalar)}), {F_y.ToSmartString(DataType.Scalar)} * {A.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Table K1.1", EQuationPriority.Low);
            return result;
        }
    }
}
