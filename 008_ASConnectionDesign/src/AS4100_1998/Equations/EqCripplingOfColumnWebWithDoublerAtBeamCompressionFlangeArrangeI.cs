/*
 * Computes the web crippling capacity with doublers from doubler thickness, stiffener width,
 * column depth, flange thickness and web yield stress, and logs all six inputs when logging is
 * active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Crippling of the web with doublers away from the column end:
    /// phi 0.8 t^2 (1 + 3 (b/d)(t/t_f)^1.5) (E f_y t_f / t)^0.5.
    /// </summary>
    public class EqCripplingOfColumnWebWithDoublerAtBeamCompressionFlangeArrangeI : EqEquation
    {
        public static double Calc(double phi, double t_wcd, double b_sc, double d_c, double t_fc, double f_ycw)
        {
            // The 200 kN/mm² modulus is built from GlobalUnitSystem units, so it matches the
            // current unit system. When t_wcd equals t_fc the power term is 1, and the bracket
            // reduces to 1 + 3 b_sc/d_c.
            double result = phi * 0.8 * t_wcd * t_wcd * (1.0 + 3.0 * (b_sc / d_c) * Math.Pow(t_wcd / t_fc, 1.5)) * Math.Sqrt(200.0 * GlobalUnitSystem.Force.kN / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm * f_ycw * t_fc / t_wcd);
            if (IsLogginActive())
                EqLogAS.Write("Clause B3.5.3", "CripplingOfColumnWebWithDoublerAtBeamCompressionFlangeArrangeI", "phi * 0.8 * t_wcd * t_wcd * (1.0 + 3.0 * (b_sc / d_c) * Pow(t_wcd / t_fc, 1.5)) * Sqrt(200.0 * kN / mm / mm * f_ycw * t_fc / t_wcd)", result, new string[] { "phi", "t_wcd", "b_sc", "d_c", "t_fc", "f_ycw" }, phi, t_wcd, b_sc, d_c, t_fc, f_ycw);
            return result;
        }
    }
}
