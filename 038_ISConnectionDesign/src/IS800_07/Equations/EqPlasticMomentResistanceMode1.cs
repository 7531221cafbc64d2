/*
 * Computes a plastic moment resistance as 0.25 times an effective length sum, times the flange
 * thickness squared, times the yield strength, divided by a partial safety factor, with an
 * optional multiplier. Each Calc overload evaluates the formula first. Only when IsLogginActive
 * reports logging on does it pass the inputs and the finished result to WriteToLog, which records
 * the symbolic form, the substituted values and the result. The class holds no state, so calls can
 * come in any order.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    using System;

    public class EqPlasticMomentResistanceMode1 : EqEquation
    {
        /// <summary>
        /// Fills one of two format strings. The first six array items take placeholders {0} to {5},
        /// so the display names start at {6} and the formatted values follow them in parameter
        /// order. Any new placeholder must keep that numbering in step with the array.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Suml_eff1, double t_f, double f_y, double gamma_m0, double Result)
        {
            // MustApplyTimesFactor picks the layout that shows the multiplier in front of the
            // bracketed formula. If it rejects the factor, the else branch logs the bare formula
            // and the factor is not shown.
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (0.25*{8}*{9}{1}2{1}*{10}/{11}) = {7} * (0.25*{12}*{13}{1}2{1}*{14}/{15}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.Key.Mfcd_plastic), TimesFactor.ToSmartString(DataType.General), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.SummationLeff1), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.FlangeThickness), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.f_y), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.gamma_m0), Suml_eff1.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_m0.ToSmartString(DataType.General), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "[EC3-8] Table 6.2", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 0.25*{7}*{8}{1}2{1}*{9}/{10} = 0.25*{11}*{12}{1}2{1}*{13}/{14} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.Key.Mfcd_plastic), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.SummationLeff1), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.FlangeThickness), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.f_y), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.gamma_m0), Suml_eff1.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_m0.ToSmartString(DataType.General), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "[EC3-8] Table 6.2", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Scales the whole formula by TimesFactor. Example: Suml_eff1 = 100, t_f = 10, f_y = 250
        /// and gamma_m0 = 1.1 give 0.25*100*100*250/1.1 = 568181.8; TimesFactor = 2 doubles this to
        /// 1136363.6. A gamma_m0 of zero divides by zero, which for doubles gives infinity or NaN,
        /// not an exception.
        /// </summary>
        public static double Calc(double TimesFactor, double Suml_eff1, double t_f, double f_y, double gamma_m0)
        {
            double result = TimesFactor * (0.25 * Suml_eff1 * Math.Pow(t_f, 2.0) * f_y / gamma_m0);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Suml_eff1, t_f, f_y, gamma_m0, result);
            }
            return result;
        }

        /// <summary>
        /// Same formula with no multiplier. It logs with a factor of 1.0, so the factor check in
        /// WriteToLog still chooses the layout.
        /// </summary>
        public static double Calc(double Suml_eff1, double t_f, double f_y, double gamma_m0)
        {
            double result = ((0.25 * Suml_eff1) * Math.Pow(t_f, 2.0)) * f_y / gamma_m0;
            if (IsLogginActive())
            {
                WriteToLog(1.0, Suml_eff1, t_f, f_y, gamma_m0, result);
            }
            return result;
        }

    }
}
