/*
 * Computes 0.6 times f_uw, optionally scaled by TimesFactor, and records the substituted equation
 * through the EqEquation base helpers when logging is active. Both Calc overloads compute first
 * and then hand the inputs and result to WriteToLog. The one-argument form passes a factor of 1.
 * The returned number never depends on whether logging ran.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static System.Math;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// ###Calc = TimesFactor * (0.6*f_uw)###where###Calc = TimesFactor * (0.6*f_uw) = TimesFactor * (0.6*f_uw_value) = [[ {value}]][[{unit}]]### unit=1
    /// </summary>
    public class EqMomentWeldFnw : EqEquation
    {
        #region writing to log

        /// <summary>
        /// Builds one log entry. Slots 0 to 5 of the argument array are style markers that the
        /// format string refers to, so {5} wraps the result in bold and the {2}[ ... ]{2} wrapping
        /// passed to ToSmartString points at the EQ_UNITS slot.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_uw, double Result)
        {
            // The branch chosen by MustApplyTimesFactor only changes the text: one form prints the
            // factor, the other drops it and renumbers the placeholders.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (0.6*{8}) = {7} * (0.6*{9}) = {5}{10}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(223),
                        TimesFactor.ToSmartString(DataType.Unitless), NomenclatureMembers.DisplayName(86),
                        f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    }, "AWS D1.1", EQuationPriority.Low);
            else
                AddEquationToLog(
                    "{6} = 0.6*{7} = 0.6*{8} = {5}{9}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(223),
                        NomenclatureMembers.DisplayName(86), f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    }, "AWS D1.1", EQuationPriority.Low);
        }

        #endregion

        #region static methods

        /// <summary>
        /// Example: f_uw = 480 and TimesFactor = 0.75 give 0.75 * 288 = 216.
        /// </summary>
        public static double Calc(double TimesFactor, double f_uw)
        {
            var Result = TimesFactor * (0.6 * f_uw);
            if (IsLogginActive()) WriteToLog(TimesFactor, f_uw, Result);
            return Result;
        }

        /// <summary>
        /// Example: f_uw = 480 gives 288. Logging receives a factor of 1, which leaves the result
        /// unchanged.
        /// </summary>
        public static double Calc(double f_uw)
        {
            var Result = 0.6 * f_uw;
            if (IsLogginActive()) WriteToLog(1, f_uw, Result);
            return Result;
        }

        #endregion
    }
}
