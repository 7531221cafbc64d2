/*
 * Computes a width-to-thickness limit as 1.57 times the square root of E/(R_y·F_y), optionally
 * scaled by a times factor, and labels it with the lambda_hd symbol when logged. Both Calc
 * overloads compute the value, call WriteToLog only when logging is active, and then return the
 * computed number. WriteToLog builds a log entry with the symbolic formula, the substituted values
 * and the result, citing the seismic manual table.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2016.Equations
{
    public class EqStiffenedIShapeHighlyDuctileLimit : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor selects between a template with "factor * (...)" and one without
        /// it. The first six array entries are style tokens that the placeholders {0}–{5} refer to:
        /// {1} marks the 1/2 exponent as a superscript, {2} surrounds units and {5} bolds the final
        /// value. The order of the remaining entries must follow the placeholder numbering.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double E, double R_y, double F_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                AddEquationToLog("{6} = {7} * (1.57*({8}/({9}*{10})){1}1/2{1}) = {7} * (1.57*({11}/({12}*{13})){1}1/2{1}) = {5}{14}{5}",
                    new string[]
                        {
                            EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.lambda_hd), //6
                            TimesFactor.ToSmartString(), //7
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), //8
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_y), //9
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y), //10
                            E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //11
                            R_y.ToSmartString(), //12
                            F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //13
                            Result.ToSmartString(), //14
                        },
                    "Seismic Manual Table D1.1",
                    EQuationPriority.Low);
            }
            else
            {
                // Dropping the factor shifts each index down by one: symbols are 7–9, values are
                // 10–12 and the result is 13.
                AddEquationToLog("{6} = 1.57*({7}/({8}*{9})){1}1/2{1} = 1.57*({10}/({11}*{12})){1}1/2{1} = {5}{13}{5}",
                    new string[]
                        {
                            EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.lambda_hd), //6
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), //7
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_y), //8
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y), //9
                            E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //10
                            R_y.ToSmartString(), //11
                            F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //12
                            Result.ToSmartString(), //13
                        },
                    "Seismic Manual Table D1.1",
                    EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double E, double R_y, double F_y)
        {
            // Example: E = 29000 ksi, R_y = 1.1 and F_y = 50 ksi give E/(R_y·F_y) ≈ 527.27 and a
            // root of about 22.96, so the limit is about 36.05 before the factor. If R_y or F_y is
            // zero, the result is infinity rather than an exception, and a negative ratio gives
            // NaN.
            double Result = TimesFactor * (1.57 * Math.Sqrt(E / (R_y * F_y)));

            // The entry is formatted only when logging is active; the return value does not depend
            // on it.
            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, E, R_y, F_y, Result);
            }

            return Result;
        }

        public static double Calc(double E, double R_y, double F_y)
        {
            double Result = 1.57 * Math.Sqrt(E / (R_y * F_y));

            if (IsLogginActive() == true)
            {
                // The logger receives 1.0 as the factor, so this overload returns the unscaled
                // formula but still reuses the shared logging routine.
                WriteToLog(1.0, E, R_y, F_y, Result);
            }

            return Result;
        }
    }
}
