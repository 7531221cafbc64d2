/*
 * Returns the pOuterPrying length unchanged or multiplied by TimesFactor, and writes the working
 * to the equation log when logging is active. No geometry is computed here: the result is the
 * input, scaled. Both Calc overloads route through a shared WriteToLog, and the single-argument
 * one passes a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static System.Math;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// ###Calc = TimesFactor * (pOuterPrying)###where###Calc = TimesFactor * (pOuterPrying) = TimesFactor * (pOuterPrying_value) = [[ {value}]][[{unit}]]### unit=|[[*L*]]
    /// </summary>
    public class EqOuterTributaryLength : EqEquation
    {
        #region writing to log

        /// <summary>
        /// The same nomenclature index fills both the result symbol and the input symbol. Input and
        /// result are both formatted as lengths inside the {2} unit markers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double pOuterPrying, double Result)
        {
            // The factored form prints the factor twice, once beside the symbol and once beside
            // the value.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(513),
                        TimesFactor.ToSmartString(DataType.Unitless), NomenclatureMembers.DisplayName(513),
                        pOuterPrying.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "AISC Manual 15th Ed. p. 9-11", EQuationPriority.Low);
            else
                AddEquationToLog(
                    "{6} = {7} = {5}{9}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(513),
                        NomenclatureMembers.DisplayName(513), pOuterPrying.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "AISC Manual 15th Ed. p. 9-11", EQuationPriority.Low);
        }

        #endregion

        #region static methods

        /// <summary>
        /// Example: pOuterPrying = 40 and TimesFactor = 0.5 give 20, while a factor of 1 returns
        /// 40.
        /// </summary>
        public static double Calc(double TimesFactor, double pOuterPrying)
        {
            var Result = TimesFactor * pOuterPrying;
            if (IsLogginActive()) WriteToLog(TimesFactor, pOuterPrying, Result);
            return Result;
        }

        /// <summary>
        /// Returns its argument as is, so the only work done is the optional logging.
        /// </summary>
        public static double Calc(double pOuterPrying)
        {
            var Result = pOuterPrying;
            if (IsLogginActive()) WriteToLog(1, pOuterPrying, Result);
            return Result;
        }

        #endregion
    }
}
