/*
 * Computes the ratio of two branch diameters, d_1 divided by d_2, optionally scaled by a
 * multiplier, and records the working in the equation log. Both public Calc overloads do the
 * arithmetic first. Only when IsLogginActive reports that logging is on do they pass the inputs
 * and the result to WriteToLog, so logging never changes the returned value. The overload without
 * a factor passes 1.0, which leaves the ratio unchanged. WriteToLog then chooses between a
 * factored and a plain template according to MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqK_ovCHSBranchesDepthRatio: EqEquation
    {
        /// <summary>
        /// Builds the log entry. The first six array entries are the shared markup strings that
        /// fill placeholders {0} to {5}, so the equation-specific items start at index 6, as the
        /// inline index comments mark.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_1, double d_2, double Result)
        {
            // The factored template shows the multiplier ahead of the bracketed ratio. The plain
            // template leaves it out, so each later placeholder index there is one lower.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The formula appears twice, first with nomenclature symbols and then with the
                // substituted diameters, before the result, which sits between two copies of
                // placeholder {5}.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                        new[] {
                                        EqEquation.strSubstitute,
                                        EqEquation.strResult,
                                        EqEquation.str_Unit1,
                                        EqEquation.strSymbol,
                                        EqEquation.strStartItal,
                                        EqEquation.strEndBold,
                                        /*6*/NomenclatureTubular.DisplayName((Int32)EqNomenclature.N_058),
                                        /*7*/TimesFactor.ToSmartString(DataType.DataSI),
                                        /*8*/NomenclatureTubular.DisplayName((Int32)EqNomenclature.N_044),
                                        /*9*/NomenclatureTubular.DisplayName((Int32)EqNomenclature.N_045),
                                        /*10*/d_1.ToSmartString(DataType.DataNN, EqEquation.strStartResult, EqEquation.strEndResult),
                                        /*11*/d_2.ToSmartString(DataType.DataNN, EqEquation.strStartResult, EqEquation.strEndResult),
                                        /*12*/Result.ToSmartString(DataType.DataSI)

                        }, "DG27 Table 3.1");
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                        new[] {
                                        strSubstitute,
                                        strResult,
                                        str_Unit1,
                                        strSymbol,
                                        strStartItal,
                                        strEndBold,
                                        /*6*/NomenclatureTubular.DisplayName((Int32)EqNomenclature.N_058),
                                        /*7*/NomenclatureTubular.DisplayName((Int32)EqNomenclature.N_044),
                                        /*8*/NomenclatureTubular.DisplayName((Int32)EqNomenclature.N_045),
                                        /*9*/d_1.ToSmartString(DataType.DataNN, strStartResult, strEndResult),
                                        /*10*/d_2.ToSmartString(DataType.DataNN, strStartResult, strEndResult),
                                        /*11*/Result.ToSmartString(DataType.DataSI)

                        }, "DG27 Table 3.1");
            }

        }        

        /// <param name="d_1">Branch diameter in mm for BRACE - 1</param>
        /// <param name="d_2">Branch diameter in mm for BRACE - 2</param>
        public static Double Calc(Double TimesFactor, Double d_1, Double d_2)
        {
            // This is plain double division: when d_2 = 0 the result is Infinity, or NaN if d_1 is
            // also 0, and no exception is thrown. Example: d_1 = 100, d_2 = 200 and TimesFactor =
            // 1.5 give 1.5 × 0.5 = 0.75.
            double Result = TimesFactor * (d_1 / d_2);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_1, d_2, Result);
            }

            return Result;
        }

        /// <param name="d_1">Branch diameter in mm for BRACE - 1</param>
        /// <param name="d_2">Branch diameter in mm for BRACE - 2</param>
        public static Double Calc(Double d_1, Double d_2)
        {
            // Same ratio without scaling, e.g. 100 / 200 = 0.5; the same zero-divisor behaviour
            // applies.
            double Result = (d_1 / d_2);

            if (IsLogginActive())
            {
                // The log still goes through the shared WriteToLog, with a factor of 1.0.
                WriteToLog(1.0, d_1, d_2, Result);
            }
            return Result;
        }

    }
}
