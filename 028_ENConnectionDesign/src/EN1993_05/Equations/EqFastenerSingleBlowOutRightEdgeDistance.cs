/*
 * Tests one edge distance against twice c_1 and supplies the two values that go with the test,
 * with optional equation logging. Condition checks whether c_2Right lies below 2.0 * c_1. CalcTrue
 * returns c_2Right and CalcFalse returns 2.0 * c_1, each optionally multiplied by a factor. Every
 * public method computes its result first and only then, when IsLogginActive reports true, hands
 * inputs and result to a private writer that builds an AddEquationToLog call, so logging never
 * changes a returned value. No state is kept between calls, so the methods can be called in any
 * order, and which Calc method follows Condition is left to the caller.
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
    public class EqFastenerSingleBlowOutRightEdgeDistance : EqEquation
    {
        #region Logging

        /// <summary>
        /// Write condition to log.
        /// </summary>
        private static void WriteConditionToLog(double c_2Right, double c_1, Boolean Result)
        {
            // Template entries {0} to {5} are the six tilde tokens, {6} and {7} the two
            // nomenclature display names, {8} and {9} the formatted lengths and {10} the Boolean
            // text. The line shows the inequality in symbols, then in numbers, then the outcome
            // wrapped in entry {5}.
            AddEquationToLog("{6}<2.0*{7}{3} ® {3}{8}<2.0*{9}{3} ® {3}{5}{10}{5}",
                             new string[] { "~*s~",
                                            "~*S~",
                                            "~Unit1~",
                                            "~symbol~",
                                            "~*I~",
                                            "~*B~",
                                            NomenclatureFasteners.DisplayName(25),
                                            NomenclatureFasteners.DisplayName(16),
                                            c_2Right.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}"),
                                            c_1.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}"),
                                            Convert.ToString(Result) });
        }
        /// <summary>
        /// Write calc true to log.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double c_2Right, double Result)
        {
            // MustApplyTimesFactor picks between two layouts. The one-argument CalcTrue passes 1.0
            // here, and the factor layout adds the factor and a bracketed term to both the
            // symbolic and the numeric part.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Here {7} is the factor, {8} the symbol and {9} the formatted input, so a factor
                // of 1.2 with c_2Right = 150 reads as the symbol, then 1.2 * (150), then 180 as
                // {10}.
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                                 new string[] { "~*s~",
                                                "~*S~",
                                                "~Unit1~",
                                                "~symbol~",
                                                "~*I~",
                                                "~*B~",
                                                NomenclatureFasteners.DisplayName(25),
                                                TimesFactor.ToSmartString(DataType.DataType_Decimal),
                                                NomenclatureFasteners.DisplayName(25),
                                                c_2Right.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}"),
                                                Result.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}") },
                                  "EN 1992-4: 2013, Fig. 7.7");
            }
            else
            {
                // Without a factor the template uses only {6}, {7} and {9}, so it shows the
                // symbol, the same symbol again and the result wrapped in entry {5}.
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                                 new string[] { "~*s~",
                                                "~*S~",
                                                "~Unit1~",
                                                "~symbol~",
                                                "~*I~",
                                                "~*B~",
                                                NomenclatureFasteners.DisplayName(25),
                                                NomenclatureFasteners.DisplayName(25),
                                                c_2Right.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}"),
                                                Result.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}") },
                                 "EN 1992-4: 2013, Fig. 7.7");
            }
        }
        /// <summary>
        /// Write calc false to log.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double c_1, double Result)
        {
            // The layout choice matches the true-branch writer, but the bracketed term is 2.0
            // times c_1, shown under the DisplayName(16) symbol.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2.0*{8}) = {7} * (2.0*{9}) = {5}{10}{5}",
                                 new string[] { "~*s~",
                                                "~*S~",
                                                "~Unit1~",
                                                "~symbol~",
                                                "~*I~",
                                                "~*B~",
                                                NomenclatureFasteners.DisplayName(25),
                                                TimesFactor.ToSmartString(DataType.DataType_Decimal),
                                                NomenclatureFasteners.DisplayName(16),
                                                c_1.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}"),
                                                Result.ToSmartString(DataType.DataType_Length, "{2}[", "]{2}") },
                                 "EN 1992-4: 2013, Fig. 7.7");
            }
            else
            {
                AddEquationToLog("{6} = 2.0*{7} = 2.0*{8} = {5}{9}{5}",
                                 new string[] { "~*s~",
                                                "~*S~",
                                                "~Unit1~",
                                                "~symbol~",
                                                "~*I~",
                                                "~*B~",
                                                NomenclatureFasteners.DisplayName(25),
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
        public static Boolean Condition(double c_2Right, double c_1)
        {
            // MathEx.ZERO is subtracted from the limit before the strict less-than, so c_2Right
            // must fall below 2.0 * c_1 by more than that amount. For example, c_1 = 100 with
            // c_2Right = 150 gives 150 < 200, which is true, while c_2Right = 250 gives false.
            Boolean Result = c_2Right < 2.0 * c_1 - MathEx.ZERO;

            // The result is fixed before this check, so turning logging off only skips the string
            // building.
            if (IsLogginActive())
            {
                WriteConditionToLog(c_2Right, c_1, Result);
            }
            return Result;
        }
        /// <summary>
        /// Calculate true.
        /// </summary>
        public static double CalcTrue(double c_2Right)
        {
            // The one-argument form returns c_2Right unchanged. Passing 1.0 lets
            // MustApplyTimesFactor decide whether a factor appears in the log.
            double Result = c_2Right;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, c_2Right, Result);
            }
            return Result;
        }
        /// <summary>
        /// Calculate true.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double c_2Right)
        {
            // The factor scales the edge distance directly: TimesFactor = 1.2 with c_2Right = 150
            // gives 180. A factor of 0 gives 0.
            double Result = TimesFactor * c_2Right;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, c_2Right, Result);
            }
            return Result;
        }
        /// <summary>
        /// Calculate false.
        /// </summary>
        public static double CalcFalse(double c_1)
        {
            // The alternative value is twice c_1, so c_1 = 100 gives 200.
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
            // The factor multiplies 2.0 * c_1, so TimesFactor = 1.2 with c_1 = 100 gives 240. If a
            // caller takes CalcTrue when Condition is true and CalcFalse otherwise, the unfactored
            // outcome is in effect the smaller of c_2Right and 2.0 * c_1, up to the MathEx.ZERO
            // margin; for example, 150 against 200 yields 150.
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
