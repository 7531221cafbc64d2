/*
 * Computes the minimum fin plate end distance as twice the bolt diameter, optionally multiplied by
 * a times factor, and writes the working to the log when logging is on. Each Calc overload
 * computes first. It then passes the inputs and result to WriteToLog, which reports the result
 * under the e_bolt symbol with a page reference.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// BS-JSCSC 2011 - p156
    /// </summary>
    public class EqMinimumFinPlateEdgeDistance : EqEquation
    {
        #region Log
        /// <summary>
        /// When MustApplyTimesFactor is true, the factor is shown outside the bracketed 2·d term.
        /// Otherwise it is left out of the array, which shifts the later slots down by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog
                (
                    "{6} = {7} * (2*{8}) = {7} * (2*{9}) = {5}{10}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(SummaryData.SD.e_bolt),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(SummaryData.SD.Diameter),
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p156"
                );
            else
                AddEquationToLog
                (
                    "{6} = 2*{7} = 2*{8} = {5}{9}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(SummaryData.SD.e_bolt),
                        Nomenclature.DisplayName(SummaryData.SD.Diameter),
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p156"
                );
        }
        #endregion

        #region Methods

        /// <summary>
        /// Calculates the minimum end distance for fin plate
        /// </summary>
        /// <param name="TimesFactor">Times factor</param>
        /// <param name="d">Bolt diameter</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double d)
        {
            // TimesFactor = 1.1 with d = 20 gives 1.1 × 40 = 44.
            double Result = TimesFactor * (2 * d);

            if (IsLogginActive())
                WriteToLog(TimesFactor, d, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the minimum end distance for fin plate
        /// </summary>
        /// <param name="d">Bolt diameter</param>
        /// <returns></returns>
        public static double Calc(double d)
        {
            // d = 20 gives 40, larger than the 28 that the 1.4·d edge-distance rule gives for the
            // same diameter.
            double Result = 2 * d;

            if (IsLogginActive())
                WriteToLog(1, d, Result);

            return Result;
        }
        #endregion
    }
}
