/*
 * Returns phi_v*0.58*F_y*A_vg, the factored shear yield resistance of a gross area, and logs it
 * when logging is on. For example, Phiv = 1.0, Fy = 50 and A_vg = 12 give 348. No input is
 * checked, so a zero area simply gives zero.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Factored shear yielding resistance of the gross section: R_r = phi_v*0.58*F_y*A_vg.
    /// </summary>
    public class EqFactoredShearYieldingGrossArea : EqEquation
    {
        public static double Calc(double Phiv, double Fy, double A_vg)
        {
            double result = Phiv * 0.58 * Fy * A_vg;
            if (IsLogginActive())
                AddEquationToLog("R_r = phi_v*0.58*F_y*A_vg = {6}*0.58*{7}*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Phiv.ToSmartString(), Fy.ToSmartString(), A_vg.ToSmartString(), result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "6.13.5.3-2");
            return result;
        }
    }
}
