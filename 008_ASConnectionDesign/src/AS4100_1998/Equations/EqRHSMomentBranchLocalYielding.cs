using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Branch effective width failure in bending: phi f_y1 (S_1 - (b_1 - b_e)(d_1 - t_1) t_1),
    /// not more than the section capacity phi f_y Z_e.
    /// </summary>
    public class EqRHSMomentBranchLocalYielding : EqEquation
    {
        public static double Calc(double phi, double phi_m, double f_y1, double S_1, double d_1, double t_1, double l_beff, double phi_b, double f_y, double Z_e)
        {
            double result = MathEx.Min(phi * (phi_m * f_y1) * (S_1 - l_beff * (d_1 - t_1) * t_1), phi_b * f_y * Z_e);
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.3", "RHSMomentBranchLocalYielding", "Min(phi * (phi_m * f_y1) * (S_1 - l_beff * (d_1 - t_1) * t_1), phi_b * f_y * Z_e)", result, new string[] { "phi", "phi_m", "f_y1", "S_1", "d_1", "t_1", "l_beff", "phi_b", "f_y", "Z_e" }, phi, phi_m, f_y1, S_1, d_1, t_1, l_beff, phi_b, f_y, Z_e);
            return result;
        }
    }
}
