/*
 * Chooses the effective embedment depth used near three or more edges. Condition passes the
 * IsCloseToThreeEdges flag through. The caller then calls CalcTrue for c_amax/1.5 or CalcFalse to
 * keep h_ef. Each method computes its value before logging and logs only when IsLogginActive
 * returns true. The TimesFactor overloads scale the result, while the plain overloads pass 1 to
 * the writer.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Effective embedment depth used near three or more edges, c_a,max/1.5; otherwise h_ef (ACI 318-08 D.5.2.3).
    /// </summary>
    public class EqAnchorSingleCorrectedEffectiveDepth : EqEquation
    {
        /// <summary>
        /// Logs the flag as text, both as input and as result, with the Sec. D.5.2.3 tag.
        /// </summary>
        private static void WriteConditionToLog(bool IsCloseToThreeEdges, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{7}{3} ® {3}{5}{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.IsCloseToThreeEdges), Convert.ToString(IsCloseToThreeEdges), Convert.ToString(Result) },
                "Sec. D.5.2.3", EQuationPriority.High);
        }

        public static bool Condition(bool IsCloseToThreeEdges)
        {
            // Returns the flag unchanged; beyond that, its only effect is the log entry.
            bool Result = IsCloseToThreeEdges;
            if (IsLogginActive())
                WriteConditionToLog(IsCloseToThreeEdges, Result);
            return Result;
        }

        /// <summary>
        /// The result is logged under the h_ef symbol, so the log reads as a replacement embedment
        /// depth.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double c_amax, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/1.5) = {7} * ({9}/1.5) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_ef), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_amax), c_amax.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "Sec. D.5.2.3", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/1.5 = {8}/1.5 = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_ef), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_amax), c_amax.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "Sec. D.5.2.3", EQuationPriority.High);
        }

        public static double CalcTrue(double TimesFactor, double c_amax)
        {
            // For example, c_amax = 9 gives 9/1.5 = 6, so Result = 6*TimesFactor. This branch
            // takes no h_ef input, so the value does not depend on the original depth.
            double Result = TimesFactor * (c_amax / 1.5);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, c_amax, Result);
            return Result;
        }

        public static double CalcTrue(double c_amax)
        {
            // Unscaled form; it passes 1 to the writer.
            double Result = c_amax / 1.5;
            if (IsLogginActive())
                WriteCalcTrueToLog(1, c_amax, Result);
            return Result;
        }

        /// <summary>
        /// Both log forms name the result and the input with the same h_ef symbol.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double h_ef, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_ef), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_ef), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "Sec. D.5.2.3", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_ef), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_ef), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "Sec. D.5.2.3", EQuationPriority.High);
        }

        public static double CalcFalse(double TimesFactor, double h_ef)
        {
            // Keeps h_ef, scaled by TimesFactor; h_ef = 8 with a factor of 1 stays 8.
            double Result = TimesFactor * (h_ef);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, h_ef, Result);
            return Result;
        }

        public static double CalcFalse(double h_ef)
        {
            // Unscaled pass-through of h_ef.
            double Result = h_ef;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, h_ef, Result);
            return Result;
        }
    }
}
