/*
 * Computes 4.5 times c_a1 squared, the projected failure area of a single anchor in shear,
 * optionally scaled by TimesFactor. When logging is active it logs the result under Eq. D-23,
 * first with symbols and then with values.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Projected concrete failure area of a single anchor in shear, 4.5c_a1^2 (ACI 318-08 Eq. D-23).
    /// </summary>
    public class EqAnchorSingleShearProjectedFailureArea : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double c_a1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (4.5*{8}{1}2{1}) = {7} * (4.5*{9}{1}2{1}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Vco), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a1), c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Eq. D-23", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 4.5*{7}{1}2{1} = 4.5*{8}{1}2{1} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Vco), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a1), c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Eq. D-23", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double c_a1)
        {
            // c_a1 is multiplied by itself, so for c_a1 = 8 the area is 4.5*64 = 288. A
            // TimesFactor of 2 gives 576.
            double Result = TimesFactor * (4.5 * c_a1 * c_a1);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, c_a1, Result);
            return Result;
        }

        public static double Calc(double c_a1)
        {
            // Unscaled form. Because c_a1 is squared, its sign does not affect the result.
            double Result = 4.5 * c_a1 * c_a1;
            if (IsLogginActive())
                WriteCalcToLog(1, c_a1, Result);
            return Result;
        }
    }
}
