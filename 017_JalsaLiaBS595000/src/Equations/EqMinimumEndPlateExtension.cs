/*
 * Computes the minimum horizontal end plate extension as the plate thickness plus the weld size,
 * optionally multiplied by a times factor, and logs the working. Each Calc overload computes its
 * result first. Only when IsLogginActive is true does it pass the inputs and result to WriteToLog
 * with a page reference. The class holds no state.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// In the log the result appears under the bp symbol, with the plate thickness labelled e2 and
    /// the weld size labelled WeldSize.
    /// </summary>
    public class EqMinimumEndPlateExtension : EqEquation
    {
        #region Log
        /// <summary>
        /// The factored template puts the sum in brackets, so the logged working matches
        /// TimesFactor × (t_p + s). The plain template leaves the factor out of the array, so the
        /// slot numbers from 7 on shift down by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog
                (
                    "{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(SummaryData.SD.bp),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(SummaryData.SD.e2),
                        Nomenclature.DisplayName(SummaryData.SD.WeldSize),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-JSCMC p143"
                );
            else
                AddEquationToLog
                (
                    "{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(SummaryData.SD.bp),
                        Nomenclature.DisplayName(SummaryData.SD.e2),
                        Nomenclature.DisplayName(SummaryData.SD.WeldSize),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-JSCMC p143"
                );
        }
        #endregion

        #region Methods

        /// <summary>
        /// Calculates the minimum horizontal end plate extension
        /// </summary>
        /// <param name="TimesFactor">Times factor</param>
        /// <param name="t_p">Thickness of the plate</param>
        /// <param name="s">Weld size</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double t_p, double s)
        {
            // The factor scales both terms: TimesFactor = 1.1, t_p = 15 and s = 8 give 1.1 × 23 =
            // 25.3.
            double Result = TimesFactor * (t_p + s);

            if (IsLogginActive())
                WriteToLog(TimesFactor, t_p, s, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the minimum horizontal end plate extension
        /// </summary>
        /// <param name="t_p">Thickness of the plate</param>
        /// <param name="s">Weld size</param>
        /// <returns></returns>
        public static double Calc(double t_p, double s)
        {
            // t_p = 15 and s = 8 give 23. Both must be in the same length units, because they are
            // added directly.
            double Result = t_p + s;

            if (IsLogginActive())
                WriteToLog(1, t_p, s, Result);

            return Result;
        }
        #endregion

    }
}
