/*
 * Computes a plastic moment resistance as 0.25 × effective length sum × flange thickness squared ×
 * yield strength ÷ partial factor, and can record the worked equation. Both Calc overloads work
 * out the value first. Only if IsLogginActive reports logging on do they pass every input and the
 * result to WriteToLog, which picks one of two templates. Logging never changes the returned
 * value.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework.Design;
#region pt.1-8 Table 6.2 equation
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    /// <remarks>
    /// *S* Suml_eff,1 *S*, t_f, f_y , gamma_M0
    /// </remarks>
    public class EqPlasticMomentResistanceMode1 : EqEquation
    {
        /// <summary>
        /// Scaled overload: the whole expression is multiplied by TimesFactor, so a factor of 0
        /// returns 0 and a negative factor flips the sign; no input is validated.
        /// </summary>
        public static double Calc(double TimesFactor, double Suml_eff1, double t_f, double f_y, double gamma_M0)
        {
            // Example: Suml_eff1 = 200, t_f = 20, f_y = 355, gamma_M0 = 1.0 gives
            // 0.25*200*400*355/1.0 = 7,100,000, and with TimesFactor 2 it is 14,200,000. A
            // gamma_M0 of 0 yields infinity or NaN from double arithmetic rather than an
            // exception.
            double result = TimesFactor * (0.25 * Suml_eff1 * Math.Pow(t_f, 2) * f_y / gamma_M0);
            if (IsLogginActive())
                WriteToLog(TimesFactor, Suml_eff1, t_f, f_y, gamma_M0, result);
            return result;
        }
        public static double Calc(double Suml_eff1, double t_f, double f_y, double gamma_M0)
        {
            double result = 0.25 * Suml_eff1 * Math.Pow(t_f, 2) * f_y / gamma_M0;
            if (IsLogginActive())
                WriteToLog(1, Suml_eff1, t_f, f_y, gamma_M0, result);
            return result;
        }
        /// <summary>
        /// Writes one line holding three parts: the symbolic formula, the formula with values
        /// substituted, and the result. The entry is tagged with the table reference and low
        /// priority.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Suml_eff1, double t_f, double f_y, double gamma_M0, double Result)
        {

            // When this holds, the template wraps the formula in "{7} * (...)", so the factor
            // shows in both the symbolic and numeric parts.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Array entries 0 to 5 are fixed tokens, which the template uses as {1}, {2} and
                // {5}. From index 6 on, entries follow the placeholder numbers, so inserting a
                // term shifts every later index. Lengths, stress and moment get their unit text
                // wrapped in token {2}, while gamma_M0 prints as a bare factor.
                AddEquationToLog(
@"{6} = {7} * (0.25*{8}*{9}{1}2{1}*{10}/{11}) = {7} * (0.25*{12}*{13}{1}2{1}*{14}/{15}) = {5}{16}{5}",
new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.M_pl_1_Rd), TimesFactor.ToSmartString(DataType.RadioIntegerFactor),
NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.Suml_eff3), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.t_f), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.f_y), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.gamma_M0),
Suml_eff1.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_M0.ToSmartString(DataType.RadioIntegerFactor),
Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},
"pt.1-8 Table 6.2", EQuationPriority.Low);
            }

            else
            {
                // Same layout without the factor, so every index after the result symbol is one
                // lower than in the scaled template.
                AddEquationToLog(
 @"{6} = 0.25*{7}*{8}{1}2{1}*{9}/{10} = 0.25*{11}*{12}{1}2{1}*{13}/{14} = {5}{15}{5}",
 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.M_pl_1_Rd), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.Suml_eff3), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.t_f), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.f_y), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.gamma_M0),
Suml_eff1.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_M0.ToSmartString(DataType.RadioIntegerFactor),
Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},
 "pt.1-8 Table 6.2", EQuationPriority.Low);
            }


        }
    }
}
#endregion
