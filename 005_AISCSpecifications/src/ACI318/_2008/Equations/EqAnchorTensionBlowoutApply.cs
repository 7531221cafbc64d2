/*
 * Decides whether the side-face blowout check applies by testing 2.5*c_a1 < h_ef. When logging is
 * active it writes the substituted comparison, cited to Sec. D.5.4.1.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Side-face blowout of a headed anchor is checked when h_ef > 2.5c_a1 (ACI 318-08 D.5.4.1).
    /// </summary>
    public class EqAnchorTensionBlowoutApply : EqEquation
    {
        private static void WriteConditionToLog(double h_ef, double c_a1, bool Result)
        {
            AddEquationToLog("2.5*{7} < {6}{3} ® {3}2.5*{9} < {8}{3} ® {3}{5}{10}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_ef), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a1), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(Result) },
                "Sec. D.5.4.1", EQuationPriority.High);
        }

        /// <summary>
        /// Example: c_a1 = 4 in and h_ef = 12 in give 10 &lt; 12, so true. With h_ef = 10 in the
        /// strict comparison gives false.
        /// </summary>
        public static bool Calc(double h_ef, double c_a1)
        {
            bool Result = 2.5 * c_a1 < h_ef;
            if (IsLogginActive())
                WriteConditionToLog(h_ef, c_a1, Result);
            return Result;
        }
    }
}
