/*
 * Picks the pryout coefficient from the embedment depth as a two-branch equation. Condition
 * compares h_ef with 2.5 times GlobalUnitSystem.Length.In, and the caller uses that result to call
 * CalcTrue (1.0) or CalcFalse (2.0). Each method computes its value and then logs it through a
 * private writer, but only when IsLogginActive returns true. The TimesFactor overloads scale the
 * constant, and the plain ones pass 1 to the writer.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Pryout coefficient k_cp: 1.0 for h_ef < 2.5 in, 2.0 otherwise (ACI 318-08 D.6.3).
    /// </summary>
    public class EqAnchorShearPryoutCoefficient : EqEquation
    {
        /// <summary>
        /// The log text shows the threshold as a literal 2.5 with an inch label, while h_ef is
        /// shown with its own formatted unit.
        /// </summary>
        private static void WriteConditionToLog(double h_ef, bool Result)
        {
            AddEquationToLog("{6} < 2.5 {2}[in]{2}{3} ® {3}{7} < 2.5 {2}[in]{2}{3} ® {3}{5}{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_ef), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(Result) },
                "Sec. D.6.3", EQuationPriority.High);
        }

        public static bool Condition(double h_ef)
        {
            // The threshold is built as 2.5 times GlobalUnitSystem.Length.In, so h_ef must be in
            // that same unit system. The test is strict: an h_ef of 2 in gives true and a
            // coefficient of 1.0, while exactly 2.5 in gives false and 2.0.
            bool Result = h_ef < 2.5 * GlobalUnitSystem.Length.In;
            if (IsLogginActive())
                WriteConditionToLog(h_ef, Result);
            return Result;
        }

        /// <summary>
        /// Logs the smaller constant, tagged Sec. D.6.3 like the condition.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.0) = {7} * (1.0) = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.k_cp), TimesFactor.ToSmartString(), Result.ToSmartString() },
                    "Sec. D.6.3", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 1.0 = 1.0 = {5}{7}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.k_cp), Result.ToSmartString() },
                    "Sec. D.6.3", EQuationPriority.High);
        }

        public static double CalcTrue(double TimesFactor)
        {
            // The result is simply TimesFactor; a TimesFactor of 0.5 gives 0.5.
            double Result = TimesFactor * (1.0);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, Result);
            return Result;
        }

        public static double CalcTrue()
        {
            double Result = 1.0;
            if (IsLogginActive())
                WriteCalcTrueToLog(1, Result);
            return Result;
        }

        /// <summary>
        /// Logs the larger constant, tagged with the same section as the other branch.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2.0) = {7} * (2.0) = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.k_cp), TimesFactor.ToSmartString(), Result.ToSmartString() },
                    "Sec. D.6.3", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 2.0 = 2.0 = {5}{7}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.k_cp), Result.ToSmartString() },
                    "Sec. D.6.3", EQuationPriority.High);
        }

        public static double CalcFalse(double TimesFactor)
        {
            // Doubles the multiplier, so a TimesFactor of 0.75 gives 1.5.
            double Result = TimesFactor * (2.0);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, Result);
            return Result;
        }

        public static double CalcFalse()
        {
            // Plain constant for the branch taken when h_ef is at least the threshold.
            double Result = 2.0;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, Result);
            return Result;
        }
    }
}
