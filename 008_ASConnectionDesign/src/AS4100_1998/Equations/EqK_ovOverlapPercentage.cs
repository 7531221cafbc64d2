/*
 * Expresses q_ov as a percentage of p_ov, (q_ov / p_ov) × 100, with an optional multiplier, and
 * records the working in the equation log. Each Calc overload computes the result before any
 * logging, so whether logging is on never affects the returned value. The unscaled overload passes
 * 1.0 to WriteToLog. WriteToLog picks the factored or the plain template through
 * MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqK_ovOverlapPercentage : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double q_ov, double p_ov, double Result)
        {
            // Both templates write the formula twice, first with symbols and then with the
            // substituted numbers, before the result. The factored form adds the multiplier at
            // index 7, which shifts the later items up by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8}/{9})*100) = {7} * (({10}/{11})*100) = {5}{12}{5}",
                        new[] {
                                        EqEquation.strSubstitute,
                                        EqEquation.strResult,
                                        EqEquation.str_Unit1,
                                        EqEquation.strSymbol,
                                        EqEquation.strStartItal,
                                        EqEquation.strEndBold,
                                        /*6*/NomenclatureTubular.DisplayName((Int32)EqNomenclature.N_155),
                                        /*7*/TimesFactor.ToSmartString(DataType.DataSI),
                                        /*8*/NomenclatureTubular.DisplayName((Int32)EqNomenclature.N_168),
                                        /*9*/NomenclatureTubular.DisplayName((Int32)EqNomenclature.N_156),
                                        /*10*/q_ov.ToSmartString(DataType.DataNN, EqEquation.strStartResult, EqEquation.strEndResult),
                                        /*11*/p_ov.ToSmartString(DataType.DataNN, EqEquation.strStartResult, EqEquation.strEndResult),
                                        /*12*/Result.ToSmartString(DataType.DataSI)

                        }, "DG27 Table 3.1");
            }
            else
            {
                // Plain form: indices 7 and 8 are the symbols and indices 9 and 10 are the numeric
                // q_ov and p_ov.
                AddEquationToLog("{6} = ({7}/{8})*100 = ({9}/{10})*100 = {5}{11}{5}",
                        new[] {
                                        strSubstitute,
                                        strResult,
                                        str_Unit1,
                                        strSymbol,
                                        strStartItal,
                                        strEndBold,
                                        /*6*/NomenclatureTubular.DisplayName((Int32)EqNomenclature.N_155),
                                        /*7*/NomenclatureTubular.DisplayName((Int32)EqNomenclature.N_168),
                                        /*8*/NomenclatureTubular.DisplayName((Int32)EqNomenclature.N_156),
                                        /*9*/q_ov.ToSmartString(DataType.DataNN, strStartResult, strEndResult),
                                        /*10*/p_ov.ToSmartString(DataType.DataNN, strStartResult, strEndResult),
                                        /*11*/Result.ToSmartString(DataType.DataSI)

                        }, "DG27 Table 3.1");
            }
            
        }        

        public static Double Calc(Double TimesFactor, Double q_ov, Double p_ov)
        {
            // The division happens before the ×100, so p_ov = 0 gives Infinity, or NaN if q_ov is
            // also 0, rather than an exception. Example: q_ov = 30, p_ov = 120 and TimesFactor =
            // 0.8 give 0.8 × (0.25 × 100) = 20.
            double Result = TimesFactor * ((q_ov / p_ov)*100.0);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, q_ov, p_ov, Result);
            }

            return Result;
        }

        public static Double Calc(Double q_ov, Double p_ov)
        {
            // Unscaled form: q_ov = 30 and p_ov = 120 give 25. Any q_ov larger than p_ov gives a
            // result above 100, and nothing here clamps the range.
            double Result = ((q_ov / p_ov) * 100.0);

            if (IsLogginActive())
            {
                WriteToLog(1.0, q_ov, p_ov, Result);
            }

            return Result;
        }

    }
}
