/*
 * Chooses the pull-out factor k_1 in two steps. First Condition echoes the cracked-concrete flag
 * and logs the test; then the caller invokes CalcTrue for cracked or CalcFalse for uncracked
 * concrete. Condition only reports the branch and calls neither Calc method, so the caller must
 * pair them correctly. Each Calc returns its constant, optionally times a multiplier, and logs it.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Pull-out factor k_1: 7.5 in cracked concrete (true form), 10.5 in uncracked concrete.
    /// </summary>
    public class EqFastenerTensionPullOutFactork1 : EqEquation
    {
        /// <summary>
        /// Logs the flag and the branch result, both converted with Convert.ToString, so they
        /// appear as True or False.
        /// </summary>
        private static void WriteConditionToLog(bool CrackedConcrete, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{7}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("CrackedConcrete"), Convert.ToString(CrackedConcrete), Convert.ToString(Result) }, "EN 1992-4 7.2.1.5", EQuationPriority.Medium);
        }
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (7.5) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("k_1"), TimesFactor.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.1.5", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 7.5 = {5}{7}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("k_1"), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.1.5", EQuationPriority.Medium);
        }
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (10.5) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("k_1"), TimesFactor.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.1.5", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 10.5 = {5}{7}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("k_1"), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.1.5", EQuationPriority.Medium);
        }

        /// <summary>
        /// Returns the flag unchanged. Its only effect is the log line, which records the branch
        /// choice before the value is computed.
        /// </summary>
        public static bool Condition(bool CrackedConcrete)
        {
            bool Result = CrackedConcrete;
            if (IsLogginActive())
                WriteConditionToLog(CrackedConcrete, Result);
            return Result;
        }

        /// <summary>
        /// Cracked branch. Example: factor 0.9 gives 0.9*7.5 = 6.75.
        /// </summary>
        public static double CalcTrue(double TimesFactor)
        {
            double Result = TimesFactor * (7.5);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, Result);
            return Result;
        }

        public static double CalcTrue()
        {
            double Result = 7.5;
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, Result);
            return Result;
        }

        /// <summary>
        /// The uncracked value is 1.4 times the cracked one. Example: factor 2 gives 21.
        /// </summary>
        public static double CalcFalse(double TimesFactor)
        {
            double Result = TimesFactor * (10.5);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, Result);
            return Result;
        }

        public static double CalcFalse()
        {
            double Result = 10.5;
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, Result);
            return Result;
        }
    }
}
