/*
 * Computes the punching-shear strength of the HSS wall behind a single plate as PhiOmega times
 * F_u*t*l_p^2 divided by 5*e. It logs the step under its page label when logging is active, and
 * the second overload multiplies the result by TimesFactor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Punching shear of the HSS wall behind a single plate, R_n = F_u*t*l_p^2/(5*e), AISC Manual Part 10 (single-plate connections to HSS).
    /// </summary>
    public class EqHSSPunchingShear : EqEquation
    {
        public static double Calc(double PhiOmega, double F_u, double t, double l_p, double e)
        {
            // The strength rises with the square of l_p and falls inversely with e. Example:
            // F_u=58, t=0.5 and l_p=9 give 58*0.5*81 = 2349; divided by 5*3 = 15 for e=3 that is
            // 156.6, and PhiOmega 0.75 gives 117.45. An e of 0 gives infinity, and a negative e
            // gives a negative result.
            double result = PhiOmega * (F_u * t * Math.Pow(l_p, 2)) / (5 * e);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", "PhiOmega * (F_u * t * pow(l_p, 2)) / (5 * e)", $"{PhiOmega.ToSmartString(DataType.Scalar)} * ({F_u.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * pow({l_p.ToSmartString(DataType.Scalar)}, 2)) / (5 * {e.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "p. 10-153", EQuationPriority.Low);
            return result;
        }

        public static double Calc(double TimesFactor, double PhiOmega, double F_u, double t, double l_p, double e)
        {
            double result = TimesFactor * (PhiOmega * (F_u * t * Math.Pow(l_p, 2)) / (5 * e));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", TimesFactor.ToSmartString(DataType.Scalar), "PhiOmega * (F_u * t * pow(l_p, 2)) / (5 * e)", $"{PhiOmega.ToSmartString(DataType.Scalar)} * ({F_u.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * pow({l_p.ToSmartString(DataType.Scalar)}, 2)) / (5 * {e.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "p. 10-153", EQuationPriority.Low);
            return result;
        }
    }
}
