/*
 * Computes 0.9 × (d − 2·t_f) × t_w × F_y, the web area between the flanges times F_y scaled by
 * 0.9, and logs it under the symbol T_r. Example: d 300, t_f 10, t_w 6 and F_y 0.35 give 529.2.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// T_r (Cl. 27.3.5.6).
    /// Calc: 0.9 * (d - 2.0 * t_f) * t_w * F_y
    /// </summary>
    public class EqWebTensionYieldCapacity : EqEquation
    {
        public static double Calc(double d, double t_f, double t_w, double F_y)
        {
            double result = 0.9 * (d - 2.0 * t_f) * t_w * F_y;
            // This log has no substituted-inputs column, and it formats the result with
            // Convert.ToString, which follows the current culture.
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {5}{8}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "T_r", "0.9 * (d - 2.0 * t_f) * t_w * F_y", Convert.ToString(result) }, "");
            return result;
        }
    }
}
