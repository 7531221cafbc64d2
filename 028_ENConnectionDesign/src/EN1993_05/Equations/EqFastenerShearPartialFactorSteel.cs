/*
 * Works out a steel partial factor for fastener shear in two steps. Condition tests whether the
 * fastener's ultimate strength exceeds 800 N/mm² or its yield-to-ultimate ratio exceeds 0.8. The
 * caller then picks CalcTrue, a fixed 1.5, or CalcFalse, the ultimate-to-yield ratio with a floor
 * of 1.25. Each public method computes its value first and, only while logging is active, hands
 * its inputs and result to a private writer that formats the same equation for the calculation
 * log. Overloads with TimesFactor scale the result, and those without pass 1.0 to the writer.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using static General.Core.DoubleExtension;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFastenerShearPartialFactorSteel : EqEquation
    {
        /// <summary>
        /// Logs the test as a symbolic line and a numeric line, both leading to the Boolean result.
        /// The first six array entries fill slots {0} to {5} with the markup tokens every log call
        /// shares, so variable names and values start at {6}.
        /// </summary>
        private static void WriteConditionToLog(double f_uk, double f_yk, bool Result)
        {
            AddEquationToLog("({6}>800.0 {2}[MPa]{2}) or ({7}/{6}>0.8){3} ® {3}({8}>800.0 {2}[MPa]{2}) or ({9}/{8}>0.8){3} ® {3}{5}{10}{5}",
new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.F_ubFI), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.F_ybFI), f_uk.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_yk.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Convert.ToString(Result) },
string.Empty, EQuationPriority.Medium);
        }
        /// <summary>
        /// Chooses between the scaled and unscaled layouts through MustApplyTimesFactor. The
        /// unscaled layout shows only the constant 1.5, so Result is not printed there.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.5) = {7} * (1.5) = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.gamma_Mv), TimesFactor.ToSmartString(DataType.Number), Result.ToSmartString(DataType.Number) },
                    "EN 1992-4: 2013,Table 4.1", EQuationPriority.Medium);
            }
            else
                AddEquationToLog("{6} = 1.5",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.gamma_Mv) },
                    "EN 1992-4: 2013,Table 4.1", EQuationPriority.Medium);
        }
        /// <summary>
        /// Splits on MustApplyTimesFactor in the same way as WriteCalcTrueToLog, but both layouts
        /// print the symbolic ratio, the numeric ratio and the result.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double f_uk, double f_yk, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (max(1.0*{8}/{9}, 1.25)) = {7} * (max(1.0*{10}/{11}, 1.25)) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.gamma_Mv), TimesFactor.ToSmartString(DataType.Number), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.F_ubFI), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.F_ybFI), f_uk.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_yk.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Number) },
                    "EN 1992-4: 2013,Table 4.1", EQuationPriority.Medium);
            }
            else
                AddEquationToLog("{6} = max(1.0*{7}/{8}, 1.25) = max(1.0*{9}/{10}, 1.25) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.gamma_Mv), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.F_ubFI), NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.F_ybFI), f_uk.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_yk.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Number) },
                    "EN 1992-4: 2013,Table 4.1", EQuationPriority.Medium);
        }
        /// <summary>
        /// Inputs must be in the global unit system's stress unit, because the 800 threshold is
        /// built from its newton and millimetre. MathEx.ZERO is added to each threshold, so a value
        /// exactly equal to it fails. For example, f_uk = 800 N/mm² with f_yk = 640 N/mm² gives a
        /// ratio of exactly 0.8 and returns false. An f_uk of zero with a positive f_yk makes the
        /// double ratio infinite and returns true.
        /// </summary>
        public static bool Condition(double f_uk, double f_yk)
        {
            bool Result = f_uk > 800 * GlobalUnitSystem.Force.N /
                         GlobalUnitSystem.Length.mm /
                         GlobalUnitSystem.Length.mm +
                         MathEx.ZERO ||
                         f_yk / f_uk > 0.8 + MathEx.ZERO;
            if (IsLogginActive()) WriteConditionToLog(f_uk, f_yk, Result);
            return Result;
        }
        public static double CalcTrue()
        {
            // Fixed value for the high-strength or high-ratio case; it passes 1.0 as the factor to
            // match the unscaled result.
            double Result = 1.5;
            if (IsLogginActive()) WriteCalcTrueToLog(1.0, Result);
            return Result;
        }
        public static double CalcTrue(double TimesFactor)
        {
            double Result = TimesFactor * 1.5;
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, Result);
            return Result;
        }
        public static double CalcFalse(double f_uk, double f_yk)
        {
            // Ratio of ultimate to yield strength with a floor of 1.25. 500 and 300 N/mm² give
            // 1.667, while 800 and 640 N/mm² give exactly 1.25. An f_yk of zero makes the ratio
            // infinite.
            double Result = MathEx.Max(1.0 * f_uk / f_yk, 1.25);
            if (IsLogginActive()) WriteCalcFalseToLog(1.0, f_uk, f_yk, Result);
            return Result;
        }
        public static double CalcFalse(double TimesFactor, double f_uk, double f_yk)
        {
            // Scales the whole floored ratio, so TimesFactor 1.1 with 500 and 300 N/mm² gives 1.1
            // × 1.667 ≈ 1.833.
            double Result = TimesFactor * MathEx.Max(1.0 * f_uk / f_yk, 1.25);
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, f_uk, f_yk, Result);
            return Result;
        }
    }
}
