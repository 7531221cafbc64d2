/*
 * Gives the bearing area of a square anchor head as F*F minus the anchor area A_b. Both overloads
 * compute the value directly and, only when logging is active, write the symbolic and substituted
 * forms, cited to Sec. D.5.3.4. F is written to the log as a length and A_b and the result as
 * areas.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Bearing area of a square anchor head of width F, F^2, less the anchor area.
    /// </summary>
    public class EqAnchorSquareBearingArea : EqEquation
    {
        /// <summary>
        /// Logs F squared minus A_b. The factored variant wraps the difference in parentheses after
        /// the factor.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double F, double A_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}{1}2{1} - {9}) = {7} * ({10}{1}2{1} - {11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_brg), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.F_head), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_b), F.ToSmartString(DataType.Length, "{2}[", "]{2}"), A_b.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Sec. D.5.3.4", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}{1}2{1} - {8} = {9}{1}2{1} - {10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_brg), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.F_head), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_b), F.ToSmartString(DataType.Length, "{2}[", "]{2}"), A_b.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Sec. D.5.3.4", EQuationPriority.High);
        }

        /// <summary>
        /// Example: F = 1.5 in and A_b = 0.785 in² give 2.25 − 0.785 = 1.465 in². The factor
        /// multiplies the whole difference, not F alone.
        /// </summary>
        public static double Calc(double TimesFactor, double F, double A_b)
        {
            double Result = TimesFactor * (F * F - A_b);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, F, A_b, Result);
            return Result;
        }

        /// <summary>
        /// Unfactored form; passes 1 as the factor so the log writer can pick its plain line.
        /// </summary>
        public static double Calc(double F, double A_b)
        {
            double Result = F * F - A_b;
            if (IsLogginActive())
                WriteCalcToLog(1, F, A_b, Result);
            return Result;
        }
    }
}
