/*
 * Computes a moment as the largest of four candidate sums of forces times distances, optionally
 * scaled by a factor, and records the worked equation in the equation log. Both Calc overloads
 * evaluate the same expression, and the one without a factor logs as if the factor were 1. When
 * logging is active, Calc hands its inputs and result to WriteToLog. WriteToLog uses
 * MustApplyTimesFactor to choose a template that shows the factor or one that omits it, then
 * passes everything to AddEquationToLog with a reference label and medium priority. No state is
 * kept between calls.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqMEPExtendedMq : EqEquation
    {
        /// <summary>
        /// Builds one log entry in which the formula is printed twice, first with symbol names and
        /// then with formatted values. Indices 0 to 5 point at the six fixed tokens at the head of
        /// each array and 6 at the result symbol, so the template and the array must be edited
        /// together, or a misplaced entry silently prints the wrong quantity.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P_t, double Q_maxo, double d_0mep, double Q_maxi, double d_1mep, double d_3mep, double T_b, double d_2mep, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor takes index 7 here, which pushes every later index up by one compared
                // with the unfactored template. Forces are formatted as Force, distances as Length
                // and the result as Moment.
                AddEquationToLog("{6} = {7} * (Max(2*({8} - {9})*{10} + 2*({8} - {11})*({12} + {13}) + 2*{14}*{15}, 2*({8} - {9})*{10} + 2*{14}*({12} + {15} + {13}), 2*({8} - {11})*({12} + {13}) + 2*{14}*({10} + {15}), 2*{14}*({10} + {12} + {15} + {13}))) = {7} * (Max(2*({16} - {17})*{18} + 2*({16} - {19})*({20} + {21}) + 2*{22}*{23}, 2*({16} - {17})*{18} + 2*{22}*({20} + {23} + {21}), 2*({16} - {19})*({20} + {21}) + 2*{22}*({18} + {23}), 2*{22}*({18} + {20} + {23} + {21}))) = {5}{24}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.sec_page65_Mq),
                        TimesFactor.ToSmartString(DataType.Ratio),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_t),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q_maxo),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_0mep),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q_maxi),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_1mep),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_3mep),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T_b),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_2mep),
                        P_t.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Q_maxo.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        d_0mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Q_maxi.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        d_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        T_b.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        d_2mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    }, "DG16 Sec 2.5", EQuationPriority.Medium);

                return;
            }
            else
            {
                // Same layout without the factor, so the names start at 7 and the result lands at
                // 23.
                AddEquationToLog("{6} = Max(2*({7} - {8})*{9} + 2*({7} - {10})*({11} + {12}) + 2*{13}*{14}, 2*({7} - {8})*{9} + 2*{13}*({11} + {14} + {12}), 2*({7} - {10})*({11} + {12}) + 2*{13}*({9} + {14}), 2*{13}*({9} + {11} + {14} + {12})) = Max(2*({15} - {16})*{17} + 2*({15} - {18})*({19} + {20}) + 2*{21}*{22}, 2*({15} - {16})*{17} + 2*{21}*({19} + {22} + {20}), 2*({15} - {18})*({19} + {20}) + 2*{21}*({17} + {22}), 2*{21}*({17} + {19} + {22} + {20})) = {5}{23}{5}",
                     new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.sec_page65_Mq),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_t),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q_maxo),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_0mep),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q_maxi),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_1mep),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_3mep),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T_b),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_2mep),
                        P_t.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Q_maxo.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        d_0mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Q_maxi.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        d_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        T_b.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        d_2mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    }, "DG16 Sec 2.5", EQuationPriority.Medium);
                return;
            }
        }

        /// <summary>
        /// The four candidates cover every pairing of (P_t - Q_maxo) or T_b on d_0mep with (P_t -
        /// Q_maxi) or T_b on d_1mep + d_3mep, while d_2mep always takes T_b. For non-negative
        /// distances the maximum therefore equals 2*max(P_t - Q_maxo, T_b)*d_0mep + 2*max(P_t -
        /// Q_maxi, T_b)*(d_1mep + d_3mep) + 2*T_b*d_2mep. Example: P_t=50, Q_maxo=10, Q_maxi=5,
        /// T_b=20, d_0mep=4, d_1mep=3, d_2mep=2, d_3mep=1 gives candidates 760, 560, 600 and 400,
        /// so the result is 760, or 684 with a factor of 0.9.
        /// </summary>
        public static double Calc(double TimesFactor, double P_t, double Q_maxo, double d_0mep, double Q_maxi, double d_1mep, double d_3mep, double T_b, double d_2mep)
        {
            double Result = TimesFactor * MathExtensions.MathEx.Max(2 * (P_t - Q_maxo) * d_0mep + 2 * (P_t - Q_maxi) * (d_1mep + d_3mep) + 2 * T_b * d_2mep,
                    2 * (P_t - Q_maxo) * d_0mep + 2 * T_b * (d_1mep + d_2mep + d_3mep),
                    2 * (P_t - Q_maxi) * (d_1mep + d_3mep) + 2 * T_b * (d_0mep + d_2mep),
                    2 * T_b * (d_0mep + d_1mep + d_2mep + d_3mep));

            // Logging is checked first, so the strings are built only while a log is being
            // collected; the result is returned either way.
            if (EqEquation.IsLogginActive()) { WriteToLog(TimesFactor, P_t, Q_maxo, d_0mep, Q_maxi, d_1mep, d_3mep, T_b, d_2mep, Result); }
            return Result;
        }

        /// <summary>
        /// All parameters are doubles in the order P_t, Q_maxo, d_0mep, Q_maxi, d_1mep, d_3mep,
        /// T_b, d_2mep, so a call that swaps two of them still compiles and returns a different
        /// answer.
        /// </summary>
        public static double Calc(double P_t, double Q_maxo, double d_0mep, double Q_maxi, double d_1mep, double d_3mep, double T_b, double d_2mep)
        {
            double Result = MathExtensions.MathEx.Max(2 * (P_t - Q_maxo) * d_0mep + 2 * (P_t - Q_maxi) * (d_1mep + d_3mep) + 2 * T_b * d_2mep,
                    2 * (P_t - Q_maxo) * d_0mep + 2 * T_b * (d_1mep + d_2mep + d_3mep),
                    2 * (P_t - Q_maxi) * (d_1mep + d_3mep) + 2 * T_b * (d_0mep + d_2mep),
                    2 * T_b * (d_0mep + d_1mep + d_2mep + d_3mep));

            // Passes 1 as the factor so the log shows the unscaled result; which template is used
            // still depends on MustApplyTimesFactor(1).
            if (EqEquation.IsLogginActive()) { WriteToLog(1d, P_t, Q_maxo, d_0mep, Q_maxi, d_1mep, d_3mep, T_b, d_2mep, Result); }
            return Result;
        }
    }
}
