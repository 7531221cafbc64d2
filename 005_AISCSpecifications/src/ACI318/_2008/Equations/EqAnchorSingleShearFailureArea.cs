/*
 * Computes the projected concrete failure area of one anchor in shear. It is the failure length
 * L_Vc times a depth, where the depth is h_a capped at 1.5 times c_a1. Calc does the arithmetic
 * and, only when logging is active, hands the inputs and result to WriteCalcToLog. The log line
 * prints the Min expression with symbols and then with values.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Projected concrete failure area A_Vc of a single anchor in shear: its length L_Vc times the depth, h_a but not more than 1.5c_a1 (ACI 318-08 D.6.2.1).
    /// </summary>
    public class EqAnchorSingleShearFailureArea : EqEquation
    {
        /// <summary>
        /// The three inputs are formatted as lengths and the result as an area, so each term in the
        /// log carries its unit.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double L_Vc, double h_a, double c_a1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*Min({9}, 1.5*{10})) = {7} * ({11}*Min({12}, 1.5*{13})) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Vc), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.L_Vc), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_a), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a1), L_Vc.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Sec. D.6.2.1", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*Min({8}, 1.5*{9}) = {10}*Min({11}, 1.5*{12}) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Vc), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.L_Vc), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_a), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a1), L_Vc.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Sec. D.6.2.1", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double L_Vc, double h_a, double c_a1)
        {
            // With L_Vc = 20, h_a = 10 and c_a1 = 8, Min(10, 12) = 10 and the area is 200. With
            // h_a = 15 the cap applies and the area is 20*12 = 240. TimesFactor multiplies the
            // whole product.
            double Result = TimesFactor * (L_Vc * Math.Min(h_a, 1.5 * c_a1));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, L_Vc, h_a, c_a1, Result);
            return Result;
        }

        public static double Calc(double L_Vc, double h_a, double c_a1)
        {
            // Same area without a factor. The 1 passed to the log writer is never applied to
            // Result.
            double Result = L_Vc * Math.Min(h_a, 1.5 * c_a1);
            if (IsLogginActive())
                WriteCalcToLog(1, L_Vc, h_a, c_a1, Result);
            return Result;
        }
    }
}
