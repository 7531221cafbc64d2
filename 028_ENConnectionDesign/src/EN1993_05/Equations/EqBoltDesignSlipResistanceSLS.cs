/*
 * Computes a slip resistance from k_s, the integer count n_sp, mu, gamma_M3ser and the preload
 * force F_pC, optionally scaled by TimesFactor. The expression is evaluated left to right: k_s *
 * n_sp * mu is divided by gamma_M3ser and only then multiplied by F_pC, which equals (k_s * n_sp *
 * mu / gamma_M3ser) * F_pC. Both overloads return the computed value and pass it to one logger,
 * which shows the working under the slip resistance symbol.
 */
using System;
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// EN 1993-1-8:2005 Eq. 3.6a or Eq. 3.6b 
    /// </summary>
    public class EqBoltDesignSlipResistanceSLS : EqEquation
    {
        /// <summary>
        /// EN 1993-1-8:2005
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="k_s"></param>
        /// <param name="n_sp"></param>
        /// <param name="mu"></param>
        /// <param name="gamma_M3ser"></param>
        /// <param name="F_pC"></param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double k_s, int n_sp, double mu, double gamma_M3ser, double F_pC)
        {
            // n_sp is an int but is promoted to double by the multiplication with k_s, so no
            // integer division occurs. Example: k_s = 1, n_sp = 2, mu = 0.5, gamma_M3ser = 1.1 and
            // F_pC = 110 kN give 1/1.1*110 = 100 kN; TimesFactor 3 gives 300 kN.
            double result = TimesFactor * (k_s * n_sp * mu / gamma_M3ser * F_pC);
            if (EqEquation.IsLogginActive()) EqBoltDesignSlipResistanceSLS.WriteToLog(TimesFactor, k_s, n_sp, mu, gamma_M3ser, F_pC, result);

            return result;

        }

        /// <summary>
        /// EN 1993-1-8:2005
        /// </summary>
        /// <param name="k_s"></param>
        /// <param name="n_sp"></param>
        /// <param name="mu"></param>
        /// <param name="gamma_M3ser"></param>
        /// <param name="F_pC"></param>
        /// <returns></returns>
        public static double Calc(double k_s, int n_sp, double mu, double gamma_M3ser, double F_pC)
        {
            // An n_sp of 0 gives zero resistance, and a gamma_M3ser of 0 gives infinity or NaN,
            // since no input is checked.
            double result = k_s * n_sp * mu / gamma_M3ser * F_pC;
            if (EqEquation.IsLogginActive()) EqBoltDesignSlipResistanceSLS.WriteToLog(1, k_s, n_sp, mu, gamma_M3ser, F_pC, result);

            return result;

        }

        #region Logging
        /// <summary>
        /// n_sp is written with Convert.ToString because it is an integer count with no unit
        /// formatting. The other factors are unitless, so only F_pC and the result show units.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double k_s, int n_sp, double mu, double gamma_M3ser, double F_pC, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The grouping in the log text follows the evaluation order of the code, so the
                // shown expression and the returned number agree.
                AddEquationToLog(
                "{6} = {7} * (({8}*{9}*{10})/{11}*{12}) = {7} * (({13}*{14}*{15})/{16}*{17}) = {5}{18}{5}",
                new string[19] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Symbol.F_s_Rd),
                    TimesFactor.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT), Nomenclature.DisplayName(Symbol.k_s),
                    Nomenclature.DisplayName(Symbol.n_i), Nomenclature.DisplayName(Symbol.MU), Nomenclature.DisplayName(Symbol.GAMMA_M3SER),
                    Nomenclature.DisplayName(Symbol.F_p_C), k_s.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT), Convert.ToString(n_sp),
                    mu.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT), gamma_M3ser.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT),
                    F_pC.ToSmartString(DataType.FORCE, lead: "{2}[", trail: "]{2}"), Result.ToSmartString(DataType.FORCE, lead: "{2}[", trail: "]{2}")}, 
                    "pt. 1-8 Eq. 3.6a", EQuationPriority.Medium);
                return;
            }

            // This plain form is used when the factor is not to be shown. The arguments after slot
            // 5 are symbols first, then values, then the result, and the format indices must
            // follow that order.
            AddEquationToLog(
                "{6} = ({7}*{8}*{9})/{10}*{11} = ({12}*{13}*{14})/{15}*{16} = {5}{17}{5}",
                new string[18] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Symbol.F_s_Rd),
                    Nomenclature.DisplayName(Symbol.k_s), Nomenclature.DisplayName(Symbol.n_i), Nomenclature.DisplayName(Symbol.MU), 
                    Nomenclature.DisplayName(Symbol.GAMMA_M3SER), Nomenclature.DisplayName(Symbol.F_p_C), k_s.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT), Convert.ToString(n_sp),
                    mu.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT), gamma_M3ser.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT), F_pC.ToSmartString(DataType.FORCE, lead:"{2}[", trail:"]{2}"),
                    Result.ToSmartString(DataType.FORCE, lead:"{2}[", trail:"]{2}") }, "pt. 1-8 Eq. 3.6a", EQuationPriority.Medium);
        }
        #endregion
    }
}
