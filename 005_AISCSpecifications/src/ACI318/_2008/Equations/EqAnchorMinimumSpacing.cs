/*
 * Computes the minimum center-to-center anchor spacing as four times the anchor diameter d_a,
 * optionally scaled by TimesFactor. The multiplication is logged with Sec. D.8.1 only when logging
 * is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Minimum center-to-center spacing of cast-in anchors that will not be torqued, 4d_a (ACI 318-08 D.8.1).
    /// </summary>
    public class EqAnchorMinimumSpacing : EqEquation
    {
        /// <summary>
        /// Both templates print d_a and the result as lengths. The factor template wraps 4*d_a in
        /// parentheses so the factor visibly applies to the whole spacing.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double d_a, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (4*{8}) = {7} * (4*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.s_min), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.d_a), d_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "Sec. D.8.1", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 4*{7} = 4*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.s_min), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.d_a), d_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "Sec. D.8.1", EQuationPriority.High);
        }

        /// <summary>
        /// Scaling applies to the whole spacing: d_a 0.75 and TimesFactor 1.5 give 1.5 * 3.0 = 4.5.
        /// </summary>
        public static double Calc(double TimesFactor, double d_a)
        {
            double Result = TimesFactor * (4.0 * d_a);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, d_a, Result);
            return Result;
        }

        /// <summary>
        /// d_a 0.75 gives 3.0, in the same length unit as d_a, because the result is a plain
        /// multiple.
        /// </summary>
        public static double Calc(double d_a)
        {
            double Result = 4.0 * d_a;
            if (IsLogginActive())
                WriteCalcToLog(1, d_a, Result);
            return Result;
        }
    }
}
