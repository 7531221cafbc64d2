/*
 * Computes 9 times h_ef squared, the projected tension failure area of a single anchor, optionally
 * scaled by TimesFactor. When logging is active it writes the result to the log under Eq. D-6.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Projected concrete failure area of a single anchor in tension, 9h_ef^2 (ACI 318-08 Eq. D-6).
    /// </summary>
    public class EqAnchorSingleTensionProjectedFailureArea : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double h_ef, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (9*{8}{1}2{1}) = {7} * (9*{9}{1}2{1}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Nco), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_ef), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Eq. D-6", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 9*{7}{1}2{1} = 9*{8}{1}2{1} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Nco), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_ef), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Eq. D-6", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double h_ef)
        {
            // For h_ef = 6 the area is 9*36 = 324, and a TimesFactor of 0.5 halves it to 162.
            double Result = TimesFactor * (9.0 * h_ef * h_ef);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, h_ef, Result);
            return Result;
        }

        public static double Calc(double h_ef)
        {
            // Unscaled form. The 1 given to the log writer only affects how the line is printed
            // and does not enter Result.
            double Result = 9.0 * h_ef * h_ef;
            if (IsLogginActive())
                WriteCalcToLog(1, h_ef, Result);
            return Result;
        }
    }
}
