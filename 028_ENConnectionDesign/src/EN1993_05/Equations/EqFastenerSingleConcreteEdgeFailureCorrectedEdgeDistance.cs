/*
 * Computes a length either from c_2max and h or from c_1, choosing between them by a single
 * boolean flag. While logging is active, it records each step as an equation at medium priority.
 * Condition returns the flag unchanged. CalcTrue takes the larger of c_2max/1.5 and h/1.5, and
 * CalcFalse returns c_1 as is; each has an overload that multiplies by TimesFactor. The private
 * writers only build log text, switching between a layout with the factor and one without.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;
using static ConnectionDesignFramework.Design.EQuationPriority;
using static ConnectionDesignFramework.Design.EqEquation;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Stateless: all members are static and work only on their arguments plus the inherited
    /// logging helpers.
    /// </summary>
    public class EqFastenerSingleConcreteEdgeFailureCorrectedEdgeDistance : EqEquation
    {
        /// <summary>
        /// Logs the flag's display name, its value and the resulting boolean; the entries from
        /// index 6 onward fill the numbered placeholders.
        /// </summary>
        private static void WriteConditionToLog(bool IsCloseToThreeEdges, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.CloseToThreeEdges),
                IsCloseToThreeEdges.ToString(),
                Result.ToString() },
                "", EQuationPriority.Medium);
        }

        /// <summary>
        /// Shows the max formula with both display names, then with both lengths. It adds the
        /// TimesFactor multiplier only when MustApplyTimesFactor accepts it, and the early return
        /// keeps the second layout from also being written.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double c_2max, double h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (max({8}/1.5, {9}/1.5)) = {7} * (max({10}/1.5, {11}/1.5)) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.crcorr),
                    TimesFactor.ToSmartString(DataType.None),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_2max),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.h),
                    c_2max.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "EN 1992-4: 2013, Fig. 7.14", EQuationPriority.Medium);
                return;
            }
            AddEquationToLog("{6} = max({7}/1.5, {8}/1.5) = max({9}/1.5, {10}/1.5) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.crcorr),
                NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_2max),
                NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.h),
                c_2max.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                "EN 1992-4: 2013, Fig. 7.14", EQuationPriority.Medium);
        }

        /// <summary>
        /// Same two-layout scheme as WriteCalcTrueToLog, for the CalcFalse result.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double c_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.crcorr),
                    TimesFactor.ToSmartString(DataType.None),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.crcorr),
                    c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "EN 1992-4: 2013, Fig. 7.14", EQuationPriority.Medium);
                return;
            }
            AddEquationToLog("{6} = {7} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.crcorr),
                NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.crcorr),
                c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                "EN 1992-4: 2013, Fig. 7.14", EQuationPriority.Medium);
        }

        public static bool Condition(bool IsCloseToThreeEdges)
        {
            // No computation happens here: the flag is passed straight through, and the only added
            // effect is the optional log entry.
            bool Result = IsCloseToThreeEdges;
            if (IsLogginActive()) WriteConditionToLog(IsCloseToThreeEdges, Result);
            return Result;
        }

        public static double CalcTrue(double c_2max, double h)
        {
            // Dividing both inputs by 1.5 before taking the maximum is the same as max(c_2max,
            // h)/1.5. Example: c_2max = 300 and h = 450 give max(200, 300) = 300.
            double Result = MathEx.Max(c_2max / 1.5, h / 1.5);
            // Passes 1.0 so the writer receives the same factor the unscaled result implies.
            if (IsLogginActive()) WriteCalcTrueToLog(1.0, c_2max, h, Result);
            return Result;
        }
        public static double CalcTrue(double TimesFactor, double c_2max, double h)
        {
            // The factor is applied after the maximum. Example: TimesFactor = 2 with c_2max = 300
            // and h = 450 gives 2 * 300 = 600.
            double Result = TimesFactor * MathEx.Max(c_2max / 1.5, h / 1.5);
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, c_2max, h, Result);
            return Result;
        }

        public static double CalcFalse(double c_1)
        {
            // Returns c_1 unchanged, so any input, including zero or negative, passes through
            // without checks.
            double Result = c_1;
            if (IsLogginActive()) WriteCalcFalseToLog(1.0, c_1, Result);
            return Result;
        }
        public static double CalcFalse(double TimesFactor, double c_1)
        {
            // Example: TimesFactor = 1.2 and c_1 = 100 give 120.
            double Result = TimesFactor * c_1;
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, c_1, Result);
            return Result;
        }
    }
}
