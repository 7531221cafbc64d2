/*
 * Gives the net-section tensile rupture stress as the product of the resistance factor, F_u, R_p
 * and U, returned as a stress and logged when active. For example, 0.80*65*1.0*0.85 = 44.2. Any
 * zero factor makes the result zero.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Factored tensile rupture stress on the net section: F_r = phi_u*F_u*R_p*U.
    /// </summary>
    public class EqFlexuralYieldingOnNetCapacity : EqEquation
    {
        public static double Calc(double Phiu, double Fu, double Rp, double U)
        {
            double result = Phiu * Fu * Rp * U;
            if (IsLogginActive())
                AddEquationToLog("F_r = phi_u*F_u*R_p*U = {6}*{7}*{8}*{9} = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Phiu.ToSmartString(), Fu.ToSmartString(), Rp.ToSmartString(), U.ToSmartString(), result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "6.8.2.1-2");
            return result;
        }
    }
}
