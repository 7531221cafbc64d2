/*
 * Computes the tension resistance of an unstiffened column web as omega times the effective width
 * times the web thickness times the yield strength, divided by gamma_m0, with an optional scaling
 * factor. Each Calc overload evaluates the formula first. Only when logging is active does it pass
 * every input and the result to WriteToLog. WriteToLog writes the equation with symbols and then
 * with substituted values under Eq.6.15. The overload without a factor logs with 1.0, so both
 * overloads share one logging path.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// EqFtwcRdUnstiffenedColumnWeb for Column Web under transverse tension, Eq_6_15
    /// </summary>
    public class EqFtwcRdUnstiffenedColumnWeb : EqEquation
    {
        /// <summary>
        /// Slots are positional. After the six fixed tokens come the result name, the factor when
        /// shown, five symbol names in formula order, the five formatted values in that same order,
        /// and finally the result. The factor's slot shifts every later index by one, so the two
        /// layouts number their slots differently.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double omega, double b_efftwc, double t_wc, double f_ywc, double gamma_m0, double Result)
        {
            // The layout depends only on MustApplyTimesFactor, not on any computed value.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}*{11}/{12}) = {7} * ({13}*{14}*{15}*{16}/{17}) = {5}{18}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMEP.DisplayName(33),
                    TimesFactor.ToSmartString(General.Core.DataType.Undefined),
                    NomenclatureMEP.DisplayName(69),
                    NomenclatureMEP.DisplayName(7),
                    NomenclatureMEP.DisplayName(91),
                    NomenclatureMEP.DisplayName(41),
                    NomenclatureMEP.DisplayName(42),

                    omega.ToSmartString(General.Core.DataType.Undefined),
                    b_efftwc.ToSmartString(General.Core.DataType.V15_3Res, "{2}[", "]{2}"),
                    t_wc.ToSmartString(General.Core.DataType.V15_3Res, "{2}[", "]{2}"),
                    f_ywc.ToSmartString(General.Core.DataType.FStress, "{2}[", "]{2}"),
                    gamma_m0.ToSmartString(General.Core.DataType.Undefined),
                    Result.ToSmartString(General.Core.DataType.V15_3Accur, "{2}[", "]{2}") },
                    "[EC3-8] Eq.6.15", EQuationPriority.Medium);
            else
                AddEquationToLog(
                    "{6} = {7}*{8}*{9}*{10}/{11} = {12}*{13}*{14}*{15}/{16} = {5}{17}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMEP.DisplayName(33),
                    NomenclatureMEP.DisplayName(69),
                    NomenclatureMEP.DisplayName(7),
                    NomenclatureMEP.DisplayName(91),
                    NomenclatureMEP.DisplayName(41),
                    NomenclatureMEP.DisplayName(42),

                    omega.ToSmartString(General.Core.DataType.Undefined),
                    b_efftwc.ToSmartString(General.Core.DataType.V15_3Res, "{2}[", "]{2}"),
                    t_wc.ToSmartString(General.Core.DataType.V15_3Res, "{2}[", "]{2}"),
                    f_ywc.ToSmartString(General.Core.DataType.FStress, "{2}[", "]{2}"),
                    gamma_m0.ToSmartString(General.Core.DataType.Undefined),
                    Result.ToSmartString(General.Core.DataType.V15_3Accur, "{2}[", "]{2}") },
                    "[EC3-8] Eq.6.15", EQuationPriority.Medium);

        }

        /// <summary>
        /// EqFtwcRdUnstiffenedColumnWeb for Column Web under transverse tension.
        /// </summary>
        public static double Calc(double TimesFactor, double omega, double b_efftwc, double t_wc, double f_ywc, double gamma_m0)
        {
            // Example: TimesFactor 0.5, omega 0.8, b_efftwc 200 mm, t_wc 10 mm, f_ywc 250 N/mm^2
            // and gamma_m0 1.1 give 0.5 × 400000 / 1.1 ≈ 181818 N. A zero gamma_m0 gives infinity
            // or NaN in double arithmetic rather than an exception.
            double _result = TimesFactor * (omega * b_efftwc * t_wc * f_ywc / gamma_m0);

            if (IsLogginActive())
            {
                // Logging runs after the computation, so the logged result is exactly the returned
                // value.
                WriteToLog(TimesFactor, omega, b_efftwc, t_wc, f_ywc, gamma_m0, _result);
            }

            return _result;


        }

        /// <summary>
        /// EqFtwcRdUnstiffenedColumnWeb for Column Web under transverse tension.
        /// </summary>
        public static double Calc(double omega, double b_efftwc, double t_wc, double f_ywc, double gamma_m0)
        {
            // Unscaled form of the same formula: the inputs above give about 363636 N.
            double _result = omega * b_efftwc * t_wc * f_ywc / gamma_m0;

            if (IsLogginActive())
            {
                WriteToLog(1.0, omega, b_efftwc, t_wc, f_ywc, gamma_m0, _result);
            }

            return _result;
        }
    }
}
