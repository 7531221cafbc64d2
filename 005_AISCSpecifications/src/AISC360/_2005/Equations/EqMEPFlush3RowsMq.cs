/*
 * Computes a moment as the larger of two sums of forces times distances, optionally scaled, and
 * records the worked equation in the equation log. It is the two-candidate counterpart of the
 * four-candidate maximum in EqMEPExtendedMq, without the Q_maxo and d_0mep term. When logging is
 * active, Calc passes its inputs and result to WriteToLog. WriteToLog picks the factored or plain
 * template through MustApplyTimesFactor and logs with an empty reference label.
 */
using System;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqMEPFlush3RowsMq : EqEquation
    {
        /// <summary>
        /// Forces are formatted as Force, distances as Length and the result as Moment. The sibling
        /// equation classes pass a reference label, but this one passes String.Empty, which is the
        /// only use of System in this file.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P_t, double Q_maxi, double d_1mep, double d_3mep, double T_b, double d_2mep, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Max(2*({8} - {9})*({10} + {11}) + 2*{12}*{13}, 2*{12}*({10} + {13} + {11}))) = {7} * (Max(2*({14} - {15})*({16} + {17}) + 2*{18}*{19}, 2*{18}*({16} + {19} + {17}))) = {5}{20}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.sec_page65_Mq),
                        TimesFactor.ToSmartString(DataType.Ratio),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_t),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q_maxi),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_1mep),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_3mep),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T_b),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_2mep),
                        P_t.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Q_maxi.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        d_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        T_b.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        d_2mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    }, String.Empty, EQuationPriority.Medium);

                return;
            }
            else
            {
                AddEquationToLog("{6} = Max(2*({7} - {8})*({9} + {10}) + 2*{11}*{12}, 2*{11}*({9} + {12} + {10})) = Max(2*({13} - {14})*({15} + {16}) + 2*{17}*{18}, 2*{17}*({15} + {18} + {16})) = {5}{19}{5}",
                     new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.sec_page65_Mq),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_t),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q_maxi),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_1mep),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_3mep),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T_b),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_2mep),
                        P_t.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Q_maxi.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        d_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_3mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        T_b.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        d_2mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    }, String.Empty, EQuationPriority.Medium);
                return;
            }
        }

        public static double Calc(double TimesFactor, double P_t, double Q_maxi, double d_1mep, double d_3mep, double T_b, double d_2mep)
        {
            // The two candidates pair either (P_t - Q_maxi) or T_b with d_1mep + d_3mep, while
            // d_2mep always takes T_b. For non-negative distances the result therefore equals
            // 2*max(P_t - Q_maxi, T_b)*(d_1mep + d_3mep) + 2*T_b*d_2mep. Example: P_t=50,
            // Q_maxi=5, T_b=20, d_1mep=3, d_3mep=1 and d_2mep=2 give max(360 + 80, 240) = 440, or
            // 396 with a factor of 0.9.
            double Result = TimesFactor*MathExtensions.MathEx.Max(2 * (P_t - Q_maxi) * (d_1mep + d_3mep) + 2 * T_b * d_2mep, 2 * T_b * (d_1mep + d_2mep + d_3mep));
            if (EqEquation.IsLogginActive()) { WriteToLog(TimesFactor, P_t, Q_maxi, d_1mep, d_3mep, T_b, d_2mep, Result); }
            return Result;
        }

        public static double Calc(double P_t, double Q_maxi, double d_1mep, double d_3mep, double T_b, double d_2mep)
        {
            // When Q_maxi is P_t - T_b or more, the second candidate wins, and the result depends
            // only on T_b and the three distances.
            double Result = MathExtensions.MathEx.Max(2 * (P_t - Q_maxi) * (d_1mep + d_3mep) + 2 * T_b * d_2mep, 2 * T_b * (d_1mep + d_2mep + d_3mep));
            // Logs with a factor of 1 so both overloads share one logging path.
            if (EqEquation.IsLogginActive()) { WriteToLog(1d, P_t, Q_maxi, d_1mep, d_3mep, T_b, d_2mep, Result); }
            return Result;
        }
    }
}
