/*
 * Computes a base-plate plastic moment resistance as 0.25 × effective length sum × plate thickness
 * squared × plate yield strength ÷ partial factor. When logging is active it writes the worked
 * equation under the table reference. The two Calc overloads differ only in applying TimesFactor.
 * Both hand their inputs and result to WriteToLog, which renders the symbolic form, the
 * substituted form and the final moment.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework.Design;
#region pt.1-8 Table 6.2 equation 
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    /// <remarks>
    /// *S* Suml_eff,1 *S*, t_bp, f_ybp , gamma_M0
    /// </remarks>
    public class EqPlasticMomentResistancebp : EqEquation
    {
        /// <summary>
        /// The factor multiplies the already divided expression, so scaling is linear in
        /// TimesFactor.
        /// </summary>
        public static double Calc(double TimesFactor, double Suml_eff1, double t_bp, double f_ybp, double gamma_M0)
        {
            // Example: Suml_eff1 = 300, t_bp = 25, f_ybp = 355, gamma_M0 = 1.0 gives 75*625*355 =
            // 16,640,625. Doubling t_bp quadruples the result because thickness enters squared.
            double result = TimesFactor * (0.25 * Suml_eff1 * Math.Pow(t_bp, 2) * f_ybp / gamma_M0);
            if (IsLogginActive())
                WriteToLog(TimesFactor, Suml_eff1, t_bp, f_ybp, gamma_M0, result);
            return result;
        }
        public static double Calc(double Suml_eff1, double t_bp, double f_ybp, double gamma_M0)
        {
            double result = 0.25 * Suml_eff1 * Math.Pow(t_bp, 2) * f_ybp / gamma_M0;
            if (IsLogginActive())
                WriteToLog(1, Suml_eff1, t_bp, f_ybp, gamma_M0, result);
            return result;
        }
        /// <summary>
        /// Runs only after the value is computed, so any failure inside formatting happens after
        /// the result already exists but before it is returned.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Suml_eff1, double t_bp, double f_ybp, double gamma_M0, double Result)
        {

            // Selects the template that shows TimesFactor explicitly. Otherwise the shorter
            // template is used.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The result symbol is M_pl_Rd_bp; lengths and stress are formatted with units
                // inside token {2}, and gamma_M0 is printed as a plain number.
                AddEquationToLog(
@"{6} = {7} * (0.25*{8}*{9}{1}2{1}*{10}/{11}) = {7} * (0.25*{12}*{13}{1}2{1}*{14}/{15}) = {5}{16}{5}",
new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.M_pl_Rd_bp), TimesFactor.ToSmartString(DataType.RadioIntegerFactor),
NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.Suml_eff3), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.t_bp), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.f_ybp), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.gamma_M0),
Suml_eff1.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ybp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_M0.ToSmartString(DataType.RadioIntegerFactor),
Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},
"pt.1-8 Table 6.2", EQuationPriority.Low);
            }

            else
            {
                // The symbol list and value list are the same as in the factored branch, minus the
                // factor entry, so every later placeholder index drops by one.
                AddEquationToLog(
 @"{6} = 0.25*{7}*{8}{1}2{1}*{9}/{10} = 0.25*{11}*{12}{1}2{1}*{13}/{14} = {5}{15}{5}",
 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.M_pl_Rd_bp), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.Suml_eff3), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.t_bp), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.f_ybp), NomenclatureBEP.DisplayName(NomenclatureBEP.SymbolTypeBEP.gamma_M0),
Suml_eff1.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ybp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_M0.ToSmartString(DataType.RadioIntegerFactor),
Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},
 "pt.1-8 Table 6.2", EQuationPriority.Low);
            }


        }
    }
}
#endregion
