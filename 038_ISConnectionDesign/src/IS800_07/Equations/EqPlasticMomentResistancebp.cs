/*
 * Computes the plastic moment resistance of a base plate: 0.25 times the summed effective length,
 * times the plate thickness squared, times the plate yield strength, divided by the partial
 * factor, with an optional multiplier. It has the same shape as the flange equations, but the log
 * uses the Mb_plastic, BaseThickness and f_ybp names. Each Calc finishes the arithmetic before
 * anything is logged. WriteToLog runs only while IsLogginActive is true, so logging never changes
 * the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    using System;

    public class EqPlasticMomentResistancebp : EqEquation
    {
        /// <summary>
        /// Lengths are formatted as DataType.Length_Large, the yield strength as Stress, the
        /// partial factor as General and the result as Force. Each value is bracketed by the "{2}["
        /// and "]{2}" wrappers except gamma_m0 and the factor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Suml_eff1, double t_bp, double f_ybp, double gamma_m0, double Result)
        {
            // Picks the format that writes the multiplier before the bracketed expression. The
            // other format omits it, and its placeholder numbers shift down by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (0.25*{8}*{9}{1}2{1}*{10}/{11}) = {7} * (0.25*{12}*{13}{1}2{1}*{14}/{15}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.Key.Mb_plastic), TimesFactor.ToSmartString(DataType.General), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.SummationLeff1), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.BaseThickness), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.f_ybp), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.gamma_m0), Suml_eff1.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), t_bp.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), f_ybp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_m0.ToSmartString(DataType.General), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "[EC3-8] Table 6.2", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 0.25*{7}*{8}{1}2{1}*{9}/{10} = 0.25*{11}*{12}{1}2{1}*{13}/{14} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.Key.Mb_plastic), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.SummationLeff1), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.BaseThickness), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.f_ybp), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.gamma_m0), Suml_eff1.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), t_bp.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), f_ybp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_m0.ToSmartString(DataType.General), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "[EC3-8] Table 6.2", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: Suml_eff1 = 150, t_bp = 20, f_ybp = 250 and gamma_m0 = 1.1 give
        /// 0.25*150*400*250/1.1 = 3409090.9. Doubling the thickness quadruples the result.
        /// </summary>
        public static double Calc(double TimesFactor, double Suml_eff1, double t_bp, double f_ybp, double gamma_m0)
        {
            double result = TimesFactor * (0.25 * Suml_eff1 * Math.Pow(t_bp, 2.0) * f_ybp / gamma_m0);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Suml_eff1, t_bp, f_ybp, gamma_m0, result);
            }
            return result;
        }

        /// <summary>
        /// Same as the scaled overload with TimesFactor fixed at 1.0, which is also what it passes
        /// to the log.
        /// </summary>
        public static double Calc(double Suml_eff1, double t_bp, double f_ybp, double gamma_m0)
        {
            double result = ((0.25 * Suml_eff1) * Math.Pow(t_bp, 2.0)) * f_ybp / gamma_m0;
            if (IsLogginActive())
            {
                WriteToLog(1.0, Suml_eff1, t_bp, f_ybp, gamma_m0, result);
            }
            return result;
        }

    }
}
