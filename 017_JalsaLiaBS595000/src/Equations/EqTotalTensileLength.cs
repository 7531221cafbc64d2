/*
 * Adds the two tensile lengths L_t1 and L_t2, optionally scaled by a times factor, and logs the
 * result under the symbol SigmaL_t when logging is active. The two-argument overload passes 1d.
 * All values are formatted as lengths.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqTotalTensileLength : EqEquation
    {
        /// <summary>
        /// Entries 0 to 5 are the Nomenclature tokens used as {0} to {5}, and length values are
        /// wrapped in the {2} token with brackets.
        /// </summary>
        static void WriteToLog(double TimesFactor, double L_t1, double L_t2, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The factor shows at {7} on both sides, with the sum in parentheses so that it
                // scales the total.
                AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
                    new string[]
                    {
                        Nomenclature.ss,
                        Nomenclature.sS,
                        Nomenclature.Unit1,
                        Nomenclature.symbol,
                        Nomenclature.sI,
                        Nomenclature.sB,
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.SigmaL_t),
                        TimesFactor.ToSmartString(DataType.None),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.L_t1),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.L_t2),
                        L_t1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        L_t2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-JSCMC p24",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
                    new string[]
                    {
                        Nomenclature.ss,
                        Nomenclature.sS,
                        Nomenclature.Unit1,
                        Nomenclature.symbol,
                        Nomenclature.sI,
                        Nomenclature.sB,
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.SigmaL_t),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.L_t1),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.L_t2),
                        L_t1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        L_t2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-JSCMC p24",
                    EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Total tensile length
        /// </summary>
        public static double Calc(double TimesFactor, double L_t1, double L_t2)
        {
            // For example, L_t1 = 150 and L_t2 = 90 give 240, and a factor of 0.5 gives 120.
            double Result = TimesFactor * (L_t1 + L_t2);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, L_t1, L_t2, Result);
            }
            return Result;
        }

        public static double Calc(double L_t1, double L_t2)
        {
            // Unscaled sum. The order of the two lengths does not affect the result.
            double Result = L_t1 + L_t2;

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1d, L_t1, L_t2, Result);
            }
            return Result;
        }
    }
}
