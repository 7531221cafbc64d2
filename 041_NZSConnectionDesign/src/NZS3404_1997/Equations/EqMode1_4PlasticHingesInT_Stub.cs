/*
 * Computes a strength as phi_s × f_yi × l_erx × t_i² / m, optionally multiplied by a factor. Each
 * Calc overload evaluates the expression. Only when IsLogginActive reports logging on does it pass
 * the inputs and the result to WriteToLog, which records the formula in symbols and with
 * substituted values under the SCNZ X.D.5 reference. No state is kept between calls, so the
 * overloads can be called in any order.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Calculates Strength Contribution of Stem Forces to T-Stub under Mode 1
    /// Using 4 plastic hinges in T-Stub Flange (No Bolt Prying, No Bolt Preloading)
    /// </summary>
    public class EqMode1_4PlasticHingesInT_Stub : EqEquation
    {
        #region Write to Log
        /// <summary>
        /// Writes one log entry per call. The first six array items are fixed tokens, reached as
        /// {0} to {5}. Every later item is a symbol name or a formatted value, and its array
        /// position must match its placeholder number.
        /// </summary>
        private static void WriteToLog(
                double TimesFactor,
                double phi_s, double f_yi, double l_erx, double t_i, double m, double Result)
        {

            // MustApplyTimesFactor picks the branch. Only the first branch prints the factor, so
            // the numbering in the two format strings differs by one slot.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In this string, {7} is the factor, {8} to {12} are the symbol names, {13} to
                // {17} are the values with units, and {18} is the result. Adding an input means
                // renumbering every later placeholder.
                AddEquationToLog("{6} = {7} * (({8}*{9}*{10}*{11}{1}2{1})/{12}) = {7} * (({13}*{14}*{15}*{16}{1}2{1})/{17}) = {5}{18}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_Qsf_b_pl),
                    TimesFactor.ToSmartString(),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_Phi_s),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_f_yi),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_l_erx),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_t_i),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_m),
                    phi_s.ToSmartString(),
                    f_yi.ToSmartString(DataType.ForceOverArea, "{2}[", "]{2}"),
                    l_erx.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    m.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "SCNZ X.D.5",
                    EQuationPriority.Medium);
            }
            else
            {
                // Without the factor entry, each placeholder from {7} onward sits one lower than
                // in the branch above.
                AddEquationToLog("{6} = ({7}*{8}*{9}*{10}{1}2{1})/{11} = ({12}*{13}*{14}*{15}{1}2{1})/{16} = {5}{17}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_Qsf_b_pl),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_Phi_s),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_f_yi),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_l_erx),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_t_i),
                    NomenclatureBEP.DisplayName(NomenclatureBEP.V_m),
                    phi_s.ToSmartString(),
                    f_yi.ToSmartString(DataType.ForceOverArea, "{2}[", "]{2}"),
                    l_erx.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    m.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "SCNZ X.D.5",
                    EQuationPriority.Medium);
            }
        }
        #endregion
        #region Equation
        /// <summary>
        /// Ref. SCNZ X.D.5.
        /// </summary>
        public static double Calc(double TimesFactor, double phi_s, double f_yi, double l_erx, double t_i, double m)
        {
            // Example: phi_s 0.9, f_yi 300, l_erx 100, t_i 20 and m 50 give 0.9·300·100·400/50 =
            // 216000, which is then scaled by TimesFactor. A zero m is not checked, so the double
            // division gives infinity or NaN instead of throwing.
            double Result = TimesFactor * ((phi_s * f_yi * l_erx * Math.Pow(t_i, 2)) / m);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi_s, f_yi, l_erx, t_i, m, Result);
            }
            return Result;
        }
        public static double Calc(double phi_s, double f_yi, double l_erx, double t_i, double m)
        {
            double Result = phi_s * f_yi * l_erx * Math.Pow(t_i, 2) / m;
            if (IsLogginActive())
            {
                // Passes 1 as the factor so the shared writer can be used. MustApplyTimesFactor
                // decides which format appears.
                WriteToLog(1, phi_s, f_yi, l_erx, t_i, m, Result);
            }
            return Result;
        }
        #endregion
    }
}
