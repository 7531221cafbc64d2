/*
 * Applies the bearing resistance factor to a nominal bearing resistance, such as the one
 * EqNominalBoltBearingResistance returns, and logs the product as a force when active. For
 * example, Phibb = 0.80 and Rn = 100 give 80.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Factored bearing resistance at bolt holes: R_r = phi_bb*R_n.
    /// </summary>
    public class EqFactoreBoltBearingResistance : EqEquation
    {
        public static double Calc(double Phibb, double Rn)
        {
            double result = Phibb * Rn;
            if (IsLogginActive())
                AddEquationToLog("R_r = phi_bb*R_n = {6}*{7} = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Phibb.ToSmartString(), Rn.ToSmartString(), result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "6.13.2.2");
            return result;
        }
    }
}
