/*
 * Gives the slip resistance of slip-critical bolts as the product of PhiOmega, slip coefficient
 * mu, D_u, h_sc, pretension T_b, number of slip planes N_s and the combined-loading factor k_s. A
 * second overload scales that product by TimesFactor. It logs TimesFactor separately in front of
 * the parenthesised formula.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Slip resistance of slip-critical bolts, R_n = PhiOmega*mu*D_u*h_sc*T_b*N_s, times the combined-loading factor k_s, AISC 360-05 Eq. J3-4.
    /// </summary>
    public class EqBoltSlipResistance : EqEquation
    {
        /// <summary>
        /// Unscaled overload. Its log uses the plain three-stage template.
        /// </summary>
        public static double Calc(double PhiOmega, double mu, double D_u, double h_sc, double T_b, double N_s, double k_s)
        {
            // This is a plain product, so any zero input, such as N_s = 0 or k_s = 0, gives zero.
            // For example, 1.0*0.3*1.13*1.0*28*1*1.0 = 9.492.
            double result = PhiOmega * mu * D_u * h_sc * T_b * N_s * k_s;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", "PhiOmega * mu * D_u * h_sc * T_b * N_s * k_s", $"{PhiOmega.ToSmartString(DataType.Scalar)} * {mu.ToSmartString(DataType.Scalar)} * {D_u.ToSmartString(DataType.Scalar)} * {h_sc.ToSmartString(DataType.Scalar)} * {T_b.ToSmartString(DataType.Scalar)} * {N_s.ToSmartString(DataType.Scalar)} * {k_s.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Eq. J3-4", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// Same product, scaled by a leading TimesFactor.
        /// </summary>
        public static double Calc(double TimesFactor, double PhiOmega, double mu, double D_u, double h_sc, double T_b, double N_s, double k_s)
        {
            // TimesFactor multiplies the whole product, so TimesFactor = 2 with the values above
            // gives 18.984.
            double result = TimesFactor * (PhiOmega * mu * D_u * h_sc * T_b * N_s * k_s);
            // This template has extra slots. The factor at index 7 appears twice, once before the
            // symbolic formula and once before the substituted one, and the result moves to index
            // 10.
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", TimesFactor.ToSmartString(DataType.Scalar), "PhiOmega * mu * D_u * h_sc * T_b * N_s * k_s", $"{PhiOmega.ToSmartString(DataType.Scalar)} * {mu.ToSmartString(DataType.Scalar)} * {D_u.ToSmartString(DataType.Scalar)} * {h_sc.ToSmartString(DataType.Scalar)} * {T_b.ToSmartString(DataType.Scalar)} * {N_s.ToSmartString(DataType.Scalar)} * {k_s.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Eq. J3-4", EQuationPriority.Low);
            return result;
        }
    }
}
