/*
 * Computes factored block shear resistance as phi_bs*R_p times the smaller of two resistance sums,
 * and logs the fully substituted form when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Factored block shear resistance (U_bs = 1): R_r = phi_bs*R_p*(0.58*F_u*A_vn + F_u*A_tn), at most phi_bs*R_p*(0.58*F_y*A_vg + F_u*A_tn).
    /// </summary>
    public class EqFactoreBlockShearResistance : EqEquation
    {
        public static double Calc(double Phibs, double Rp, double Fu, double Avn, double Atn, double Fy, double Avg)
        {
            // F_u*A_tn appears in both sums, so the Min really chooses between 0.58*F_u*A_vn and
            // 0.58*F_y*A_vg. For example, F_u = 65, A_vn = 10, F_y = 50 and A_vg = 12 give 377
            // against 348, so the gross-area yield sum is used.
            double result = Phibs * Rp * System.Math.Min(0.58 * Fu * Avn + Fu * Atn, 0.58 * Fy * Avg + Fu * Atn);
            if (IsLogginActive())
                AddEquationToLog("R_r = phi_bs*R_p*Min(0.58*F_u*A_vn + F_u*A_tn, 0.58*F_y*A_vg + F_u*A_tn) = {6}*{7}*Min(0.58*{8}*{9} + {8}*{10}, 0.58*{11}*{12} + {8}*{10}) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Phibs.ToSmartString(), Rp.ToSmartString(), Fu.ToSmartString(), Avn.ToSmartString(), Atn.ToSmartString(), Fy.ToSmartString(), Avg.ToSmartString(), result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "6.13.4-1");
            return result;
        }
    }
}
