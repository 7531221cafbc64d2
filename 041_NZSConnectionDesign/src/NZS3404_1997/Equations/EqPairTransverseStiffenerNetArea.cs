/*
 * Computes 2.0 * b_s * t_s, optionally scaled by TimesFactor, and records the substituted equation
 * in the log when logging is active. Calc evaluates first and then calls WriteToLog with the
 * inputs and result. The two-argument overload passes a factor of 1. Logging never alters the
 * returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static System.Math;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// From DG 12 p. 61
    /// ###Calc = TimesFactor * (2.0*b_s*t_s)###where###Calc = TimesFactor * (2.0*b_s*t_s) = TimesFactor * (2.0*b_s_value*t_s_value) = [[ {value}]][[{unit}]]### unit=[[^mm^]][[ {symbol}]]
    /// </summary>
    public class EqPairTransverseStiffenerNetArea : EqEquation
    {
        #region writing to log

        /// <summary>
        /// Both inputs are formatted as lengths and the result as an area, each wrapped in the {2}
        /// unit markers. The constant 2.0 is written literally into the format text, so changing it
        /// in Calc also requires editing both strings.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_s, double t_s, double Result)
        {
            // The branch only affects the text: the factored form wraps the product in parentheses
            // after the factor.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (2.0*{8}*{9}) = {7} * (2.0*{10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(41),
                        TimesFactor.ToSmartString(DataType.Unitless), NomenclatureMembers.DisplayName(86), NomenclatureMembers.DisplayName(595),
                        b_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "", EQuationPriority.Low);
            else
                AddEquationToLog(
                    "{6} = 2.0*{7}*{8} = 2.0*{9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(41),
                        NomenclatureMembers.DisplayName(86), NomenclatureMembers.DisplayName(595),
                        b_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "", EQuationPriority.Low);
        }

        #endregion

        #region static methods

        /// <summary>
        /// Example: b_s = 100 and t_s = 10 give 2.0 * 100 * 10 = 2000, which is then multiplied by
        /// TimesFactor.
        /// </summary>
        public static double Calc(double TimesFactor, double b_s, double t_s)
        {
            var Result = TimesFactor * (2.0 * b_s * t_s);
            if (IsLogginActive()) WriteToLog(TimesFactor, b_s, t_s, Result);
            return Result;
        }

        /// <summary>
        /// Zero or negative inputs pass straight through: t_s = 0 yields 0, and a negative b_s
        /// yields a negative area.
        /// </summary>
        public static double Calc(double b_s, double t_s)
        {
            var Result = 2.0 * b_s * t_s;
            if (IsLogginActive()) WriteToLog(1, b_s, t_s, Result);
            return Result;
        }

        #endregion
    }
}
