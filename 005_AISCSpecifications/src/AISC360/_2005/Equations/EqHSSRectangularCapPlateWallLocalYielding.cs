/*
 * Computes the cap-plate wall local yielding strength of a rectangular HSS as a two-way choice.
 * Condition tests whether the spread length 5*t_p + N is shorter than B; CalcTrue then gives the
 * two-wall bearing value and CalcFalse the full-section yield value. The calc methods don't
 * evaluate the test themselves, so a caller runs Condition and picks one. Each calc method has a
 * TimesFactor overload that scales its result, and logging never changes the returned value.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Local yielding of rectangular HSS walls under a cap plate: when 5*t_p + N < B the load spreads on two walls, R_n = 2*F_y*t*(5*t_p + N); otherwise R_n = F_y*A, AISC 360-05 Eq. K1-14.
    /// </summary>
    public class EqHSSRectangularCapPlateWallLocalYielding : EqEquation
    {
        public static bool Condition(double t_p, double N, double B)
        {
            // The comparison is strict, so a spread length exactly equal to B takes the false
            // branch. Example: t_p 1, N 4 and B 8 give 9 < 8, which is false.
            bool result = 5 * t_p + N < B;
            if (IsLogginActive())
                AddEquationToLog("{6} ® {5}{7}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", $"5 * {t_p.ToSmartString(DataType.Scalar)} + {N.ToSmartString(DataType.Scalar)} < {B.ToSmartString(DataType.Scalar)}", result.ToString() }, "Sect. K1.3c", EQuationPriority.Low);
            return result;
        }

        public static double CalcTrue(double PhiOmega, double F_y, double t, double t_p, double N, double B)
        {
            // Example: F_y 50, t 0.5, t_p 0.5 and N 3 give 2*50*0.5*5.5 = 275 before PhiOmega.
            double result = PhiOmega * 2 * F_y * t * (5 * t_p + N);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", "PhiOmega * 2 * F_y * t * (5 * t_p + N)", $"{PhiOmega.ToSmartString(DataType.Scalar)} * 2 * {F_y.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * (5 * {t_p.ToSmartString(DataType.Scalar)} + {N.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Eq. K1-14", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// Returns the same two-wall value multiplied by TimesFactor after PhiOmega.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double PhiOmega, double F_y, double t, double t_p, double N, double B)
        {
            double result = TimesFactor * (PhiOmega * 2 * F_y * t * (5 * t_p + N));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", TimesFactor.ToSmartString(DataType.Scalar), "PhiOmega * 2 * F_y * t * (5 * t_p + N)", $"{PhiOmega.ToSmartString(DataType.Scalar)} * 2 * {F_y.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * (5 * {t_p.ToSmartString(DataType.Scalar)} + {N.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Eq. K1-14", EQuationPriority.Low);
            return result;
        }

        public static double CalcFalse(double PhiOmega, double F_y, double A)
        {
            // Full-section yield: F_y 50 and A 10 give 500 before PhiOmega, regardless of plate
            // size.
            double result = PhiOmega * F_y * A;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", "PhiOmega * F_y * A", $"{PhiOmega.ToSmartString(DataType.Scalar)} * {F_y.ToSmartString(DataType.Scalar)} * {A.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Eq. K1-14", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// TimesFactor scales the full-section value, and the log shows the factor ahead of the
        /// bracketed formula.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double PhiOmega, double F_y, double A)
        {
            double result = TimesFactor * (PhiOmega * F_y * A);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", TimesFactor.ToSmartString(DataType.Scalar), "PhiOmega * F_y * A", $"{PhiOmega.ToSmartString(DataType.Scalar)} * {F_y.ToSmartString(DataType.Scalar)} * {A.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Eq. K1-14", EQuationPriority.Low);
            return result;
        }
    }
}
