/*
 * Computes the same 0.25 × length sum × thickness squared × yield strength ÷ partial factor
 * moment, here fed with a second effective length sum. It can also write the worked equation to
 * the calculation log. Each Calc overload returns its value whether or not logging is on. Logging
 * happens only when IsLogginActive is true, through WriteToLog, which formats either a factored or
 * an unfactored template.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework.Design;
#region pt.1-8 Table 6.2 equation
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    /// <remarks>
    /// *S* Suml_eff,2 *S*, t_f, f_y , gamma_M0
    /// </remarks>
    public class EqPlasticMomentResistanceMode2 : EqEquation
    {
        /// <summary>
        /// TimesFactor scales the complete result after the bracketed expression is evaluated. Zero
        /// or negative factors are accepted as given.
        /// </summary>
        public static double Calc(double TimesFactor, double Suml_eff2, double t_f, double f_y, double gamma_M0)
        {
            // Example: Suml_eff2 = 150, t_f = 15, f_y = 275, gamma_M0 = 1.0 gives 37.5*225*275 =
            // 2,320,312.5. Math.Pow squares away the sign, so a negative t_f gives the same value
            // as a positive one.
            double result = TimesFactor * (0.25 * Suml_eff2 * Math.Pow(t_f, 2) * f_y / gamma_M0);
            if (IsLogginActive())
                WriteToLog(TimesFactor, Suml_eff2, t_f, f_y, gamma_M0, result);
            return result;
        }
        public static double Calc(double Suml_eff2, double t_f, double f_y, double gamma_M0)
        {
            double result = 0.25 * Suml_eff2 * Math.Pow(t_f, 2) * f_y / gamma_M0;
            if (IsLogginActive())
                WriteToLog(1, Suml_eff2, t_f, f_y, gamma_M0, result);
            return result;
        }
        /// <summary>
        /// The logged symbol for the length sum here is Suml_eff2, matching the argument being
        /// formatted.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Suml_eff2, double t_f, double f_y, double gamma_M0, double Result)
        {

            // Chooses between the template that prints "factor * (...)" and the plain one. The
            // test itself lives in the base class.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index 6 is the result symbol, 7 the factor, 8 to 11 the symbol names and 12 to
                // 15 the formatted values, with 16 the result. The string array must keep exactly
                // this order for the numbered placeholders to line up.
                AddEquationToLog(
@"{6} = {7} * (0.25*{8}*{9}{1}2{1}*{10}/{11}) = {7} * (0.25*{12}*{13}{1}2{1}*{14}/{15}) = {5}{16}{5}",
new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.M_pl_1_Rd), TimesFactor.ToSmartString(DataType.RadioIntegerFactor),
NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.Suml_eff2), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.t_f), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.f_y), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.gamma_M0),
Suml_eff2.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_M0.ToSmartString(DataType.RadioIntegerFactor),
Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},
"pt.1-8 Table 6.2", EQuationPriority.Low);
            }

            else
            {
                // The unfactored template drops {7}, so the symbol names move to 7 to 10 and the
                // values to 11 to 14.
                AddEquationToLog(
 @"{6} = 0.25*{7}*{8}{1}2{1}*{9}/{10} = 0.25*{11}*{12}{1}2{1}*{13}/{14} = {5}{15}{5}",
 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.M_pl_1_Rd), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.Suml_eff2), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.t_f), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.f_y), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.gamma_M0),
Suml_eff2.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_M0.ToSmartString(DataType.RadioIntegerFactor),
Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},
 "pt.1-8 Table 6.2", EQuationPriority.Low);
            }


        }
    }
}
#endregion
