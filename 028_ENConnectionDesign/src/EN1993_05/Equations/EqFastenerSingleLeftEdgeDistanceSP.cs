/*
 * Picks the left edge distance used for splitting. Condition tests whether c_1Left is below
 * 1.5*h_min, and the caller then calls CalcTrue to keep c_1Left or CalcFalse to use 1.5*h_min,
 * either one optionally scaled by a TimesFactor. Condition calls neither Calc method, so choosing
 * between them is left to the caller. Every public method computes its result first and passes it
 * to a private writer only while IsLogginActive returns true. The writers return nothing, so
 * logging cannot change the value returned, and the class keeps no state between calls.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;
using static ConnectionDesignFramework.Design.EQuationPriority;
using static ConnectionDesignFramework.Design.EqEquation;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Chooses the effective edge distance for splitting (the caller uses it for every edge). Condition picks the branch: CalcTrue keeps
    /// c_1Left, CalcFalse uses 1.5*h_min. Each call returns its value and writes the formula to the
    /// report only while logging is active.
    /// </summary>
    public class EqFastenerSingleLeftEdgeDistanceSP : EqEquation
	{
        private static void WriteConditionToLog(double c_1Left, double h_min, bool Result)
        {
            // Placeholders {0} to {5} point at the six fixed tokens at the head of the array, and
            // {6} onward point at the values appended after them, so the order of the appended
            // items must match the indices in the format string.
            AddEquationToLog("{6}<1.5*{7}{3} ® {3}{8}<1.5*{9}{3} ® {3}{5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1Left),
                NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.h_min),
                c_1Left.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                h_min.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToString() },
                "", EQuationPriority.Low);
        }
        private static void WriteCalcTrueToLog(double TimesFactor, double c_1Left, double Result)
        {
            // When MustApplyTimesFactor accepts the factor, the factored wording is logged and the
            // method returns early; otherwise the plain wording below is written without
            // TimesFactor.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1Left),
                TimesFactor.ToSmartString(DataType.None),
                NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1Left),
                c_1Left.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                "EN 1992-4: 2013, Fig. 7.4", EQuationPriority.Low);
                return;
            }
            AddEquationToLog("{6} = {7} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1Left),
                NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1Left),
                c_1Left.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                "EN 1992-4: 2013, Fig. 7.4", EQuationPriority.Low);
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double h_min, double Result)
        {
            // Same split as WriteCalcTrueToLog: the factored wording when MustApplyTimesFactor
            // accepts TimesFactor, else the plain 1.5*h_min wording. The literal 1.5 in both
            // strings has to match the constant in CalcFalse.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1Left),
                TimesFactor.ToSmartString(DataType.None),
                NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.h_min),
                h_min.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                "EN 1992-4: 2013, Fig. 7.4", EQuationPriority.Low);
                return;
            }
            AddEquationToLog("{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1Left),
                NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.h_min),
                h_min.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                "EN 1992-4: 2013, Fig. 7.4", EQuationPriority.Low);
        }

        // Condition (true if c_1Left < 1.5*h_min)
        public static bool Condition(double c_1Left, double h_min)
        {
            // MathEx.ZERO is subtracted, so a c_1Left within that tolerance of 1.5*h_min counts as
            // not below it and takes the false branch. E.g. h_min = 200 gives a limit of 300, so
            // c_1Left = 300 returns false.
            bool Result = c_1Left < 1.5 * h_min - MathEx.ZERO;
            if (IsLogginActive()) WriteConditionToLog(c_1Left, h_min, Result);
            return Result;
        }
        /// <summary>
        /// Overload without a factor: it passes 1.0 to the writer, so its log goes through the same
        /// MustApplyTimesFactor check as the factored overload.
        /// </summary>
        public static double CalcTrue(double c_1Left)
        {
            double Result = c_1Left;
            if (IsLogginActive()) WriteCalcTrueToLog(1.0, c_1Left, Result);
            return Result;
        }
        public static double CalcTrue(double TimesFactor, double c_1Left)
        {
            // Scales the kept distance, e.g. TimesFactor = 0.5 and c_1Left = 240 give 120.
            double Result = TimesFactor * c_1Left;
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, c_1Left, Result);
            return Result;
        }

        /// <summary>
        /// Returns the same 1.5*h_min that Condition compares c_1Left with, so the false branch
        /// replaces a distance that is not below that limit with the limit itself.
        /// </summary>
        public static double CalcFalse(double h_min)
        {
            double Result = 1.5 * h_min;
            if (IsLogginActive()) WriteCalcFalseToLog(1.0, h_min, Result);
            return Result;
        }
        public static double CalcFalse(double TimesFactor, double h_min)
        {
            // Applies the factor to 1.5*h_min: TimesFactor = 2 and h_min = 200 give 2 * 1.5 * 200
            // = 600.
            double Result = TimesFactor * 1.5 * h_min;
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, h_min, Result);
            return Result;
        }

    }
}
