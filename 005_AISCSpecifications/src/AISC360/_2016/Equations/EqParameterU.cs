/*
 * Computes a unitless value as the absolute sum of an axial ratio P_ro/(F_c*A_g) and a moment
 * ratio M_ro/(F_c*S), optionally scaled by a factor, and returns it. Both Calc overloads compute
 * the value first. Only while IsLogginActive is true do they pass the inputs and the result to
 * WriteToLog, which records a symbolic line and a numeric line labeled "Eq. K2-4". The overload
 * without a factor logs with a factor of 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqParameterU : EqEquation
    {
        /// <summary>
        /// Builds one medium-priority log entry. The first six strings fill placeholders {0} to
        /// {5}, so names and values start at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P_ro, double F_c, double A_g, double M_ro, double S, double Result)
        {
            // When MustApplyTimesFactor accepts the factor, the entry shows it multiplied in front
            // of the absolute value; otherwise the shorter form below is written.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Abs({8}/({9}*{10}) + {11}/({9}*{12}))) = {7} * (Abs({13}/({14}*{15}) + {16}/({14}*{17}))) = {5}{18}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(180),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    EquationNomenclatureAISC360Truss.DisplayName(120),
                    EquationNomenclatureAISC360Truss.DisplayName(52),
                    EquationNomenclatureAISC360Truss.DisplayName(2),
                    EquationNomenclatureAISC360Truss.DisplayName(105),
                    EquationNomenclatureAISC360Truss.DisplayName(155),
                    P_ro.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    F_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    M_ro.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    S.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Unitless)
                }, "Eq. K2-4", EQuationPriority.Medium);
                // Returning here keeps the factorless entry from also being logged.
                return;
            }
            AddEquationToLog("{6} = Abs({7}/({8}*{9}) + {10}/({8}*{11})) = Abs({12}/({13}*{14}) + {15}/({13}*{16})) = {5}{17}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                EquationNomenclatureAISC360Truss.DisplayName(180),
                EquationNomenclatureAISC360Truss.DisplayName(120),
                EquationNomenclatureAISC360Truss.DisplayName(52),
                EquationNomenclatureAISC360Truss.DisplayName(2),
                EquationNomenclatureAISC360Truss.DisplayName(105),
                EquationNomenclatureAISC360Truss.DisplayName(155),
                P_ro.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                F_c.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                M_ro.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                S.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Unitless)
            }, "Eq. K2-4", EQuationPriority.Medium);
        }

        /// <summary>
        /// Example: P_ro 100, F_c 50, A_g 10, M_ro 200 and S 20 give 0.2 + 0.2 = 0.4, which a
        /// factor of 1.5 turns into 0.6. Math.Abs is applied after summing, so opposite signs
        /// cancel first: a P_ro of -300 gives |-0.6 + 0.2| = 0.4. A zero F_c, A_g or S yields
        /// infinity or NaN rather than an exception.
        /// </summary>
        public static double Calc(double TimesFactor, double P_ro, double F_c, double A_g, double M_ro, double S)
        {
            double result = TimesFactor * Math.Abs(P_ro / (F_c * A_g) + M_ro / (F_c * S));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, P_ro, F_c, A_g, M_ro, S, result);
            }
            return result;
        }

        /// <summary>
        /// Gives the same value without scaling; the log call passes 1.0 as the factor.
        /// </summary>
        public static double Calc(double P_ro, double F_c, double A_g, double M_ro, double S)
        {
            double result = Math.Abs(P_ro / (F_c * A_g) + M_ro / (F_c * S));
            if (IsLogginActive())
            {
                WriteToLog(1.0, P_ro, F_c, A_g, M_ro, S, result);
            }
            return result;
        }
    }
}
