using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Stress taken for the noncontrolling flange: the larger of its own stress and the opposite
    /// side's stress scaled back by the controlling flange ratio, f_ncf = Max(|f_cf|, |f_ocf/R_cf|),
    /// as the web and flange splice designs work it out (step 4 of 6.13.6.1.4c).
    /// </summary>
    public class EqNoncontrollingFlangeStress : EqEquation
    {
        /// <summary>A ratio to divide by (the designs take |R_cf| of 0.001 or less as none).</summary>
        public static bool Condition(double R_cf)
        {
            return System.Math.Abs(R_cf) > 0.001;
        }
        public static double CalcTrue(double f_cf, double f_ocf, double R_cf)
        {
            double result = System.Math.Max(System.Math.Abs(f_cf), System.Math.Abs(f_ocf / R_cf));
            if (IsLogginActive())
                AddEquationToLog("f_ncf = Max(|f_cf|, |f_ocf/R_cf|) = Max(|{6}|, |{7}/{8}|) = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", f_cf.ToSmartString(), f_ocf.ToSmartString(), R_cf.ToSmartString(), result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "6.13.6.1.4c");
            return result;
        }
        /// <summary>No controlling flange ratio: no stress.</summary>
        public static double CalcFalse()
        {
            return 0;
        }
    }
}
