/*
 * Computes the factored local yielding strength of a transverse plate on a rectangular HSS. The
 * strength is limited by the lesser of the HSS-wall term and the plate yield term. The second
 * overload scales that result by TimesFactor. Both compute before logging, and log only when
 * logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Local yielding of a transverse plate on a rectangular HSS due to uneven load distribution, R_n = 10/(B/t)*F_y*t*B_p <= F_yp*t_p*B_p, AISC 360-05 Eq. K1-7.
    /// </summary>
    public class EqHSSRectFDTLocalYieldingDueToLoadDistribution : EqEquation
    {
        public static double Calc(double PhiOmega, double F_y, double t, double B, double B_p, double F_yp, double t_p)
        {
            // B / t is evaluated first, so 10 / (B / t) * t equals 10*t^2/B. Example: B 8, t 0.5,
            // F_y 50, B_p 6, F_yp 36 and t_p 0.75 give 10/16*50*0.5*6 = 93.75 against 36*0.75*6 =
            // 162. So 93.75 governs before PhiOmega is applied.
            double result = PhiOmega * MathEx.Min(10 / (B / t) * F_y * t * B_p, F_yp * t_p * B_p);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", "PhiOmega * min(10 / (B / t) * F_y * t * B_p, F_yp * t_p * B_p)", $"{PhiOmega.ToSmartString(DataType.Scalar)} * min(10 / ({B.ToSmartString(DataType.Scalar)} / {t.ToSmartString(DataType.Scalar)}) * {F_y.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * {B_p.ToSmartString(DataType.Scalar)}, {F_yp.ToSmartString(DataType.Scalar)} * {t_p.ToSmartString(DataType.Scalar)} * {B_p.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Eq. K1-7", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// Uses the same expression as the other overload, multiplied by TimesFactor after PhiOmega
        /// and the minimum are applied.
        /// </summary>
        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double t, double B, double B_p, double F_yp, double t_p)
        {
            double result = TimesFactor * (PhiOmega * MathEx.Min(10 / (B / t) * F_y * t * B_p, F_yp * t_p * B_p));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", TimesFactor.ToSmartString(DataType.Scalar), "PhiOmega * min(10 / (B / t) * F_y * t * B_p, F_yp * t_p * B_p)", $"{PhiOmega.ToSmartString(DataType.Scalar)} * min(10 / ({B.ToSmartString(DataType.Scalar)} / {t.ToSmartString(DataType.Scalar)}) * {F_y.ToSmartString(DataType.Scalar)} * {t.ToSmartString(DataType.Scalar)} * {B_p.ToSmartString(DataType.Scalar)}, {F_yp.ToSmartString(DataType.Scalar)} * {t_p.ToSmartString(DataType.Scalar)} * {B_p.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Eq. K1-7", EQuationPriority.Low);
            return result;
        }
    }
}
