/*
 * Tests the bottom edge distance c_2Bot against 1.5 * h_ef and returns either that distance or 1.5
 * * h_ef, each optionally multiplied by a factor. Condition decides the test, CalcTrue returns
 * c_2Bot and CalcFalse returns 1.5 * h_ef. The limit uses 1.5 and h_ef, where the two blow-out
 * classes use 2.0 and c_1, and the log writers pass a different reference string. Each public
 * method computes first and logs only when IsLogginActive is true, through private writers that
 * call AddEquationToLog. There is no shared state, so calls may come in any order, and the caller
 * chooses the Calc method after Condition.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Distance c.
    /// </summary>
    public class EqFastenerSingleBotEdgeDistance : EqEquation
    {
        #region Logging

        /// <summary>
        /// Write condition to log.
        /// </summary>
        private static void WriteConditionToLog(double c_2Bot, double h_ef, Boolean Result)
        {
            // Entries {0} to {5} are the tilde tokens, {6} and {7} display names 22 and 47, {8}
            // and {9} the formatted c_2Bot and h_ef, and {10} the Boolean text. The line moves
            // from the symbolic comparison to the numeric one and then to the outcome.
            AddEquationToLog("{6}<1.5*{7}{3} ® {3}{8}<1.5*{9}{3} ® {3}{5}{10}{5}",
                             new string[] { "~*s~",
                                            "~*S~",
                                            "~Unit1~",
                                            "~symbol~",
                                            "~*I~",
                                            "~*B~",
                                            NomenclatureFasteners.DisplayName(22),
                                            NomenclatureFasteners.DisplayName(47),
                                            c_2Bot.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}"),
                                            h_ef.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}"),
                                            Convert.ToString(Result) });
        }
        /// <summary>
        /// Write calc true to log.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double c_2Bot, double Result)
        {
            // MustApplyTimesFactor chooses the layout. The one-argument CalcTrue always sends 1.0
            // here.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Entry {7} is the factor in both the symbolic and the numeric term. With a factor
                // of 1.2 and c_2Bot = 120, the numeric part reads 1.2 * (120), and {10} shows 144.
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                                 new string[] { "~*s~",
                                                "~*S~",
                                                "~Unit1~",
                                                "~symbol~",
                                                "~*I~",
                                                "~*B~",
                                                NomenclatureFasteners.DisplayName(22),
                                                TimesFactor.ToSmartString(DataType.DataType_Decimal),
                                                NomenclatureFasteners.DisplayName(22),
                                                c_2Bot.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}"),
                                                Result.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}") },
                                 "EN 1992-4: 2013, Fig. 7.4");
            }
            else
            {
                // Only {6}, {7} and {9} are referenced: the DisplayName(22) symbol twice and then
                // the result wrapped in entry {5}.
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                                 new string[] { "~*s~",
                                                "~*S~",
                                                "~Unit1~",
                                                "~symbol~",
                                                "~*I~",
                                                "~*B~",
                                                NomenclatureFasteners.DisplayName(22),
                                                NomenclatureFasteners.DisplayName(22),
                                                c_2Bot.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}"),
                                                Result.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}") },
                                 "EN 1992-4: 2013, Fig. 7.4");
            }
        }
        /// <summary>
        /// Write calc false to log.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double h_ef, double Result)
        {
            // The false-branch writer follows the same factor test, with 1.5 times h_ef under the
            // DisplayName(47) symbol as the bracketed term.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}",
                                 new string[] { "~*s~",
                                                "~*S~",
                                                "~Unit1~",
                                                "~symbol~",
                                                "~*I~",
                                                "~*B~",
                                                NomenclatureFasteners.DisplayName(22),
                                                TimesFactor.ToSmartString(DataType.DataType_Decimal),
                                                NomenclatureFasteners.DisplayName(47),
                                                h_ef.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}"),
                                                Result.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}") },
                                 "EN 1992-4: 2013, Fig. 7.4");
            }
            else
            {
                // Without a factor, {7} and {8} show 1.5 * h_ef first in symbols and then in
                // numbers, and {9} shows the result.
                AddEquationToLog("{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}",
                                 new string[] { "~*s~",
                                                "~*S~",
                                                "~Unit1~",
                                                "~symbol~",
                                                "~*I~",
                                                "~*B~",
                                                NomenclatureFasteners.DisplayName(22),
                                                NomenclatureFasteners.DisplayName(47),
                                                h_ef.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}"),
                                                Result.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}") },
                                 "EN 1992-4: 2013, Fig. 7.4");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Condition.
        /// </summary>
        public static Boolean Condition(double c_2Bot, double h_ef)
        {
            // MathEx.ZERO is subtracted from 1.5 * h_ef before the strict comparison, so c_2Bot
            // must be below that limit by more than the margin. For example, h_ef = 100 with
            // c_2Bot = 120 gives 120 < 150, which is true, while c_2Bot = 200 gives false.
            Boolean Result = c_2Bot < 1.5 * h_ef - MathEx.ZERO;

            // The check comes after Result is fixed, so logging can be switched off without
            // changing what is returned.
            if (IsLogginActive())
            {
                WriteConditionToLog(c_2Bot, h_ef, Result);
            }
            return Result;
        }
        /// <summary>
        /// Calculate true.
        /// </summary>
        public static double CalcTrue(double c_2Bot)
        {
            // The unfactored form returns c_2Bot unchanged. The 1.0 passed to the writer lets
            // MustApplyTimesFactor choose the layout.
            double Result = c_2Bot;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, c_2Bot, Result);
            }
            return Result;
        }
        /// <summary>
        /// Calculate true.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double c_2Bot)
        {
            // The factor scales c_2Bot directly: 1.2 with 120 gives 144, and a factor of 0 gives
            // 0.
            double Result = TimesFactor * c_2Bot;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, c_2Bot, Result);
            }
            return Result;
        }
        /// <summary>
        /// Calculate false.
        /// </summary>
        public static double CalcFalse(double h_ef)
        {
            // The alternative value is 1.5 times h_ef, so h_ef = 100 gives 150, matching the limit
            // Condition used apart from the MathEx.ZERO margin.
            double Result = 1.5 * h_ef;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, h_ef, Result);
            }
            return Result;
        }
        /// <summary>
        /// Calculate false.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double h_ef)
        {
            // The factor multiplies 1.5 * h_ef, so 1.2 with h_ef = 100 gives 180. If a caller
            // takes CalcTrue on a true Condition and CalcFalse otherwise, the unfactored outcome
            // is in effect the smaller of c_2Bot and 1.5 * h_ef: 120 against 150 gives 120.
            double Result = TimesFactor * 1.5 * h_ef;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, h_ef, Result);
            }
            return Result;
        }
        #endregion
    }
}
