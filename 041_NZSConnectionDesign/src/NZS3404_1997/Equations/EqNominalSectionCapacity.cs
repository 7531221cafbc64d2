/*
 * Computes 0.9 * f_yc * A_n * k_f, optionally scaled by TimesFactor, and logs the substituted
 * working when logging is active. The two Calc overloads share one private WriteToLog, with the
 * plain overload passing 1 as the factor. The numeric result is returned whether or not logging
 * happens. The log entry carries low priority and an empty reference string.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static System.Math;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// ###Calc = TimesFactor * (0.9*f_yc*A_n*k_f)###where###Calc = TimesFactor * (0.9*f_yc*A_n*k_f) = TimesFactor * (0.9*f_yc_value*A_n_value*k_f) = [[ {value}]][[{unit}]]### unit=[[ {symbol}]][[^mm^]][[ {symbol}]]
    /// </summary>
    public class EqNominalSectionCapacity : EqEquation
    {
        #region writing to log

        /// <summary>
        /// Renders f_yc as a stress, A_n as an area, k_f as unitless and the result as a force.
        /// Every value except the unitless one is wrapped in the {2} unit markers. Indices 0 to 5
        /// of the array are the style slots the format strings refer to.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_yc, double A_n, double k_f, double Result)
        {
            // When the factor is shown, it occupies slot 7 and appears in both the symbolic and
            // the numeric half of the equation.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (0.9*{8}*{9}*{10}) = {7} * (0.9*{11}*{12}*{13}) = {5}{14}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(432),
                        TimesFactor.ToSmartString(DataType.Unitless), NomenclatureMembers.DisplayName(218), NomenclatureMembers.DisplayName(34),
                        NomenclatureMembers.DisplayName(280), f_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"), k_f.ToSmartString(DataType.Unitless),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "", EQuationPriority.Low);
            else
                AddEquationToLog(
                    "{6} = 0.9*{7}*{8}*{9} = 0.9*{10}*{11}*{12} = {5}{13}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(432),
                        NomenclatureMembers.DisplayName(218), NomenclatureMembers.DisplayName(34),
                        NomenclatureMembers.DisplayName(280), f_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"), k_f.ToSmartString(DataType.Unitless),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "", EQuationPriority.Low);
        }

        #endregion

        #region static methods

        /// <summary>
        /// Example: f_yc = 300, A_n = 1560, k_f = 1 give 0.9 * 300 * 1560 = 421200, and TimesFactor
        /// then multiplies that whole product. A zero in any input makes the result zero.
        /// </summary>
        public static double Calc(double TimesFactor, double f_yc, double A_n, double k_f)
        {
            var Result = TimesFactor * (0.9 * f_yc * A_n * k_f);
            if (IsLogginActive()) WriteToLog(TimesFactor, f_yc, A_n, k_f, Result);
            return Result;
        }

        /// <summary>
        /// Unscaled form of the same product. k_f acts as a plain multiplier, so k_f = 0.85 turns
        /// 421200 into 358020.
        /// </summary>
        public static double Calc(double f_yc, double A_n, double k_f)
        {
            var Result = 0.9 * f_yc * A_n * k_f;
            if (IsLogginActive()) WriteToLog(1, f_yc, A_n, k_f, Result);
            return Result;
        }

        #endregion
    }
}
