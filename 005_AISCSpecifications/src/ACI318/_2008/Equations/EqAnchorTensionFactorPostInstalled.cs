/*
 * Supplies the post-installed tension modification factor as two fixed values, 0.75 from CalcTrue
 * and 1.0 from CalcFalse, each optionally scaled by a multiplier. Condition only echoes the
 * IsApplied flag back and logs it; nothing in the class links that flag to either Calc method. The
 * caller must therefore read Condition's result and then call the matching CalcTrue or CalcFalse.
 * Every method logs under Sec. D.5.2.7, and only when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Post-installed anchor modification factor for tension, 0.75 always (the code passes true); 1.0 otherwise.
    /// </summary>
    public class EqAnchorTensionFactorPostInstalled : EqEquation
    {
        private static void WriteConditionToLog(bool IsApplied, bool Result)
        {
            // Writes the flag symbol with its input and returned value, converted by
            // Convert.ToString, so the log reads True or False.
            AddEquationToLog("{6}{3} ® {3}{7}{3} ® {3}{5}{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.IsApplied), Convert.ToString(IsApplied), Convert.ToString(Result) },
                "Sec. D.5.2.7", EQuationPriority.High);
        }

        public static bool Condition(bool IsApplied)
        {
            // The condition is the input itself, and no other state is consulted.
            bool Result = IsApplied;
            if (IsLogginActive())
                WriteConditionToLog(IsApplied, Result);
            return Result;
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            // Neither template has input symbols, so the logged substitution repeats the constant
            // on both sides.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.75) = {7} * (0.75) = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_cpN), TimesFactor.ToSmartString(), Result.ToSmartString() },
                    "Sec. D.5.2.7", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 0.75 = 0.75 = {5}{7}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_cpN), Result.ToSmartString() },
                    "Sec. D.5.2.7", EQuationPriority.High);
        }

        public static double CalcTrue(double TimesFactor)
        {
            // Example: TimesFactor 2 gives 1.5, and TimesFactor 0 gives 0.
            double Result = TimesFactor * (0.75);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, Result);
            return Result;
        }

        public static double CalcTrue()
        {
            double Result = 0.75;
            // Logs with a multiplier of 1 since this overload applies none.
            if (IsLogginActive())
                WriteCalcTrueToLog(1, Result);
            return Result;
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.0) = {7} * (1.0) = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_cpN), TimesFactor.ToSmartString(), Result.ToSmartString() },
                    "Sec. D.5.2.7", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 1.0 = 1.0 = {5}{7}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_cpN), Result.ToSmartString() },
                    "Sec. D.5.2.7", EQuationPriority.High);
        }

        public static double CalcFalse(double TimesFactor)
        {
            // Multiplying by 1.0 returns TimesFactor unchanged, so for example 2 gives 2.
            double Result = TimesFactor * (1.0);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, Result);
            return Result;
        }

        public static double CalcFalse()
        {
            double Result = 1.0;
            // Follows the same pattern as CalcTrue(): a fixed value, logged only when logging is
            // active.
            if (IsLogginActive())
                WriteCalcFalseToLog(1, Result);
            return Result;
        }
    }
}
