/*
 * Returns the constant 25, optionally multiplied by a factor, and writes an entry to the equation
 * log. Each Calc overload computes the value first and writes the log only when IsLogginActive is
 * true. The parameterless overload hands WriteToLog a factor of 1.0, and MustApplyTimesFactor then
 * decides which template is used.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqK_ovMinOverlapPercentage : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // The factored template prints the multiplier against 25 twice and then shows the
            // result between two copies of placeholder {5}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (25) = {7} * (25) = {5}{8}{5}",
                        new[] {
                                        strSubstitute,
                                        strResult,
                                        str_Unit1,
                                        strSymbol,
                                        strStartItal,
                                        strEndBold,
                                        /*6*/NomenclatureTubular.DisplayName((Int32)EqNomenclature.N_136),
                                        /*7*/TimesFactor.ToSmartString(DataType.DataSI),
                                        /*8*/Result.ToSmartString(DataType.DataSI)

                        }, "DG27 Table 3.1");
            }
            else
            {
                // This template uses only index 6, the symbol, followed by the literal 25. The
                // other array entries are supplied but not referenced, so no computed result is
                // printed.
                AddEquationToLog("{6} = 25",
                        new[] {
                                        strSubstitute,
                                        strResult,
                                        str_Unit1,
                                        strSymbol,
                                        strStartItal,
                                        strEndBold,
                                        /*6*/NomenclatureTubular.DisplayName((Int32)EqNomenclature.N_136)
                        }, "DG27 Table 3.1");
            }

        }
        
        public static Double Calc(Double TimesFactor)
        {
            // Example: TimesFactor = 0.8 gives 0.8 × 25 = 20.
            double Result = TimesFactor * 25.0;

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Result);
            }

            return Result;
        }

        public static Double Calc()
        {
            // The value is fixed and takes no input.
            double Result = 25.0;

            if (IsLogginActive())
            {
                WriteToLog(1.0, Result);
            }
            return Result;
        }

    }
}
