/*
 * Computes a tension resistance as b_efftwb * t_wb * f_ywb / gamma_M0, optionally scaled by
 * TimesFactor. The value is returned unchanged. While IsLogginActive is true, WriteToLog records
 * it against pt.1-8 Eq.6.22 with High priority, above the Medium priority used by the T-stub
 * equations.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Drawing;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    public class EqFtwbRdBeamWeb : EqEquation
    {
        public static double Calc(double TimesFactor, double b_efftwb, double t_wb, double f_ywb, double gamma_M0)
        {
            // Example: b_efftwb 200, t_wb 10, f_ywb 0.355, gamma_M0 1.0 gives 710. The inputs are
            // multiplied as given, so their units must agree. A gamma_M0 of zero gives infinity.
            double result = TimesFactor * (b_efftwb * t_wb * f_ywb / gamma_M0);
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_efftwb, t_wb, f_ywb, gamma_M0, result);
    
            return result;
        }
        /// <summary>
        /// This unscaled overload logs with a factor of 1.
        /// </summary>
        public static double Calc(double b_efftwb, double t_wb, double f_ywb, double gamma_M0)
        {
            double result = (b_efftwb * t_wb * f_ywb / gamma_M0);
            if (IsLogginActive())
                WriteToLog(1, b_efftwb, t_wb, f_ywb, gamma_M0, result);
            return result;
        }

        /// <summary>
        /// f_ywb is printed with NOSYMBOL_ROUNDTO_00000001 so that small stress values keep their
        /// digits. gamma_M0 uses the default ToSmartString with no bracket wrappers, and lengths
        /// use NOUNIT.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_efftwb, double t_wb, double f_ywb, double gamma_M0, double Result)
        {
            if (MustApplyTimesFactor (TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}/{11}) = {7} * ({12}*{13}*{14}/{15}) = {5}{16}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(32), ((TimesFactor).ToSmartString()), NomenclatureBEP.DisplayName(6), NomenclatureBEP.DisplayName(90), NomenclatureBEP.DisplayName(40), NomenclatureBEP.DisplayName(42), (b_efftwb).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (t_wb).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (f_ywb).ToSmartString(DataType.NOSYMBOL_ROUNDTO_00000001, "{2}[", "]{2}"), (gamma_M0).ToSmartString(), (Result).ToSmartString(DataType.ROUNDTO_001, "{2}[", "]{2}")}, "pt.1-8 Eq.6.22", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8}*{9}/{10} = {11}*{12}*{13}/{14} = {5}{15}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(32), NomenclatureBEP.DisplayName(6), NomenclatureBEP.DisplayName(90), NomenclatureBEP.DisplayName(40), NomenclatureBEP.DisplayName(42), (b_efftwb).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (t_wb).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (f_ywb).ToSmartString(DataType.NOSYMBOL_ROUNDTO_00000001, "{2}[", "]{2}"), (gamma_M0).ToSmartString(), (Result).ToSmartString(DataType.ROUNDTO_001, "{2}[", "]{2}")}, "pt.1-8 Eq.6.22", EQuationPriority.High);
        }
    }
}
