/*
 * Computes the load-bearing length of an anchor in shear in one step, with no condition branch, as
 * the smaller of h_ef and eight times d_a. Calc returns the value. Only when IsLogginActive is
 * true does WriteCalcToLog record it, with or without the multiplier as MustApplyTimesFactor
 * decides.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Load-bearing length of an anchor in shear, l_e = h_ef but not more than 8d_a (ACI 318-08 D.6.2.2).
    /// </summary>
    public class EqAnchorShearLoadBearingLength : EqEquation
    {
        /// <summary>
        /// The result is formatted as a length with DataType.Length, unlike the dimensionless
        /// factors in the neighbouring equations.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double h_ef, double d_a, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min({8}, 8*{9})) = {7} * (Min({10}, 8*{11})) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.l_e), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_ef), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.d_a), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "Sec. D.6.2.2", EQuationPriority.High);
            else
                AddEquationToLog("{6} = Min({7}, 8*{8}) = Min({9}, 8*{10}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.l_e), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_ef), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.d_a), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "Sec. D.6.2.2", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double h_ef, double d_a)
        {
            // For example, h_ef = 8 and d_a = 0.75 give 8*0.75 = 6, so Result = 6*TimesFactor;
            // with h_ef = 5 instead, h_ef itself governs. Both inputs are compared directly, so
            // they must be in the same length unit.
            double Result = TimesFactor * (Math.Min(h_ef, 8.0 * d_a));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, h_ef, d_a, Result);
            return Result;
        }

        public static double Calc(double h_ef, double d_a)
        {
            // Unscaled overload; it passes 1 as the factor to the log writer.
            double Result = Math.Min(h_ef, 8.0 * d_a);
            if (IsLogginActive())
                WriteCalcToLog(1, h_ef, d_a, Result);
            return Result;
        }
    }
}
