/*
 * Computes an area as F² − A_g, optionally scaled by TimesFactor, and logs it with an empty
 * reference string when logging is active. Each Calc overload computes first and then passes F,
 * A_g and the result to WriteToLog. WriteToLog chooses between a factored and an unfactored
 * template, and the unfactored overload passes 1.0 as the factor.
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
    public class EqAnchorSquareBearingArea : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double F, double A_g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // F is formatted as a length, and A_g and the result as areas. "{1}2{1}" places
                // the exponent through the SUPERSCRIPT slot.
                AddEquationToLog("{6} = {7} * ({8}{1}2{1} - {9}) = {7} * ({10}{1}2{1} - {11}) = {5}{12}{5}",
                    new string[] {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.A_n),
                    TimesFactor.ToSmartString(),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.d_H),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.F),
                    F.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    A_g.ToSmartString(DataType.UnitLengthArea, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.UnitLengthArea, "{2}[", "]{2}") },
                    "",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}{1}2{1} - {8} = {9}{1}2{1} - {10} = {5}{11}{5}",
                    new string[] {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.A_n),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.d_H),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.F),
                    F.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    A_g.ToSmartString(DataType.UnitLengthArea, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.UnitLengthArea, "{2}[", "]{2}") },
                    "",
                    EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double F, double A_g)
        {
            // Example: F 50 gives 2500, and subtracting A_g 500 leaves 2000. With TimesFactor 0.9
            // the result is 1800. When A_g exceeds F² the result is negative, and this method does
            // not clamp it.
            double result = TimesFactor * (Math.Pow(F, 2) - A_g);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F, A_g, result);
            }

            return result;
        }

        public static double Calc(double F, double A_g)
        {
            // Same difference without the factor.
            double result = Math.Pow(F, 2) - A_g;

            if (IsLogginActive())
            {
                WriteToLog(1.0, F, A_g, result);
            }

            return result;
        }
    }
}
