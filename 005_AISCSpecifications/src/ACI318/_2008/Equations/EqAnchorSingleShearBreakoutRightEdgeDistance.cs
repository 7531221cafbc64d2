/*
 * Chooses the right-side edge distance for the projected shear failure area. Condition tests
 * whether c_a2 is below 1.5 times c_a1. The caller then takes c_a2 from CalcTrue or 1.5*c_a1 from
 * CalcFalse, so the value used is in effect the smaller of the two. Every public method computes
 * its value first and writes an equation line to the calculation log only when logging is active,
 * so logging never changes a result. The overloads without TimesFactor pass 1 to the log writer,
 * so both forms share one pair of templates.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Right edge distance of the projected shear failure area, limited to 1.5c_a1 (ACI 318-08 D.6.2.1).
    /// </summary>
    public class EqAnchorSingleShearBreakoutRightEdgeDistance : EqEquation
    {
        /// <summary>
        /// Logs the comparison three ways: with symbols, then with values, then as the true/false
        /// outcome. Placeholder numbers from 6 onward match the array entries that follow the six
        /// fixed leading tokens, so a new value has to go in at the matching array position.
        /// </summary>
        private static void WriteConditionToLog(double c_a2, double c_a1, bool Result)
        {
            AddEquationToLog("{6} < 1.5*{7}{3} ® {3}{8} < 1.5*{9}{3} ® {3}{5}{10}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a2), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a1), c_a2.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(Result) },
                "Sec. D.6.2.1", EQuationPriority.High);
        }

        public static bool Condition(double c_a2, double c_a1)
        {
            // The test is strict. For c_a2 = 10 and c_a1 = 8, 10 < 12 is true and c_a2 is kept.
            // For c_a2 = 12 it is false, but CalcFalse then returns 1.5*8 = 12, so the same value
            // results either way.
            bool Result = c_a2 < 1.5 * c_a1;
            if (IsLogginActive())
                WriteConditionToLog(c_a2, c_a1, Result);
            return Result;
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double c_a2, double Result)
        {
            // MustApplyTimesFactor picks between a template that shows the factor as a leading
            // multiplier and one that shows c_a2 alone.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a2), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a2), c_a2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "Sec. D.6.2.1", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a2), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a2), c_a2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "Sec. D.6.2.1", EQuationPriority.High);
        }

        public static double CalcTrue(double TimesFactor, double c_a2)
        {
            // No comparison is made here, so this value is the limited distance only when
            // Condition returned true. With TimesFactor 2 and c_a2 = 10 the result is 20.
            double Result = TimesFactor * (c_a2);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, c_a2, Result);
            return Result;
        }

        public static double CalcTrue(double c_a2)
        {
            // Returns c_a2 unchanged. The 1 goes only to the log writer and never scales Result.
            double Result = c_a2;
            if (IsLogginActive())
                WriteCalcTrueToLog(1, c_a2, Result);
            return Result;
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double c_a1, double Result)
        {
            // The left-hand symbol in both templates stays c_a2 even though the value comes from
            // c_a1, because this result takes the place of the edge distance.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a2), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a1), c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "Sec. D.6.2.1", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a2), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a1), c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "Sec. D.6.2.1", EQuationPriority.High);
        }

        public static double CalcFalse(double TimesFactor, double c_a1)
        {
            // Caps the distance at 1.5 times c_a1. For c_a1 = 8 and TimesFactor 1 the result is
            // 12, and TimesFactor 2 makes it 24.
            double Result = TimesFactor * (1.5 * c_a1);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, c_a1, Result);
            return Result;
        }

        public static double CalcFalse(double c_a1)
        {
            // Unscaled cap, 1.5*c_a1. It is computed the same way whether or not logging is on.
            double Result = 1.5 * c_a1;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, c_a1, Result);
            return Result;
        }
    }
}
