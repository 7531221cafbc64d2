using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Ratio of the flange bending stress to the factored flange resistance, right top flange: |f_b|/(alpha*phi_f*F_yf).
    /// </summary>
    public class EqFlangeStressToResistanceRT : EqEquation
    {
        public static double Calc(double f_b, double alpha, double Phif, double F_yf)
        {
            double result = System.Math.Abs(f_b) / (alpha * Phif * F_yf);
            if (IsLogginActive())
                AddEquationToLog("|f_b|/(alpha*phi_f*F_yf) = |{6}|/({7}*{8}*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", f_b.ToSmartString(), alpha.ToSmartString(), Phif.ToSmartString(), F_yf.ToSmartString(), result.ToSmartString(DataType.Ratio, "{2}[", "]{2}") }, "6.13.6.1.4c");
            return result;
        }
    }
}
