/*
 * Computes a web's local yielding strength as PhiOmega times (c*k + N) times F_yw times t_w, with
 * c = 2.5 in CalcTrue and c = 5 in CalcFalse, and logs the working as Eq. J10-3 and Eq. J10-2.
 * Condition returns the member-end flag unchanged and exists to record that flag in the log. Each
 * method computes, logs only when logging is active, and returns. The factored overloads multiply
 * the whole product by TimesFactor, and the plain overloads pass 1.0 to the log writer.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqLocalWebYielding : EqEquation
    {
        #region Logg
        /// <summary>
        /// Logs the member-end flag together with the returned result. No equation reference or
        /// priority is given.
        /// </summary>
        private static void WriteConditionToLog(bool IsMemberEnd, bool Result)
        {
            AddEquationToLog(
                "{6}{3} ® {3}{5}{8}{5}",
                new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(326),
                    IsMemberEnd.ToString(),
                    Convert.ToString(Result)
                });
        }

        /// <summary>
        /// In the plain layout, entries 7–11 are the symbol names and 12–16 their values, so the
        /// equation appears first in symbols and then in numbers. The factored layout inserts
        /// TimesFactor at 7 and shifts the rest by one. The result is formatted as a force in kips.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double PhiOmega, double k_dist, double N, double F_yw, double t_w, double Result)
        {
            // Both branches cite Eq. J10-3. Only the presence of the TimesFactor multiplier
            // differs.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                   "{6} = {7} * ({8}*(2.5*{9} + {10})*{11}*{12}) = {7} * ({13}*(2.5*{14} + {15})*{16}*{17}) = {5}{18}{5}",
                   new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(568),
                    EquationNomenclatureAISC360.DisplayName(345),
                    EquationNomenclatureAISC360.DisplayName(488),
                    EquationNomenclatureAISC360.DisplayName(267),
                    EquationNomenclatureAISC360.DisplayName(741),
                    PhiOmega.ToSmartString(),
                    k_dist.ToSmartString(DataType.in_, "{2}[", "]{2}"),
                    N.ToSmartString(DataType.in_, "{2}[", "]{2}"),
                    F_yw.ToSmartString(DataType.kip_div_in2, "{2}[", "]{2}"),
                    t_w.ToSmartString(DataType.in_, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.kip_k_Force, "{2}[", "]{2}")
                }, "Eq. J10-3");
            else
                AddEquationToLog(
                   "{6} = {7}*(2.5*{8} + {9})*{10}*{11} = {12}*(2.5*{13} + {14})*{15}*{16} = {5}{17}{5}",
                   new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582),
                    EquationNomenclatureAISC360.DisplayName(568),
                    EquationNomenclatureAISC360.DisplayName(345),
                    EquationNomenclatureAISC360.DisplayName(488),
                    EquationNomenclatureAISC360.DisplayName(267),
                    EquationNomenclatureAISC360.DisplayName(741),
                    PhiOmega.ToSmartString(),
                    k_dist.ToSmartString(DataType.in_, "{2}[", "]{2}"),
                    N.ToSmartString(DataType.in_, "{2}[", "]{2}"),
                    F_yw.ToSmartString(DataType.kip_div_in2, "{2}[", "]{2}"),
                    t_w.ToSmartString(DataType.in_, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.kip_k_Force, "{2}[", "]{2}")
                }, "Eq. J10-3");
        }

        /// <summary>
        /// Uses the same layout as the J10-3 writer, with 5 in place of 2.5, and cites Eq. J10-2.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double PhiOmega, double k_dist, double N, double F_yw, double t_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                   "{6} = {7} * ({8}*(5*{9} + {10})*{11}*{12}) = {7} * ({13}*(5*{14} + {15})*{16}*{17}) = {5}{18}{5}",
                   new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(568),
                    EquationNomenclatureAISC360.DisplayName(345),
                    EquationNomenclatureAISC360.DisplayName(488),
                    EquationNomenclatureAISC360.DisplayName(267),
                    EquationNomenclatureAISC360.DisplayName(741),
                    PhiOmega.ToSmartString(),
                    k_dist.ToSmartString(DataType.in_, "{2}[", "]{2}"),
                    N.ToSmartString(DataType.in_, "{2}[", "]{2}"),
                    F_yw.ToSmartString(DataType.kip_div_in2, "{2}[", "]{2}"),
                    t_w.ToSmartString(DataType.in_, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.kip_k_Force, "{2}[", "]{2}")
                }, "Eq. J10-2");
            else
                AddEquationToLog(
                   "{6} = {7}*(5*{8} + {9})*{10}*{11} = {12}*(5*{13} + {14})*{15}*{16} = {5}{17}{5}",
                   new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582),
                    EquationNomenclatureAISC360.DisplayName(568),
                    EquationNomenclatureAISC360.DisplayName(345),
                    EquationNomenclatureAISC360.DisplayName(488),
                    EquationNomenclatureAISC360.DisplayName(267),
                    EquationNomenclatureAISC360.DisplayName(741),
                    PhiOmega.ToSmartString(),
                    k_dist.ToSmartString(DataType.in_, "{2}[", "]{2}"),
                    N.ToSmartString(DataType.in_, "{2}[", "]{2}"),
                    F_yw.ToSmartString(DataType.kip_div_in2, "{2}[", "]{2}"),
                    t_w.ToSmartString(DataType.in_, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.kip_k_Force, "{2}[", "]{2}")
                }, "Eq. J10-2");
        }
        #endregion

        public static bool Condition(bool IsMemberEnd)
        {
            // The flag passes through unchanged. The method only adds a log record of it.
            bool result = IsMemberEnd;
            if (IsLogginActive())
                WriteConditionToLog(IsMemberEnd, result);
            return result;
        }

        public static double CalcTrue(double PhiOmega, double k_dist, double N, double F_yw, double t_w)
        {
            // Example: PhiOmega 1.0, k 1 in, N 4 in, F_yw 50 ksi and t_w 0.5 in give (2.5 + 4) *
            // 50 * 0.5 = 162.5 kips. The inputs are multiplied as given, so they must share a unit
            // system.
            double result = PhiOmega * (2.5 * k_dist + N) * F_yw * t_w;
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, PhiOmega, k_dist, N, F_yw, t_w, result);
            return result;
        }

        public static double CalcTrue(double TimesFactor, double PhiOmega, double k_dist, double N, double F_yw, double t_w)
        {
            // TimesFactor scales the whole product. With 0.9, the example above becomes 146.25
            // kips.
            double result = TimesFactor * PhiOmega * (2.5 * k_dist + N) * F_yw * t_w;
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, PhiOmega, k_dist, N, F_yw, t_w, result);
            return result;
        }

        public static double CalcFalse(double PhiOmega, double k_dist, double N, double F_yw, double t_w)
        {
            // The k term is doubled, so the same inputs give (5 + 4) * 50 * 0.5 = 225 kips. For
            // non-negative k, PhiOmega, F_yw and t_w, this form is never smaller than the 2.5k
            // form.
            double result = PhiOmega * (5 * k_dist + N) * F_yw * t_w;
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, PhiOmega, k_dist, N, F_yw, t_w, result);
            return result;
        }

        public static double CalcFalse(double TimesFactor, double PhiOmega, double k_dist, double N, double F_yw, double t_w)
        {
            // Factored version of the 5k form: 0.9 * 225 = 202.5 kips for the example inputs.
            double result = TimesFactor * PhiOmega * (5 * k_dist + N) * F_yw * t_w;
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, PhiOmega, k_dist, N, F_yw, t_w, result);
            return result;
        }
    }
}
