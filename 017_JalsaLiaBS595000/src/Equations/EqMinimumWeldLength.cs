/*
 * Computes the smallest effective fillet weld length as the larger of four times the weld size and
 * 40 mm, optionally multiplied by a times factor, and logs the working when logging is on. The 40
 * mm floor is converted through GlobalUnitSystem.Length.mm. The weld size must therefore be given
 * in the same length units for the comparison to mean anything.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System.Linq;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// BS 5950-1:2000 - 6.8.2 - Weld - Smallest effective width
    /// </summary>
    public class EqMinimumWeldLength : EqEquation
    {
        #region Log
        /// <summary>
        /// Both templates write the 40 mm floor as fixed text and show only the weld size and the
        /// result as values. The factored template brackets the max term to match Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog
                (
                    "{6} = {7} * (max(4*{8}, 40 {2}[mm]{2})) = {7} * (max(4*{9}, 40 {2}[mm]{2})) = {5}{10}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(SummaryData.SD.L_e),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(SummaryData.SD.WeldSize),
                        s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "Cl. 6.8.2"
                );
            else
                AddEquationToLog
                (
                    "{6} = max(4*{7}, 40 {2}[mm]{2}) = max(4*{8}, 40 {2}[mm]{2}) = {5}{9}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(SummaryData.SD.L_e),
                        Nomenclature.DisplayName(SummaryData.SD.WeldSize),
                        s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "Cl. 6.8.2"
                );
        }
        #endregion

        #region Methods

        /// <summary>
        /// Calculates the smallest effective length.
        /// </summary>
        /// <param name="TimesFactor">Times factor</param>
        /// <param name="s">Fillet weld size</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double s)
        {
            // The factor is applied after the max, so it scales the 40 mm floor too. TimesFactor =
            // 1.2 with s = 8 mm gives 1.2 × max(32, 40) = 48 mm.
            double Result = TimesFactor * MathEx.Max(4 * s, 40 * GlobalUnitSystem.Length.mm);

            if (IsLogginActive())
                WriteToLog(TimesFactor, s, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the smallest effective length.
        /// </summary>
        /// <param name="s">Fillet weld size</param>
        /// <returns></returns>
        public static double Calc(double s)
        {
            // s = 8 mm gives max(32, 40) = 40 mm, the floor, while s = 12 mm gives max(48, 40) =
            // 48 mm. The floor decides the result for any s below 10 mm.
            double Result = MathEx.Max(4 * s, 40 * GlobalUnitSystem.Length.mm);

            if (IsLogginActive())
                WriteToLog(1, s, Result);

            return Result;
        }
        #endregion

    }
}
