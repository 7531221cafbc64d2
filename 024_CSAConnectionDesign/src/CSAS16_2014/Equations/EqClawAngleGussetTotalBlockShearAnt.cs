/*
 * Computes the net tension area A_nt for block shear of a claw angle on a gusset. The net width is
 * d plus n_c reduced leg lengths, and it is multiplied by the plate thickness t_p.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// A_nt (Cl. 13.11).
    /// Calc: (d + n_c * (L - a_e3 - 0.5 * d_h)) * t_p
    /// </summary>
    public class EqClawAngleGussetTotalBlockShearAnt : EqEquation
    {
        public static double Calc(double d, double n_c, double L, double a_e3, double d_h, double t_p)
        {
            // Each of the n_c terms is L less a_e3 and less half a hole d_h. Example: d = 100, n_c
            // = 2, L = 80, a_e3 = 30, d_h = 20 and t_p = 10 give (100 + 2 * 40) * 10 = 1800.
            double result = (d + n_c * (L - a_e3 - 0.5 * d_h)) * t_p;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 13.11", "A_nt", "(d + n_c * (L - a_e3 - 0.5 * d_h)) * t_p", result, new string[] { "d", "n_c", "L", "a_e3", "d_h", "t_p" }, d, n_c, L, a_e3, d_h, t_p);
            return result;
        }
    }
}
