/*
 * Computes a tension resistance as omega * b_efftwc * t_wc * f_ywc / gamma_M0, optionally scaled
 * by TimesFactor. omega scales the plain product directly, so with omega 1 this matches the
 * expression of EqFtwbRdBeamWeb. The value is returned unchanged. When IsLogginActive is true, a
 * log entry tagged pt.1-8 Eq.6.15 is written with High priority.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Drawing;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    public class EqFtwcRdUnstiffenedColumnWeb : EqEquation
    {
        public static double Calc(double TimesFactor, double omega, double b_efftwc, double t_wc, double f_ywc, double gamma_M0)
        {
            // Example: omega 0.8, b_efftwc 200, t_wc 10, f_ywc 0.355, gamma_M0 1.0 gives 568. An
            // omega of zero gives zero resistance, and a gamma_M0 of zero gives infinity. No range
            // is checked here.
            double result = TimesFactor * (omega * b_efftwc * t_wc * f_ywc / gamma_M0);
            if (IsLogginActive())
                WriteToLog(TimesFactor, omega, b_efftwc, t_wc, f_ywc, gamma_M0, result);
    
            return result;
        }
        /// <summary>
        /// This unscaled overload uses the same product and logs with a factor of 1.
        /// </summary>
        public static double Calc(double omega, double b_efftwc, double t_wc, double f_ywc, double gamma_M0)
        {
            double result = (omega * b_efftwc * t_wc * f_ywc / gamma_M0);
            if (IsLogginActive())
                WriteToLog(1, omega, b_efftwc, t_wc, f_ywc, gamma_M0, result);
            return result;
        }

        /// <summary>
        /// omega and gamma_M0 are printed with the default ToSmartString, lengths with NOUNIT, and
        /// f_ywc with NOSYMBOL_ROUNDTO_00000001. In the factored form, names occupy {8} to {12} and
        /// values {13} to {17}, in matching order.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double omega, double b_efftwc, double t_wc, double f_ywc, double gamma_M0, double Result)
        {
            if (MustApplyTimesFactor (TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}/{12}) = {7} * ({13}*{14}*{15}*{16}/{17}) = {5}{18}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(33), ((TimesFactor).ToSmartString()), NomenclatureBEP.DisplayName(69), NomenclatureBEP.DisplayName(7), NomenclatureBEP.DisplayName(91), NomenclatureBEP.DisplayName(41), NomenclatureBEP.DisplayName(42), (omega).ToSmartString(), (b_efftwc).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (t_wc).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (f_ywc).ToSmartString(DataType.NOSYMBOL_ROUNDTO_00000001, "{2}[", "]{2}"), (gamma_M0).ToSmartString(), (Result).ToSmartString(DataType.ROUNDTO_001, "{2}[", "]{2}")}, "pt.1-8 Eq.6.15", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8}*{9}*{10}/{11} = {12}*{13}*{14}*{15}/{16} = {5}{17}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(33), NomenclatureBEP.DisplayName(69), NomenclatureBEP.DisplayName(7), NomenclatureBEP.DisplayName(91), NomenclatureBEP.DisplayName(41), NomenclatureBEP.DisplayName(42), (omega).ToSmartString(), (b_efftwc).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (t_wc).ToSmartString(DataType.NOUNIT, "{2}[", "]{2}"), (f_ywc).ToSmartString(DataType.NOSYMBOL_ROUNDTO_00000001, "{2}[", "]{2}"), (gamma_M0).ToSmartString(), (Result).ToSmartString(DataType.ROUNDTO_001, "{2}[", "]{2}")}, "pt.1-8 Eq.6.15", EQuationPriority.High);
        }
    }
}
