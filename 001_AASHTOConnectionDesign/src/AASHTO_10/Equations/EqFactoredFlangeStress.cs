using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Factored stress of a flange as a magnitude: F_cf = |f_cf/R_h| (R_h the hybrid factor); the
    /// callers give the resulting force its tension or compression sign.
    /// </summary>
    public class EqFactoredFlangeStress : EqEquation
    {
        public static double Calc(double f_cf, double R_h)
        {
            double result = System.Math.Abs(f_cf / R_h);
            if (IsLogginActive())
                AddEquationToLog("F_cf = |f_cf/R_h| = |{6}/{7}| = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", f_cf.ToSmartString(DataType.Stress, "{2}[", "]{2}"), R_h.ToSmartString(), result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "6.13.6.1.4c");
            return result;
        }
    }
}
