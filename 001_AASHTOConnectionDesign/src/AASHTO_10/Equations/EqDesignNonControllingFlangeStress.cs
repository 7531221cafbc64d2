using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Design stress of the noncontrolling flange with its lower limit: Max(F_ncf, beta*alpha*phi_f*F_yf) (beta the minimum design strength fraction, 0.75 in the code).
    /// </summary>
    public class EqDesignNonControllingFlangeStress : EqEquation
    {
        public static double Calc(double F_ncf, double alpha, double Phif, double F_yf, double beta)
        {
            double result = System.Math.Max(F_ncf, beta * alpha * Phif * F_yf);
            if (IsLogginActive())
                AddEquationToLog("F_ncf = Max({6}, {10}*{7}*{8}*{9}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", F_ncf.ToSmartString(), alpha.ToSmartString(), Phif.ToSmartString(), F_yf.ToSmartString(), beta.ToSmartString(), result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "6.13.6.1.4c-2");
            return result;
        }
    }
}
