/*
 * Gives the two candidate maximum fillet weld sizes for a material thickness t and logs each step
 * when logging is active. Condition reports whether t is below 6 mm. CalcTrue returns t itself,
 * and CalcFalse returns t less 1 mm; each has an overload that multiplies its whole result by
 * TimesFactor. Every public method computes its value before checking IsLogginActive, so the log
 * only records and never alters a result. The private writers share one argument layout: indices 0
 * to 5 are style markers, followed by display names, then the values wrapped in the same
 * {2}[...]{2} unit markup that the literal mm constants use.
 */
using System;
using ConnectionDesignFramework.Design;

using Bentley.Structural.Units;
using MathExtensions;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// </summary>
    public class EqMaximumSizeOfFilletWelds : EqEquation
    {
        #region Helper

        /// <summary>
        /// Writes the test three ways: the thickness name against 6 mm, the formatted value against
        /// 6 mm, then the boolean result. Like the other writers here, it logs at high priority.
        /// </summary>
        private static void WriteConditionToLog(double t, bool Result)
        {
            AddEquationToLog("{6}<6 {2}[mm]{2}{3} ® {3}{7}<6 {2}[mm]{2}{3} ® {3}{5}{8}{5}",
                new string[] {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("TheiknessOfMaterial"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Convert.ToString(Result)
                    },
                string.Empty,
                EQuationPriority.High);
        }

        /// <summary>
        /// When MustApplyTimesFactor returns true, the factor appears at index 7 and the values
        /// from 8 on. Otherwise the factor is left out of the array, so each array must match its
        /// own template.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName("MaximuWeldSize"),
                        TimesFactor.ToSmartString(DataType.None),
                        NomenclatureMembers.DisplayName("TheiknessOfMaterial"),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        },
                    "",
                    EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName("MaximuWeldSize"),
                        NomenclatureMembers.DisplayName("TheiknessOfMaterial"),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        },
                    "",
                    EQuationPriority.High);
            }
        }

        /// <summary>
        /// Mirrors WriteCalcTrueToLog for the t - 1 mm form. In the factored template the factor
        /// multiplies the bracketed difference, matching CalcFalse.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - 1 {2}[mm]{2}) = {7} * ({9} - 1 {2}[mm]{2}) = {5}{10}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName("MaximuWeldSize"),
                        TimesFactor.ToSmartString(DataType.None),
                        NomenclatureMembers.DisplayName("TheiknessOfMaterial"),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        },
                    "",
                    EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} - 1 {2}[mm]{2} = {8} - 1 {2}[mm]{2} = {5}{9}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName("MaximuWeldSize"),
                        NomenclatureMembers.DisplayName("TheiknessOfMaterial"),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        },
                    "",
                    EQuationPriority.High);
            }
        }
        #endregion
        /// <summary>
        /// Determines whether the specified t is true.
        /// </summary>
        /// <param name="t">The t.</param>
        /// <returns></returns>
        public static bool Condition(double t)
        {
            // The threshold is 6 mm in the global length unit, less MathEx.ZERO. With a positive
            // ZERO, a thickness equal to 6 mm, or within ZERO below it, tests false. Example: t =
            // 5 mm gives true, while t = 6 mm and t = 8 mm give false.
            bool result = t < (6) * GlobalUnitSystem.Length.mm - MathEx.ZERO;
            if (IsLogginActive())
            {
                WriteConditionToLog(t, result);
            }
            return result;
        }

        /// <summary>
        /// Calculates the true.
        /// </summary>
        /// <param name="t">The thickness.</param>
        /// <returns></returns>
        public static double CalcTrue(double t)
        {
            // Returns the thickness unchanged, so t = 5 mm gives 5 mm.
            double result = (t);
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1, t, result);
            }
            return result;
        }

        /// <summary>
        /// Calculates the true.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="t">The thickness.</param>
        /// <returns></returns>
        public static double CalcTrue(double TimesFactor, double t)
        {
            // The factor scales t directly, so TimesFactor 2 with t = 5 mm gives 10 mm.
            double result = (TimesFactor * t);
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, t, result);
            }
            return result;
        }

        /// <summary>
        /// Calculates the false.
        /// </summary>
        /// <param name="t">The t.</param>
        /// <returns></returns>
        public static double CalcFalse(double t)
        {
            // The 1 mm is converted through GlobalUnitSystem.Length.mm so the subtraction happens
            // in t's units; t = 10 mm gives 9 mm. No lower bound is applied, so a t under 1 mm
            // yields a negative size.
            double result = (t - 1 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, t, result);
            }
            return result;
        }

        /// <summary>
        /// The factor multiplies the reduced size, not t. TimesFactor 2 with t = 10 mm gives 18 mm,
        /// not 19 mm.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double t)
        {
            double result = (TimesFactor * (t - 1 * GlobalUnitSystem.Length.mm));
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, t, result);
            }
            return result;
        }
    }
}
