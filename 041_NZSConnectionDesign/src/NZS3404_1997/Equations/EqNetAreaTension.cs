/*
 * Computes (b - n_p*d_h)*t, optionally multiplied by TimesFactor, and logs the substituted
 * equation when logging is active. Each Calc overload evaluates the expression first. Only if
 * IsLogginActive returns true does it pass every input plus the result to WriteToLog; the
 * factor-free overload sends 1 as the factor. The logged text is tagged with high priority and an
 * empty reference string.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static System.Math;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// ###Calc = TimesFactor * ((b - n_p*d_h)*t)###where###Calc = TimesFactor * ((b - n_p*d_h)*t) = TimesFactor * ((b_value - n_p_value*d_h_value)*t_value) = [[ {value}]][[{unit}]]### unit=[[^mm^]][[ {symbol}]]
    /// </summary>
    public class EqNetAreaTension : EqEquation
    {
        #region writing to log

        /// <summary>
        /// Symbols are fetched from NomenclatureMembers by index and values are rendered with
        /// ToSmartString: lengths wrapped in the {2} unit markers, n_p as unitless, and the result
        /// as an area.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b, double n_p, double d_h, double t, double Result)
        {
            // Both format strings consume the same kind of argument list, but the branch without
            // the factor shifts every placeholder down by one. Adding or reordering array entries
            // therefore requires renumbering both strings.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (({8} - {9}*{10})*{11}) = {7} * (({12} - {13}*{14})*{15}) = {5}{16}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(34),
                        TimesFactor.ToSmartString(DataType.Unitless), NomenclatureMembers.DisplayName(59), NomenclatureMembers.DisplayName(393),
                        NomenclatureMembers.DisplayName(138), NomenclatureMembers.DisplayName(564), b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        n_p.ToSmartString(DataType.Unitless), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "", EQuationPriority.High);
            else
                AddEquationToLog(
                    "{6} = ({7} - {8}*{9})*{10} = ({11} - {12}*{13})*{14} = {5}{15}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(34),
                        NomenclatureMembers.DisplayName(59), NomenclatureMembers.DisplayName(393), NomenclatureMembers.DisplayName(138),
                        NomenclatureMembers.DisplayName(564), b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        n_p.ToSmartString(DataType.Unitless), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "", EQuationPriority.High);
        }

        #endregion

        #region static methods

        /// <summary>
        /// Example: b = 200, n_p = 2, d_h = 22, t = 10 give (200 - 44) * 10 = 1560, which is then
        /// multiplied by TimesFactor. When n_p*d_h exceeds b the result is negative, and nothing
        /// here clamps it.
        /// </summary>
        public static double Calc(double TimesFactor, double b, double n_p, double d_h, double t)
        {
            var Result = TimesFactor * ((b - n_p * d_h) * t);
            if (IsLogginActive()) WriteToLog(TimesFactor, b, n_p, d_h, t, Result);
            return Result;
        }

        /// <summary>
        /// Same expression with no scaling; n_p = 0 reduces it to b*t.
        /// </summary>
        public static double Calc(double b, double n_p, double d_h, double t)
        {
            var Result = (b - n_p * d_h) * t;
            if (IsLogginActive()) WriteToLog(1, b, n_p, d_h, t, Result);
            return Result;
        }

        #endregion
    }
}
