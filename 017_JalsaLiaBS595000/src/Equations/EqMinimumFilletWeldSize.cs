/*
 * Returns a fixed minimum fillet weld size of 6 mm, expressed in the length units of the global
 * unit system, optionally scaled by a times factor. Each Calc overload computes the value and then
 * logs it only when logging is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// BCSA-JSCMC - p15 - Weld - Minimum fillet weld size
    /// </summary>
    public class EqMinimumFilletWeldSize : EqEquation
    {
        #region Log
        /// <summary>
        /// The 6 mm term is fixed text in both templates, so no input value is passed for it. The
        /// plain template also omits the result, so only the factored form shows a computed value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog
                (
                    "{6} = {7} * (6 {2}[mm]{2}) = {7} * (6 {2}[mm]{2}) = {5}{8}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(SummaryData.SD.WeldSize),
                        TimesFactor.ToSmartString(),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-JSCMC p15"
                );
            else
                AddEquationToLog
                (
                    "{6} = 6 {2}[mm]{2}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(SummaryData.SD.WeldSize)
                    },
                    "BCSA-JSCMC p15"
                );
        }
        #endregion

        #region Methods

        /// <summary>
        /// Calculates the minimum required fillet weld size.
        /// </summary>
        /// <param name="TimesFactor">Times factor</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor)
        {
            // TimesFactor = 1.5 gives 1.5 × 6 mm = 9 mm, in the same global length units.
            double Result = TimesFactor * ( 6*GlobalUnitSystem.Length.mm );

            if (IsLogginActive())
                WriteToLog(TimesFactor, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the minimum required fillet weld size.
        /// </summary>
        /// <returns></returns>
        public static double Calc()
        {
            // Multiplying 6 by the length of one millimetre in GlobalUnitSystem makes the result a
            // length in that system's units, rather than a bare number.
            double Result = 6 * GlobalUnitSystem.Length.mm;

            if (IsLogginActive())
                WriteToLog(1, Result);

            return Result;
        }
        #endregion
    }
}
