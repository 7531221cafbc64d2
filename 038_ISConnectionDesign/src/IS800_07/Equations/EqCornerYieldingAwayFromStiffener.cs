/*
 * Sums the yield-line lengths for corner yielding away from a stiffener, optionally scaled. Calc
 * does the arithmetic first. When logging is active, WriteCalcToLog prints the formula with both
 * the symbol names and the substituted lengths under EN 1993-1-8 Table 6.4.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Effective length of corner yielding away from the stiffener, 2*m + 0.625*e + e_1 (EN 1993-1-8 Table
    /// 6.4). Example: m = 40, e = 40, e_1 = 50 give 155.
    /// </summary>
    public class EqCornerYieldingAwayFromStiffener : EqEquation
    {
        /// <summary>
        /// All three inputs and the result are logged as Length; the factor, when shown, is
        /// Unitless.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double m, double e, double e_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2*{8} + 0.625*{9} + {10}) = {7} * (2*{11} + 0.625*{12} + {13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("l_eff"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("m"), Nomenclature.DisplayName("e"), Nomenclature.DisplayName("e_1"), m.ToSmartString(DataType.Length, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "EN 1993-1-8 Table 6.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 2*{7} + 0.625*{8} + {9} = 2*{10} + 0.625*{11} + {12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("l_eff"), Nomenclature.DisplayName("m"), Nomenclature.DisplayName("e"), Nomenclature.DisplayName("e_1"), m.ToSmartString(DataType.Length, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "EN 1993-1-8 Table 6.4", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double m, double e, double e_1)
        {
            // Only e carries a fractional weight, so it changes the result least per unit of
            // length. Negative inputs are not rejected. Example: m = 30, e = 50, e_1 = 60 give 60
            // + 31.25 + 60 = 151.25; a factor of 2 gives 302.5.
            double Result = TimesFactor * (2.0 * m + 0.625 * e + e_1);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, m, e, e_1, Result);
            return Result;
        }

        public static double Calc(double m, double e, double e_1)
        {
            // Unscaled version, logging with a factor of 1.0.
            double Result = 2.0 * m + 0.625 * e + e_1;
            if (IsLogginActive())
                WriteCalcToLog(1.0, m, e, e_1, Result);
            return Result;
        }
    }
}
