/*
 * Computes slip resistance as a single product of seven inputs: resistance factor, slip
 * coefficient, D_u, filler factor, pretension, number of slip planes and k_sc. An overload scales
 * that product by TimesFactor. Both methods are static and stateless, and each logs only while
 * logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2010.Equations
{
    /// <summary>
    /// Slip resistance of slip-critical bolts, R_n = PhiOmega*mu*D_u*h_f*T_b*n_s, times the combined-loading factor k_sc, AISC 360-10 Eq. J3-4.
    /// </summary>
    public class EqBoltSlipResistance : EqEquation
    {
        /// <summary>
        /// Any zero factor, such as n_s = 0 or k_sc = 0, makes the result zero. Example: PhiOmega =
        /// 1.0, mu = 0.3, D_u = 1.13, h_f = 1.0, T_b = 28, n_s = 1 and k_sc = 1.0 give 0.339 * 28 ≈
        /// 9.49.
        /// </summary>
        public static double Calc(double PhiOmega, double mu, double D_u, double h_f, double T_b, double n_s, double k_sc)
        {
            double result = PhiOmega * mu * D_u * h_f * T_b * n_s * k_sc;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", "PhiOmega * mu * D_u * h_f * T_b * n_s * k_sc", $"{PhiOmega.ToSmartString(DataType.Scalar)} * {mu.ToSmartString(DataType.Scalar)} * {D_u.ToSmartString(DataType.Scalar)} * {h_f.ToSmartString(DataType.Scalar)} * {T_b.ToSmartString(DataType.Scalar)} * {n_s.ToSmartString(DataType.Scalar)} * {k_sc.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Eq. J3-4", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// TimesFactor is applied last, but because the expression is a pure product its position
        /// does not change the value.
        /// </summary>
        public static double Calc(double TimesFactor, double PhiOmega, double mu, double D_u, double h_f, double T_b, double n_s, double k_sc)
        {
            double result = TimesFactor * (PhiOmega * mu * D_u * h_f * T_b * n_s * k_sc);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", TimesFactor.ToSmartString(DataType.Scalar), "PhiOmega * mu * D_u * h_f * T_b * n_s * k_sc", $"{PhiOmega.ToSmartString(DataType.Scalar)} * {mu.ToSmartString(DataType.Scalar)} * {D_u.ToSmartString(DataType.Scalar)} * {h_f.ToSmartString(DataType.Scalar)} * {T_b.ToSmartString(DataType.Scalar)} * {n_s.ToSmartString(DataType.Scalar)} * {k_sc.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Eq. J3-4", EQuationPriority.Low);
            return result;
        }
    }
}
