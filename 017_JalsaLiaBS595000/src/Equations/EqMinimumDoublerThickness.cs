/*
 * Sets the minimum doubler plate thickness equal to the given column thickness, optionally scaled
 * by a times factor. Both Calc overloads compute the value first. Only when logging is active do
 * they pass it to WriteToLog, which formats the equation with a medium priority and a page
 * reference.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// BCSA-JSCMC-2013
    /// </summary>
    public class EqMinimumDoublerThickness : EqEquation
    {
        #region Log
        /// <summary>
        /// Chooses between a template that shows the factor around the column thickness and one
        /// without it. The second drops the factor entry from the array, so later slots shift down
        /// by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog
                (
                    "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(SummaryData.SD.Doubler_t),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(SummaryData.SD.Column_t),
                        t_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-JSCMC p37",
                    EQuationPriority.Medium
                );
            else
                AddEquationToLog
                (
                    "{6} = {7} = {5}{9}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(SummaryData.SD.Doubler_t),
                        Nomenclature.DisplayName(SummaryData.SD.Column_t),
                        t_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-JSCMC p37",
                    EQuationPriority.Medium
                );
        }
        #endregion

        #region Methods

        /// <summary>
        /// Calculates the minimum thickness for doubler plates.
        /// </summary>
        /// <param name="TimesFactor">Times factor</param>
        /// <param name="t_c">Thickness of the column</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double t_c)
        {
            // TimesFactor = 1.2 with t_c = 10 gives 12. No bound is applied, so a negative input
            // gives a negative thickness.
            double Result = TimesFactor * t_c;

            if (IsLogginActive())
                WriteToLog(TimesFactor, t_c, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the minimum thickness for doubler plates.
        /// </summary>
        /// <param name="t_c">Thickness of the column</param>
        /// <returns></returns>
        public static double Calc(double t_c)
        {
            // The result is the column thickness itself: t_c = 10 gives 10.
            double Result = t_c;

            if (IsLogginActive())
                WriteToLog(1, t_c, Result);

            return Result;
        }
        #endregion
    }
}
