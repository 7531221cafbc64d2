/*
 * Decides, for a single fastener, whether the bottom edge distance c_1Bot is below twice c_1, and
 * returns the value for each outcome: CalcTrue scales c_1Bot and CalcFalse scales 2.0*c_1. A
 * caller that evaluates Condition and then calls the matching Calc method gets the smaller of
 * c_1Bot and 2.0*c_1, times an optional factor. Each public method logs its inputs and result
 * through the base class only when IsLogginActive() is true.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// checks column blow out bot in case of single fastener
    /// </summary>
    /// <seealso cref="ConnectionDesignFramework.Design.EqEquation" />
    public class EqFastenerSingleBlowOutBotEdgeDistance : EqEquation
    {
        /// <summary>
        /// Logs the comparison as one equation line. Indices 0 to 5 are fixed formatting tokens, 6
        /// and 7 are the symbol names, 8 and 9 are their values, and 10 is the true or false
        /// outcome.
        /// </summary>
        private static void WriteConditionToLog(double c_1Bot,
                                                double c_1,
                                                Boolean Result)
        {
            // The reference text is empty here, while the calculation lines cite the figure their
            // value belongs to.
            AddEquationToLog("{6}<2.0*{7}{3} ® {3}{8}<2.0*{9}{3} ® {3}{5}{10}{5}",
                             new string[] {
                             "~*s~",
                             "~*S~",
                             "~Unit1~",
                             "~symbol~",
                             "~*I~",
                             "~*B~",
                             NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1Bot),
                             NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1),
                             c_1Bot.ToSmartString(),
                             c_1.ToSmartString(),
                             Convert.ToString(Result) },
                             "");
        }

        /// <summary>
        /// Logs the true-branch value. MustApplyTimesFactor picks the template, so the factor is
        /// printed only when that check asks for it.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor,
                                               double c_1Bot,
                                               double Result)
        {
            // Array positions must match the indices in the template, so adding or reordering an
            // entry means renumbering the format string too.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                                 new string[] {
                                 "~*s~",
                                 "~*S~",
                                 "~Unit1~",
                                 "~symbol~",
                                 "~*I~",
                                 "~*B~",
                                 NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1Bot),
                                 TimesFactor.ToSmartString(DataType.F00),
                                 NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1Bot),
                                 c_1Bot.ToSmartString(),
                                 Result.ToSmartString() },
                                 "EN 1992-4: 2013, Fig. 7.7");
            else
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                                 new string[] {
                                 "~*s~",
                                 "~*S~",
                                 "~Unit1~",
                                 "~symbol~",
                                 "~*I~",
                                 "~*B~",
                                 NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1Bot),
                                 NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1Bot),
                                 c_1Bot.ToSmartString(),
                                 Result.ToSmartString() },
                                 "EN 1992-4: 2013, Fig. 7.7");
        }

        /// <summary>
        /// Logs the false-branch value 2.0*c_1, with or without the factor as chosen by
        /// MustApplyTimesFactor.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor,
                                                double c_1,
                                                double Result)
        {
            // The 2.0 is written literally into both templates and must be kept in step with the
            // multiplier in CalcFalse.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2.0*{8}) = {7} * (2.0*{9}) = {5}{10}{5}",
                                 new string[] {
                                 "~*s~",
                                 "~*S~",
                                 "~Unit1~",
                                 "~symbol~",
                                 "~*I~",
                                 "~*B~",
                                 NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1Bot),
                                 TimesFactor.ToSmartString(DataType.F00),
                                 NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1),
                                 c_1.ToSmartString(),
                                 Result.ToSmartString() },
                                 "EN 1992-4: 2013, Fig. 7.7");
            else
                AddEquationToLog("{6} = 2.0*{7} = 2.0*{8} = {5}{9}{5}",
                                 new string[] {
                                 "~*s~",
                                 "~*S~",
                                 "~Unit1~",
                                 "~symbol~",
                                 "~*I~",
                                 "~*B~",
                                 NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1Bot),
                                 NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1),
                                 c_1.ToSmartString(),
                                 Result.ToSmartString() },
                                 "EN 1992-4: 2013, Fig. 7.7");
        }

        /// <summary>
        /// Both arguments are lengths in the same unit and are not checked for sign or zero.
        /// </summary>
        public static Boolean Condition(double c_1Bot,
                                        double c_1)
        {
            // MathEx.ZERO is subtracted from the threshold, so c_1Bot must fall below 2.0*c_1 by
            // more than that margin. For c_1 = 50, c_1Bot = 80 gives 80 < 100 and true, while
            // c_1Bot = 120 gives false.
            Boolean Result = (c_1Bot < 2.0 * c_1 - MathEx.ZERO);

            if (IsLogginActive())
                WriteConditionToLog(c_1Bot, c_1, Result);

            return Result;
        }

        public static double CalcTrue(double c_1Bot)
        {
            // Passing a factor of 1.0 lets the unscaled form share the single computation and
            // logging path.
            return CalcTrue(1.0, c_1Bot);
        }
        public static double CalcTrue(double TimesFactor,
                                      double c_1Bot)
        {
            // With a factor of 1.0 and c_1Bot = 80 the result is 80; a factor of 2.0 would give
            // 160.
            double Result = TimesFactor * c_1Bot;

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, c_1Bot, Result);

            return Result;
        }

        public static double CalcFalse(double c_1)
        {
            // Unscaled form of the false branch, delegating with a factor of 1.0.
            return CalcFalse(1.0, c_1);
        }
        public static double CalcFalse(double TimesFactor,
                                       double c_1)
        {
            // For c_1 = 50 and a factor of 1.0 the result is 2.0 * 50 = 100, the value used when
            // c_1Bot is not below that threshold.
            double Result = TimesFactor * 2.0 * c_1;

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, c_1, Result);

            return Result;
        }
    }
}
