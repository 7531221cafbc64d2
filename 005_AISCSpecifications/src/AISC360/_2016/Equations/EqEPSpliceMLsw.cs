/*
 * Evaluates the length 2·(g_ep − 2.5t + d_bh/2 + (π/4)(2.5t + t_weld − t_p/2)), optionally scaled
 * by a multiplier, and logs the symbolic and substituted forms only while logging is active. The
 * π-term repeats the bracket used by EqEPSpliceMLsf, with π/4 in place of π/2, and the same
 * nomenclature entries name t, t_weld and t_p. Each Calc overload computes the result before
 * logging, so the logged and returned values agree.
 */
using System;

using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqEPSpliceMLsw : EqEquation
    {
        #region Methods
        /// <summary>
        /// t appears twice in the formula, so its placeholder ({9} when factored, {8} when plain)
        /// is reused in the template rather than duplicated in the array.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double g_ep, double t, double d_bh, double t_weld, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*({8} - 2.5*{9} + {10}/2.0 + π/4*(2.5*{9} + {11} - {12}/2.0))) = {7} * (2*({13} - 2.5*{14} + {15}/2.0 + π/4*(2.5*{14} + {16} - {17}/2.0))) = {5}{18}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~", "~*I~", "~*B~",
                    NomenclatureEPSpliceAISC360.DisplayName(61), TimesFactor.ToSmartString(0),
                    NomenclatureEPSpliceAISC360.DisplayName(53), NomenclatureEPSpliceAISC360.DisplayName(77), NomenclatureEPSpliceAISC360.DisplayName(63), NomenclatureEPSpliceAISC360.DisplayName(60), NomenclatureEPSpliceAISC360.DisplayName(74),
                    g_ep.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_bh.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_weld.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "ASI DG24 Sec. 4.11.6", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 2*({7} - 2.5*{8} + {9}/2.0 + π/4*(2.5*{8} + {10} - {11}/2.0)) = 2*({12} - 2.5*{13} + {14}/2.0 + π/4*(2.5*{13} + {15} - {16}/2.0)) = {5}{17}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~", "~*I~", "~*B~",
                    NomenclatureEPSpliceAISC360.DisplayName(61), NomenclatureEPSpliceAISC360.DisplayName(53),
                    NomenclatureEPSpliceAISC360.DisplayName(77), NomenclatureEPSpliceAISC360.DisplayName(63), NomenclatureEPSpliceAISC360.DisplayName(60), NomenclatureEPSpliceAISC360.DisplayName(74),
                    g_ep.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_bh.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_weld.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "ASI DG24 Sec. 4.11.6", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double g_ep, double t, double d_bh, double t_weld, double t_p)
        {
            // The factor multiplies the whole doubled sum. Example: g_ep = 90, t = 10, d_bh = 22,
            // t_weld = 6, t_p = 20 gives 90 − 25 + 11 = 76, plus 0.785·21 = 16.49, for 92.49,
            // which doubles to 184.99 with a factor of 1.
            double Result = TimesFactor * 2 * (g_ep - 2.5 * t + d_bh / 2 + Math.PI / 4 * (2.5 * t + t_weld - t_p / 2));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, g_ep, t, d_bh, t_weld, t_p, Result);
            }

            return Result;
        }

        public static double Calc(double g_ep, double t, double d_bh, double t_weld, double t_p)
        {
            // Same expression without the multiplier; the log receives a factor of 1.
            double Result = 2 * (g_ep - 2.5 * t + d_bh / 2 + Math.PI / 4 * (2.5 * t + t_weld - t_p / 2));

            if (IsLogginActive())
            {
                WriteToLog(1, g_ep, t, d_bh, t_weld, t_p, Result);
            }

            return Result;
        }
        #endregion
    }
}
