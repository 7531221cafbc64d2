/*
 * Returns the factored shear rupture resistance of a net area, phi_vu*0.58*R_p*F_u*A_vn, and logs
 * it with its clause when logging is active. For example, 0.80*0.58*1.0*65*10 = 301.6. The same
 * 0.58*F_u*A_vn term sits inside EqFactoreBlockShearResistance.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Factored shear rupture resistance of the net section: R_r = phi_vu*0.58*R_p*F_u*A_vn.
    /// </summary>
    public class EqFactoredShearRuptureNetArea : EqEquation
    {
        public static double Calc(double Phivu, double Rp, double Fu, double A_vn)
        {
            double result = Phivu * 0.58 * Rp * Fu * A_vn;
            if (IsLogginActive())
                AddEquationToLog("R_r = phi_vu*0.58*R_p*F_u*A_vn = {6}*0.58*{7}*{8}*{9} = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Phivu.ToSmartString(), Rp.ToSmartString(), Fu.ToSmartString(), A_vn.ToSmartString(), result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "6.13.5.3-1");
            return result;
        }
    }
}
