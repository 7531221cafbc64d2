using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Nominal slip resistance of a bolt: R_n = K_h*K_s*N_s*P_t (P_t the minimum required bolt tension).
    /// </summary>
    public class EqSlipResistanceOfEachBolt : EqEquation
    {
        public static double Calc(double k_h, double k_s, double N_s, double P_t)
        {
            double result = k_h * k_s * N_s * P_t;
            if (IsLogginActive())
                AddEquationToLog("R_n = K_h*K_s*N_s*P_t = {6}*{7}*{8}*{9} = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", k_h.ToSmartString(), k_s.ToSmartString(), N_s.ToSmartString(), P_t.ToSmartString(), result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "6.13.2.8-1");
            return result;
        }
    }
}
