using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Crippling of the column web near the column end, b/d up to 0.2:
    /// phi 0.4 t_w^2 (1 + 3 (b/d)(t_w/t_f)^1.5) (E f_y t_f / t_w)^0.5.
    /// </summary>
    public class EqUnstiffenedColumnWebCripplingAtBeamCompressionFlangeArrangeII : EqEquation
    {
        public static double Calc(double phi, double t_wc, double b_sc, double d_c, double t_fc, double f_ycw)
        {
            // Only the 0.4 differs from
            // EqUnstiffenedColumnWebCripplingAtBeamCompressionFlangeArrangeI, so for equal inputs
            // the result is exactly half of that class's result.
            double result = phi * 0.4 * t_wc * t_wc * (1.0 + 3.0 * (b_sc / d_c) * Math.Pow(t_wc / t_fc, 1.5)) * Math.Sqrt(200.0 * GlobalUnitSystem.Force.kN / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm * f_ycw * t_fc / t_wc);
            if (IsLogginActive())
                EqLogAS.Write("Clause 9.3.1.4(b)(iii)", "UnstiffenedColumnWebCripplingAtBeamCompressionFlangeArrangeII", "phi * 0.4 * t_wc * t_wc * (1.0 + 3.0 * (b_sc / d_c) * Pow(t_wc / t_fc, 1.5)) * Sqrt(200.0 * kN / mm / mm * f_ycw * t_fc / t_wc)", result, new string[] { "phi", "t_wc", "b_sc", "d_c", "t_fc", "f_ycw" }, phi, t_wc, b_sc, d_c, t_fc, f_ycw);
            return result;
        }
    }
}
