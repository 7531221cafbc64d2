/*
 * Computes a unitless factor 1/(2*eta) + 2/sqrt(1 - beta_85) + eta/(1 - beta_85), optionally
 * multiplied by a factor, and logs its symbolic and substituted forms when logging is active. The
 * log writes the square root as a 1/2 power using the superscript marker, which matches the Sqrt
 * call in Calc. All values are formatted with DataType.Unitless.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static System.Math;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// ###Calc = TimesFactor * (1/(2*eta) + 2/(1 - beta_85)^1/2 + eta/(1 - beta_85))###where###Calc = TimesFactor * (1/(2*eta) + 2/(1 - beta_85)^1/2 + eta/(1 - beta_85)) = TimesFactor * (1/(2*eta_value) + 2/(1 - beta_85_value)^1/2 + eta_value/(1 - beta_85_value)) = [[ {value}]][[{unit}]]### unit=1|[[ {symbol}]]* + 2/(1 - [[ {symbol}]])*[[/]]1/2[[/]] + [[ {symbol}]]/(1 - [[ {symbol}]])
    /// </summary>
    public class EqMomentQuFactorForBeta85 : EqEquation
    {
        #region writing to log

        /// <summary>
        /// Placeholders {8} and {9}, or {7} and {8} without the multiplier, are the symbols for eta
        /// and beta_85, and each is used twice in the formula; the values follow in the same order.
        /// The entry is given low priority.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double eta, double beta_85, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (1/(2*{8}) + 2/(1 - {9}){1}1/2{1} + {8}/(1 - {9})) = {7} * (1/(2*{10}) + 2/(1 - {11}){1}1/2{1} + {10}/(1 - {11})) = {5}{12}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName(170), TimesFactor.ToSmartString(DataType.Unitless),
                        NomenclatureMembers.DisplayName(80), NomenclatureMembers.DisplayName(31), eta.ToSmartString(DataType.Unitless),
                        beta_85.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless)
                    }, "", EQuationPriority.Low);
            else
                AddEquationToLog(
                    "{6} = 1/(2*{7}) + 2/(1 - {8}){1}1/2{1} + {7}/(1 - {8}) = 1/(2*{9}) + 2/(1 - {10}){1}1/2{1} + {9}/(1 - {10}) = {5}{11}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName(170),
                        NomenclatureMembers.DisplayName(80), NomenclatureMembers.DisplayName(31), eta.ToSmartString(DataType.Unitless),
                        beta_85.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless)
                    }, "", EQuationPriority.Low);
        }

        #endregion

        #region static methods

        public static double Calc(double TimesFactor, double eta, double beta_85)
        {
            // Example: eta = 1 and beta_85 = 0.75 give 0.5 + 2/0.5 + 1/0.25 = 0.5 + 4 + 4 = 8.5.
            // An eta of 0 makes the first term infinite, a beta_85 of 1 divides by zero, and a
            // beta_85 above 1 makes Sqrt return NaN; none of these throw.
            var Result = TimesFactor * (1 / (2 * eta) + 2 / Sqrt(1 - beta_85) + eta / (1 - beta_85));
            if (IsLogginActive()) WriteToLog(TimesFactor, eta, beta_85, Result);
            return Result;
        }

        public static double Calc(double eta, double beta_85)
        {
            var Result = 1 / (2 * eta) + 2 / Sqrt(1 - beta_85) + eta / (1 - beta_85);
            if (IsLogginActive()) WriteToLog(1, eta, beta_85, Result);
            return Result;
        }

        #endregion
    }
}
