/*
 * Scales the magnitude of f_ncf/R_h by R_cf, so a negative f_ncf gives the same result as a
 * positive one, and logs it as a stress.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Design stress of the noncontrolling flange before its lower limit: F_ncf = R_cf*|f_ncf/R_h|.
    /// </summary>
    public class EqDesignNonControllingFlangeStress1 : EqEquation
    {
        public static double Calc(double R_cf, double f_ncf, double R_h)
        {
            // Example: R_cf = 1.2, f_ncf = -20 and R_h = 1.0 give 1.2*20 = 24. This is double
            // division, so R_h = 0 yields infinity (NaN if f_ncf is also 0) rather than an
            // exception.
            double result = R_cf * System.Math.Abs(f_ncf / R_h);
            if (IsLogginActive())
                AddEquationToLog("F_ncf = R_cf*|f_ncf/R_h| = {6}*|{7}/{8}| = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", R_cf.ToSmartString(), f_ncf.ToSmartString(), R_h.ToSmartString(), result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "6.13.6.1.4c-2");
            return result;
        }
    }
}
