/*
 * Handles a single anchor's top edge distance in two steps. Condition tests whether c_a2Top is
 * below 1.5 × h_ef; CalcTrue returns c_a2Top and CalcFalse returns 1.5 × h_ef, each optionally
 * scaled by a factor. This class never chooses the branch itself: the caller calls Condition and
 * then CalcTrue or CalcFalse, and each of these logs its own entry when logging is active. The
 * calculation entries cite "Cl. D.6.2.1", while the condition entry has an empty reference and
 * shows its boolean outcome as text.
 */
using CSAConnectionDesign;
using System;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using Bentley.Structural.Units;
using CSAConnectionDesign.CSAS16_2014;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqAnchorSingleTopEdgeDistance : EqEquation
    {
        /// <summary>
        /// Logs the comparison in symbolic form, then with the substituted lengths, then the
        /// outcome. System.Convert.ToString turns the outcome into text, which is wrapped in the
        /// BOLD slot.
        /// </summary>
        private static void WriteConditionToLog(double c_a2Top, double h_ef, bool Result)
        {
            AddEquationToLog("{6}<1.5*{7}{3} ® {3}{8}<1.5*{9}{3} ® {3}{5}{10}{5}",
                new string[] {
                EquationStyles.SUBSCRIPT,
                EquationStyles.SUPERSCRIPT,
                EquationStyles.EQ_UNITS,
                EquationStyles.SYMBOL,
                EquationStyles.ITALIC,
                EquationStyles.BOLD,
                NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a2_Top),
                NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_ef),
                c_a2Top.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                System.Convert.ToString(Result) },
                "",
                EQuationPriority.Medium);
        }

        /// <summary>
        /// Logs the true branch, where the result is c_a2Top times the factor.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double c_a2Top, double Result)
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
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a2_Top),
                    TimesFactor.ToSmartString(),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a2_Top),
                    c_a2Top.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "Cl. D.6.2.1",
                    EQuationPriority.Medium);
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
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a2_Top),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a2_Top),
                    c_a2Top.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "Cl. D.6.2.1",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Logs the false branch, where the result is 1.5 × h_ef times the factor.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double h_ef, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}",
                    new string[] {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a2_Top),
                    TimesFactor.ToSmartString(),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_ef),
                    h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "Cl. D.6.2.1",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}",
                    new string[] {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.c_a2_Top),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_ef),
                    h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "Cl. D.6.2.1",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example with h_ef 100: c_a2Top 120 gives true. c_a2Top 150 gives false, because 150 is
        /// not below 150 minus MathEx.ZERO. Any larger distance also gives false.
        /// </summary>
        public static bool Condition(double c_a2Top, double h_ef)
        {
            // Subtracting MathEx.ZERO makes values just below 1.5 × h_ef, within that tolerance,
            // count as not less. Rounding noise near equality therefore falls into the false
            // branch.
            bool result = c_a2Top < (1.5 * h_ef) - MathEx.ZERO; // have to do this because of the double Equals issue

            if (IsLogginActive())
            {
                WriteConditionToLog(c_a2Top, h_ef, result);
            }

            return result;
        }

        /// <summary>
        /// Returns the input unchanged and logs it with factor 1.
        /// </summary>
        public static double CalcTrue(double c_a2Top)
        {
            double result = c_a2Top;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1, c_a2Top, result);
            }

            return result;
        }

        /// <summary>
        /// Example: TimesFactor 0.5 and c_a2Top 120 give 60.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double c_a2Top)
        {
            double result = TimesFactor * c_a2Top;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, c_a2Top, result);
            }

            return result;
        }

        /// <summary>
        /// Example: h_ef 100 gives 150.
        /// </summary>
        public static double CalcFalse(double h_ef)
        {
            double result = 1.5 * h_ef;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, h_ef, result);
            }

            return result;
        }

        public static double CalcFalse(double TimesFactor, double h_ef)
        {
            // Evaluated left to right as (TimesFactor × 1.5) × h_ef. The log shows TimesFactor ×
            // (1.5 × h_ef), which gives the same value apart from floating-point rounding.
            double result = TimesFactor * 1.5 * h_ef;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, h_ef, result);
            }

            return result;
        }
    }
}
