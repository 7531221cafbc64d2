/*
 * Computes a single anchor's projected failure area as 9 × h_ef², optionally scaled by
 * TimesFactor, and logs it under "Eq. D.5" when logging is active. Each Calc overload computes
 * first and then passes h_ef and the result to WriteToLog. WriteToLog chooses between a factored
 * and an unfactored template, and the unfactored overload passes 1.0 as the factor.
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
    public class EqAnchorSingleTenProjFailureArea : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double h_ef, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {1} is the SUPERSCRIPT slot, so "{1}2{1}" prints the exponent 2 on h_ef. h_ef is
                // formatted as a length and the result as an area.
                AddEquationToLog("{6} = {7} * (9*{8}{1}2{1}) = {7} * (9*{9}{1}2{1}) = {5}{10}{5}",
                    new string[] {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.A_Nco),
                    TimesFactor.ToSmartString(),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_ef),
                    h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.UnitLengthArea, "{2}[", "]{2}") },
                    "Eq. D.5",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 9*{7}{1}2{1} = 9*{8}{1}2{1} = {5}{9}{5}",
                    new string[] {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.A_Nco),
                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.h_ef),
                    h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.UnitLengthArea, "{2}[", "]{2}") },
                    "Eq. D.5",
                    EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double h_ef)
        {
            // Example: h_ef 100 gives 9 × 10000 = 90000, and TimesFactor 0.5 gives 45000. Because
            // h_ef is squared, a negative h_ef gives the same area as its absolute value.
            double result = TimesFactor * (9.0 * Math.Pow(h_ef, 2));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, h_ef, result);
            }

            return result;
        }

        public static double Calc(double h_ef)
        {
            double result = 9.0 * Math.Pow(h_ef, 2);

            if (IsLogginActive())
            {
                // A factor of 1.0 makes WriteToLog use the template without the factor, through
                // MustApplyTimesFactor.
                WriteToLog(1.0, h_ef, result);
            }

            return result;
        }
    }
}
