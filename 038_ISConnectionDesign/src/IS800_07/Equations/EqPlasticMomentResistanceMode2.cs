/*
 * Evaluates the same plastic moment expression as the mode 1 equation: 0.25 times the summed
 * effective length, times the flange thickness squared, times the yield strength, over the partial
 * factor. Here the length is looked up under the SummationLeff2 key, but the result keeps the same
 * Mfcd_plastic label. Each Calc computes the value and, only while IsLogginActive is true, sends
 * the inputs and the result to WriteToLog. No state is shared between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    using System;

    public class EqPlasticMomentResistanceMode2 : EqEquation
    {
        /// <summary>
        /// The two branches differ only in whether the multiplier and its brackets appear. In both,
        /// the six leading tokens occupy {0} to {5}, and the names and values follow from {6} in
        /// parameter order.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Suml_eff2, double t_f, double f_y, double gamma_m0, double Result)
        {
            // Decides from TimesFactor alone whether the log prints the factor. The formatted
            // values are the same in both branches.
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (0.25*{8}*{9}{1}2{1}*{10}/{11}) = {7} * (0.25*{12}*{13}{1}2{1}*{14}/{15}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.Key.Mfcd_plastic), TimesFactor.ToSmartString(DataType.General), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.SummationLeff2), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.FlangeThickness), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.f_y), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.gamma_m0), Suml_eff2.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_m0.ToSmartString(DataType.General), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "[EC3-8] Table 6.2", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 0.25*{7}*{8}{1}2{1}*{9}/{10} = 0.25*{11}*{12}{1}2{1}*{13}/{14} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.Key.Mfcd_plastic), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.SummationLeff2), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.FlangeThickness), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.f_y), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.gamma_m0), Suml_eff2.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_m0.ToSmartString(DataType.General), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "[EC3-8] Table 6.2", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: Suml_eff2 = 80, t_f = 12, f_y = 250 and gamma_m0 = 1.1 give 0.25*80*144*250/1.1
        /// = 654545.5, and TimesFactor = 0.5 halves this to 327272.7. Because t_f is squared, its
        /// sign does not change the result.
        /// </summary>
        public static double Calc(double TimesFactor, double Suml_eff2, double t_f, double f_y, double gamma_m0)
        {
            double result = TimesFactor * (0.25 * Suml_eff2 * Math.Pow(t_f, 2.0) * f_y / gamma_m0);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Suml_eff2, t_f, f_y, gamma_m0, result);
            }
            return result;
        }

        /// <summary>
        /// Unscaled overload. It logs with 1.0 so that both overloads share one log routine.
        /// </summary>
        public static double Calc(double Suml_eff2, double t_f, double f_y, double gamma_m0)
        {
            double result = ((0.25 * Suml_eff2) * Math.Pow(t_f, 2.0)) * f_y / gamma_m0;
            if (IsLogginActive())
            {
                WriteToLog(1.0, Suml_eff2, t_f, f_y, gamma_m0, result);
            }
            return result;
        }

    }
}
