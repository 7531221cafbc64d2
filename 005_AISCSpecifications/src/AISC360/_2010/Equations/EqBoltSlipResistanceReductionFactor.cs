/*
 * Computes the slip reduction factor in one static Calc; when logging is active, it also logs the
 * formula with the values filled in.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2010.Equations
{
    /// <summary>
    /// Slip resistance reduction factor for combined tension and shear, k_sc = 1 - PhiOmega*T_u/(D_u*T_b*n_b) (PhiOmega 1.0 for LRFD, 1.5 for ASD), AISC 360-10 Eq. J3-5a/b.
    /// </summary>
    public class EqBoltSlipResistanceReductionFactor : EqEquation
    {
        public static double Calc(double T_u, double PhiOmega, double D_u, double T_b, double n_b)
        {
            // Example: PhiOmega 1.0, T_u 10, D_u 1.13, T_b 28, n_b 4 gives 1 - 10/126.56 ≈ 0.921.
            // A zero product in the denominator gives infinity or NaN without throwing.
            double result = 1 - PhiOmega * T_u / (D_u * T_b * n_b);
            // Logs after computing, so the returned value never depends on logging.
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "k_sc", "1 - PhiOmega * T_u / (D_u * T_b * n_b)", $"1 - {PhiOmega.ToSmartString(DataType.Scalar)} * {T_u.ToSmartString(DataType.Scalar)} / ({D_u.ToSmartString(DataType.Scalar)} * {T_b.ToSmartString(DataType.Scalar)} * {n_b.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Eq. J3-5", EQuationPriority.Low);
            return result;
        }
    }
}
