using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Ratio of the controlling flange design stress to its factored stress: R_cf = |F_cf/f_cf|.
    /// </summary>
    public class EqControllingFlangeStressRatio : EqEquation
    {
        /// <summary>A controlling flange stress to divide by.</summary>
        public static bool Condition(double f_cf)
        {
            return f_cf != 0;
        }
        public static double CalcTrue(double F_cf, double f_cf)
        {
            double result = System.Math.Abs(F_cf / f_cf);
            if (IsLogginActive())
                AddEquationToLog("R_cf = |F_cf/f_cf| = |{6}/{7}| = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", F_cf.ToSmartString(), f_cf.ToSmartString(), result.ToSmartString(DataType.Ratio, "{2}[", "]{2}") }, "6.13.6.1.4c-3");
            return result;
        }
        /// <summary>No controlling flange stress: no ratio (the callers take a ratio near zero as none).</summary>
        public static double CalcFalse()
        {
            return 0;
        }
    }
}
