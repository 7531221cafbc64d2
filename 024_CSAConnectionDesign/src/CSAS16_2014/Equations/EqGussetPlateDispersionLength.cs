/*
 * Computes the gusset dispersion length l_d. It adds to l_gus the column and beam lengths, each
 * scaled by its thickness ratio to t_p and its yield-stress ratio to F_yp. The result is written
 * to the log when logging is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// l_d (Gusset dispersion length).
    /// Calc: l_gus + l_col * (t_wc / t_p) * (F_yc / F_yp) + l_beam * (t_wb / t_p) * (F_yb / F_yp)
    /// </summary>
    public class EqGussetPlateDispersionLength : EqEquation
    {
        public static double Calc(double l_gus, double l_col, double t_wc, double t_p, double F_yc, double F_yp, double l_beam, double t_wb, double F_yb)
        {
            // Example: l_gus 300, l_col 100, t_wc 10, t_p 20 and equal yields give 300 + 50 = 350
            // before the beam term. A t_p or F_yp of zero makes the result infinite or NaN.
            double result = l_gus + l_col * (t_wc / t_p) * (F_yc / F_yp) + l_beam * (t_wb / t_p) * (F_yb / F_yp);
            // The check comes first so that the formula text and the name and value arrays are
            // built only when logging is on.
            if (IsLogginActive())
                EqLogCSA.Write("Gusset dispersion length", "l_d", "l_gus + l_col * (t_wc / t_p) * (F_yc / F_yp) + l_beam * (t_wb / t_p) * (F_yb / F_yp)", result, new string[] { "l_gus", "l_col", "t_wc", "t_p", "F_yc", "F_yp", "l_beam", "t_wb", "F_yb" }, l_gus, l_col, t_wc, t_p, F_yc, F_yp, l_beam, t_wb, F_yb);
            return result;
        }
    }
}
