/*
 * Tests whether the bottom edge distance c_1Bot is below twice the edge distance c_1 and supplies
 * the two candidate values, c_1Bot itself or 2*c_1, each with an optional multiplier. Condition,
 * CalcTrue and CalcFalse keep no state between calls, so the caller picks the Calc to use from
 * Condition's result. Using CalcTrue when Condition holds and CalcFalse otherwise gives the
 * smaller of c_1Bot and 2*c_1. For example, with c_1 = 100, c_1Bot = 150 yields 150 and c_1Bot =
 * 250 yields 200. Each method computes first and logs only when logging is active.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFastenerSingleBlowOutBotEdgeDistance : EqEquation
    {
        #region (Calculations)
        /// <summary>
        /// Writes the comparison twice, once with display names and once with formatted values,
        /// followed by the outcome as text. The logged comparison shows the plain 2.0 multiple
        /// without the MathEx.ZERO offset used in Condition.
        /// </summary>
        private static void WriteConditionToLog(double c_1Bot, double c_1, bool Result)
        {
            AddEquationToLog("{6}<2.0*{7}{3} ® {3}{8}<2.0*{9}{3} ® {3}{5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.Shear_Steel_BlowOut_BottomEdgeDistance),
                NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.EdgeDistanceDirection1),
                c_1Bot.ToSmartString(DataType.THICKNESS, "{2}[", "]{2}"),
                c_1.ToSmartString(DataType.THICKNESS, "{2}[", "]{2}"),
                Convert.ToString(Result) }, "", EQuationPriority.High);
        }
        /// <summary>
        /// Both branches share one argument array layout with the display name at index 6 and 7.
        /// Any index change must be made in both format strings together.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double c_1Bot, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.Shear_Steel_BlowOut_BottomEdgeDistance),
                    TimesFactor.ToSmartString(DataType.UNITLESS_QUANTITY),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.Shear_Steel_BlowOut_BottomEdgeDistance),
                    c_1Bot.ToSmartString(DataType.THICKNESS, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.THICKNESS, "{2}[", "]{2}") }, "[EC2-4] Fig. 7.7", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.Shear_Steel_BlowOut_BottomEdgeDistance),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.Shear_Steel_BlowOut_BottomEdgeDistance),
                    c_1Bot.ToSmartString(DataType.THICKNESS, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.THICKNESS, "{2}[", "]{2}") }, "[EC2-4] Fig. 7.7", EQuationPriority.High);
            }
        }
        /// <summary>
        /// Logs the 2*c_1 candidate under the bottom-edge display name, with c_1 shown under its
        /// own name inside the expression.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double c_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2.0*{8}) = {7} * (2.0*{9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.Shear_Steel_BlowOut_BottomEdgeDistance),
                    TimesFactor.ToSmartString(DataType.UNITLESS_QUANTITY),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.EdgeDistanceDirection1),
                    c_1.ToSmartString(DataType.THICKNESS, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.THICKNESS, "{2}[", "]{2}") }, "[EC2-4] Fig. 7.7", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 2.0*{7} = 2.0*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.Shear_Steel_BlowOut_BottomEdgeDistance),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.ValueName.EdgeDistanceDirection1),
                    c_1.ToSmartString(DataType.THICKNESS, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.THICKNESS, "{2}[", "]{2}") }, "[EC2-4] Fig. 7.7", EQuationPriority.High);
            }
        }
        public static bool Condition(double c_1Bot, double c_1)
        {
            // Subtracting MathEx.ZERO shifts the limit, so c_1Bot has to fall below 2*c_1 - ZERO
            // rather than simply below 2*c_1. With c_1 = 100 and c_1Bot = 150, the test is 150 <
            // 200 - ZERO.
            bool Result = c_1Bot < 2.0 * c_1 - MathExtensions.MathEx.ZERO;

            if (IsLogginActive()) WriteConditionToLog(c_1Bot, c_1, Result);

            return Result;
        }
        public static double CalcTrue(double c_1Bot)
        {
            // Passes the given distance through unchanged; only the logging differs from the
            // scaled overload.
            double Result = c_1Bot;

            if (IsLogginActive()) WriteCalcTrueToLog(1, c_1Bot, Result);

            return Result;
        }
        public static double CalcTrue(double TimesFactor, double c_1Bot)
        {
            // This is a scaled pass-through: a factor of 0.5 and c_1Bot = 150 give 75.
            double Result = TimesFactor * c_1Bot;

            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, c_1Bot, Result);

            return Result;
        }
        public static double CalcFalse( double c_1)
        {
            double Result = 2.0 * c_1;

            if (IsLogginActive()) WriteCalcFalseToLog(1, c_1, Result);

            return Result;
        }
        public static double CalcFalse(double TimesFactor, double c_1)
        {
            // Evaluates left to right as (TimesFactor * 2.0) * c_1, so a factor of 1.5 and c_1 =
            // 100 give 300.
            double Result = TimesFactor * 2.0 * c_1;

            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, c_1, Result);

            return Result;
        }
        #endregion
    }
}
