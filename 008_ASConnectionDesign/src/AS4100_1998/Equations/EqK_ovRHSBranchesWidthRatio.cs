/*
 * Computes the ratio of two branch widths, b_1 divided by b_2, optionally multiplied by a factor,
 * and records the steps in the equation log. The arithmetic in each Calc overload runs first.
 * WriteToLog is called only when IsLogginActive is true, so the returned value does not depend on
 * logging. The overload without a factor supplies 1.0, leaving the ratio as is. Inside WriteToLog,
 * MustApplyTimesFactor selects between the template that shows the multiplier and the one that
 * omits it.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqK_ovRHSBranchesWidthRatio: EqEquation
    {        
        /// <summary>
        /// The first six entries of each argument array are the shared markup strings for
        /// placeholders {0} to {5}. Equation items begin at index 6.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_1, double b_2, double Result)
        {
            // With the multiplier shown, the result moves to index 12. Without it, every item
            // after the symbol shifts down one place and the result sits at index 11.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                        new[] {
                                        EqEquation.strSubstitute,
                                        EqEquation.strResult,
                                        EqEquation.str_Unit1,
                                        EqEquation.strSymbol,
                                        EqEquation.strStartItal,
                                        EqEquation.strEndBold,
                                        /*6*/NomenclatureTubular.DisplayName((Int32)EqNomenclature.N_023),
                                        /*7*/TimesFactor.ToSmartString(DataType.DataSI),
                                        /*8*/NomenclatureTubular.DisplayName((Int32)EqNomenclature.N_009),
                                        /*9*/NomenclatureTubular.DisplayName((Int32)EqNomenclature.N_010),
                                        /*10*/b_1.ToSmartString(DataType.DataNN, EqEquation.strStartResult, EqEquation.strEndResult),
                                        /*11*/b_2.ToSmartString(DataType.DataNN, EqEquation.strStartResult, EqEquation.strEndResult),
                                        /*12*/Result.ToSmartString(DataType.DataSI)

                        }, "DG27 Table 3.1");
            }
            else
            {
                // Indices 7 and 8 give the symbolic widths, and 9 and 10 give their numeric
                // values.
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                        new[] {
                                        strSubstitute,
                                        strResult,
                                        str_Unit1,
                                        strSymbol,
                                        strStartItal,
                                        strEndBold,
                                        /*6*/NomenclatureTubular.DisplayName((Int32)EqNomenclature.N_023),
                                        /*7*/NomenclatureTubular.DisplayName((Int32)EqNomenclature.N_009),
                                        /*8*/NomenclatureTubular.DisplayName((Int32)EqNomenclature.N_010),
                                        /*9*/b_1.ToSmartString(DataType.DataNN, strStartResult, strEndResult),
                                        /*10*/b_2.ToSmartString(DataType.DataNN, strStartResult, strEndResult),
                                        /*11*/Result.ToSmartString(DataType.DataSI)

                        }, "DG27 Table 3.1");
            }
            
        }

        /// <param name="b_1">Branch width in mm for BRACE - 1</param>
        /// <param name="b_2">Branch width in mm for BRACE - 2</param>        
        public static Double Calc(Double TimesFactor, Double b_1, Double b_2)
        {
            // Double division does not throw: b_2 = 0 gives Infinity, or NaN when b_1 is also 0.
            // Example: b_1 = 150, b_2 = 200 and TimesFactor = 2 give 2 × 0.75 = 1.5.
            double Result = TimesFactor * (b_1 / b_2);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_1, b_2, Result);
            }

            return Result;
        }

        /// <param name="b_1">Branch width in mm for BRACE - 1</param>
        /// <param name="b_2">Branch width in mm for BRACE - 2</param>        
        public static Double Calc(Double b_1, Double b_2)
        {
            // Unscaled ratio, e.g. 150 / 200 = 0.75, with the same zero-divisor behaviour.
            double Result = (b_1 / b_2);

            if (IsLogginActive())
            {
                // A factor of 1.0 routes this call through the same WriteToLog as the factored
                // overload.
                WriteToLog(1.0, b_1, b_2, Result);
            }
            return Result;
        }
        
    }
}
