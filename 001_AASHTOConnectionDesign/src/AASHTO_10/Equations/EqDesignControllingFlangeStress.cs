using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Design stress of the controlling flange: F_cf = (|f_cf/R_h| + alpha*phi_f*F_yf)/2, at least beta*alpha*phi_f*F_yf (beta the minimum design strength fraction, 0.75 in the code).
    /// </summary>
    public class EqDesignControllingFlangeStress : EqEquation
    {
        public static double Calc(double f_cf, double R_h, double alpha, double Phif, double F_yf, double beta)
        {
            double result = System.Math.Max((System.Math.Abs(f_cf / R_h) + alpha * Phif * F_yf) / 2.0, beta * alpha * Phif * F_yf);
            if (IsLogginActive())
                AddEquationToLog("F_cf = Max((|{6}/{7}| + {8}*{9}*{10})/2, {11}*{8}*{9}*{10}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", f_cf.ToSmartString(), R_h.ToSmartString(), alpha.ToSmartString(), Phif.ToSmartString(), F_yf.ToSmartString(), beta.ToSmartString(), result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "6.13.6.1.4c-1");
            return result;
        }
    }
}
