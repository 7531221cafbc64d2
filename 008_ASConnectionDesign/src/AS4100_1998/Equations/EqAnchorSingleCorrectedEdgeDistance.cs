/*
 * Gives the edge distance c_a1 to use in the anchor shear checks. Condition passes through whether
 * the anchor is near three or more edges. When it is, CalcTrue replaces c_a1 with the larger of
 * c_amax/1.5 and h_a/1.5; otherwise CalcFalse returns c_a1 unchanged. Each branch has a
 * TimesFactor overload and a plain one that logs with a factor of 1. Logging runs only while
 * IsLogginActive is true, and only after the value is fixed.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Edge distance c_a1 used for shear breakout: near three or more edges, the larger of c_a2,max/1.5 and h_a/1.5; otherwise c_a1.
    /// </summary>
    public class EqAnchorSingleCorrectedEdgeDistance : EqEquation
    {
        private static void WriteConditionToLog(bool IsCloseToThreeEdges, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{7}{3} ® {3}{5}{8}{5}",
                new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "IsCloseToThreeEdges", Convert.ToString(IsCloseToThreeEdges), Convert.ToString(Result) },
                "", EQuationPriority.High);
        }

        public static bool Condition(bool IsCloseToThreeEdges)
        {
            // No test is made here: the flag is returned unchanged, and the method's only other
            // effect is the logged line that shows it.
            bool Result = IsCloseToThreeEdges;
            if (IsLogginActive())
                WriteConditionToLog(IsCloseToThreeEdges, Result);
            return Result;
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double c_amax, double h_a, double Result)
        {
            // The factor form prints the symbol and the factor, then both the symbolic and the
            // numeric Max expressions, with the result formatted as a length in the units style.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Max({8}/1.5, {9}/1.5)) = {7} * (Max({10}/1.5, {11}/1.5)) = {5}{12}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "c_a1", TimesFactor.ToSmartString(), "c_amax", "h_a", c_amax.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "", EQuationPriority.High);
            else
                AddEquationToLog("{6} = Max({7}/1.5, {8}/1.5) = Max({9}/1.5, {10}/1.5) = {5}{11}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "c_a1", "c_amax", "h_a", c_amax.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "", EQuationPriority.High);
        }

        public static double CalcTrue(double TimesFactor, double c_amax, double h_a)
        {
            // Dividing both terms by 1.5 before Max gives the same result as taking Max first and
            // dividing once. For example, c_amax = 240 mm and h_a = 300 mm give max(160, 200) =
            // 200 mm, so h_a governs here.
            double Result = TimesFactor * (Math.Max(c_amax / 1.5, h_a / 1.5));
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, c_amax, h_a, Result);
            return Result;
        }

        public static double CalcTrue(double c_amax, double h_a)
        {
            // The result can be larger or smaller than the c_a1 the caller already holds; nothing
            // here compares it with that value.
            double Result = Math.Max(c_amax / 1.5, h_a / 1.5);
            if (IsLogginActive())
                WriteCalcTrueToLog(1, c_amax, h_a, Result);
            return Result;
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double c_a1, double Result)
        {
            // The log repeats c_a1 on both sides of the equation, since the value passes through
            // untouched apart from any factor.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "c_a1", TimesFactor.ToSmartString(), "c_a1", c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "c_a1", "c_a1", c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "", EQuationPriority.High);
        }

        public static double CalcFalse(double TimesFactor, double c_a1)
        {
            // With TimesFactor = 1 this returns c_a1 itself, so a zero or negative distance comes
            // back unchanged.
            double Result = TimesFactor * (c_a1);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, c_a1, Result);
            return Result;
        }

        public static double CalcFalse(double c_a1)
        {
            double Result = c_a1;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, c_a1, Result);
            return Result;
        }
    }
}
