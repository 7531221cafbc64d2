/*
 * Compares the top edge distance c_1Top with twice c_1 and returns either that distance or 2.0 *
 * c_1, each optionally scaled by a factor. Condition performs the comparison, CalcTrue yields
 * c_1Top and CalcFalse yields 2.0 * c_1. Every public method finishes its arithmetic before it
 * checks IsLogginActive, and only then calls a private writer that formats the step through
 * AddEquationToLog, so results are identical with logging on or off. The class holds no fields;
 * each call depends only on its arguments, and the caller decides which Calc method to use after
 * Condition.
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
    public class EqFastenerSingleBlowOutTopEdgeDistance : EqEquation
    {
        #region Logging

        /// <summary>
        /// Write condition to log.
        /// </summary>
        private static void WriteConditionToLog(double c_1Top, double c_1, Boolean Result)
        {
            // The array fills {0} to {5} with the tilde tokens, {6} and {7} with display names 20
            // and 16, {8} and {9} with c_1Top and c_1 formatted as lengths, and {10} with the
            // Boolean. The output runs from symbolic inequality to numeric inequality to outcome.
            AddEquationToLog("{6}<2.0*{7}{3} ® {3}{8}<2.0*{9}{3} ® {3}{5}{10}{5}",
                             new string[] { "~*s~",
                                            "~*S~",
                                            "~Unit1~",
                                            "~symbol~",
                                            "~*I~",
                                            "~*B~",
                                            NomenclatureFasteners.DisplayName(20),
                                            NomenclatureFasteners.DisplayName(16),
                                            c_1Top.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}"),
                                            c_1.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}"),
                                            Convert.ToString(Result) });
        }
        /// <summary>
        /// Write calc true to log.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double c_1Top, double Result)
        {
            // The layout depends on MustApplyTimesFactor. The one-argument CalcTrue sends 1.0,
            // while the two-argument form sends the caller's factor.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Entry {7} is the factor, used in both the symbolic and the numeric term. With a
                // factor of 0.8 and c_1Top = 150, the numeric part is 0.8 * (150), and {10} shows
                // 120.
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                                 new string[] { "~*s~",
                                                "~*S~",
                                                "~Unit1~",
                                                "~symbol~",
                                                "~*I~",
                                                "~*B~",
                                                NomenclatureFasteners.DisplayName(20),
                                                TimesFactor.ToSmartString(DataType.DataType_Decimal),
                                                NomenclatureFasteners.DisplayName(20),
                                                c_1Top.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}"),
                                                Result.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}") },
                                  "EN 1992-4: 2013, Fig. 7.7");
            }
            else
            {
                // This shorter template references {6}, {7} and {9}: the DisplayName(20) symbol
                // twice and then the result wrapped in entry {5}.
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                                 new string[] { "~*s~",
                                                "~*S~",
                                                "~Unit1~",
                                                "~symbol~",
                                                "~*I~",
                                                "~*B~",
                                                NomenclatureFasteners.DisplayName(20),
                                                NomenclatureFasteners.DisplayName(20),
                                                c_1Top.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}"),
                                                Result.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}") },
                                 "EN 1992-4: 2013, Fig. 7.7");
            }
        }
        /// <summary>
        /// Write calc false to log.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double c_1, double Result)
        {
            // The false-branch writer uses the same factor test, but the bracketed term is 2.0
            // times c_1 under the DisplayName(16) symbol.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2.0*{8}) = {7} * (2.0*{9}) = {5}{10}{5}",
                                 new string[] { "~*s~",
                                                "~*S~",
                                                "~Unit1~",
                                                "~symbol~",
                                                "~*I~",
                                                "~*B~",
                                                NomenclatureFasteners.DisplayName(20),
                                                TimesFactor.ToSmartString(DataType.DataType_Decimal),
                                                NomenclatureFasteners.DisplayName(16),
                                                c_1.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}"),
                                                Result.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}") },
                                 "EN 1992-4: 2013, Fig. 7.7");
            }
            else
            {
                // Without a factor, {7} and {8} give the symbolic and numeric forms of 2.0 * c_1,
                // and {9} gives the result.
                AddEquationToLog("{6} = 2.0*{7} = 2.0*{8} = {5}{9}{5}",
                                 new string[] { "~*s~",
                                                "~*S~",
                                                "~Unit1~",
                                                "~symbol~",
                                                "~*I~",
                                                "~*B~",
                                                NomenclatureFasteners.DisplayName(20),
                                                NomenclatureFasteners.DisplayName(16),
                                                c_1.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}"),
                                                Result.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}") },
                                 "EN 1992-4: 2013, Fig. 7.7");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Condition.
        /// </summary>
        public static Boolean Condition(double c_1Top, double c_1)
        {
            // The limit is 2.0 * c_1 minus MathEx.ZERO, and the comparison is strict, so c_1Top
            // must be smaller than twice c_1 by more than that margin. For example, c_1 = 80 with
            // c_1Top = 100 gives 100 < 160, which is true, and c_1Top = 200 gives false.
            Boolean Result = c_1Top < 2.0 * c_1 - MathEx.ZERO;

            // Logging runs only after Result is set, so disabling it skips the formatting without
            // touching the outcome.
            if (IsLogginActive())
            {
                WriteConditionToLog(c_1Top, c_1, Result);
            }
            return Result;
        }
        /// <summary>
        /// Calculate true.
        /// </summary>
        public static double CalcTrue(double c_1Top)
        {
            // Without a factor the top distance is returned as is. The writer still receives 1.0
            // so that it can select its layout.
            double Result = c_1Top;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, c_1Top, Result);
            }
            return Result;
        }
        /// <summary>
        /// Calculate true.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double c_1Top)
        {
            // The product is TimesFactor times c_1Top, so 0.8 with 150 gives 120. Negative inputs
            // pass through with their sign.
            double Result = TimesFactor * c_1Top;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, c_1Top, Result);
            }
            return Result;
        }
        /// <summary>
        /// Calculate false.
        /// </summary>
        public static double CalcFalse(double c_1)
        {
            // With c_1 = 80 this gives 160, the same value Condition used as its limit, apart from
            // the MathEx.ZERO margin.
            double Result = 2.0 * c_1;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, c_1, Result);
            }
            return Result;
        }
        /// <summary>
        /// Calculate false.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double c_1)
        {
            // The factor applies to the doubled c_1, so 0.8 with c_1 = 80 gives 128. If a caller
            // pairs a true Condition with CalcTrue and a false one with CalcFalse, the unfactored
            // value is in effect the smaller of c_1Top and 2.0 * c_1: 100 against 160 gives 100.
            double Result = TimesFactor * 2.0 * c_1;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, c_1, Result);
            }
            return Result;
        }
        #endregion
    }
}
