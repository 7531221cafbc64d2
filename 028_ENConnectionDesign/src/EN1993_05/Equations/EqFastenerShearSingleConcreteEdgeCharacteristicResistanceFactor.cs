/*
 * Supplies a two-valued factor chosen by whether the concrete is cracked. Condition returns the
 * flag unchanged, and the caller then uses CalcTrue for 1.7 or CalcFalse for 2.4, each optionally
 * multiplied by a scaling factor. Nothing in the class links these calls, so the caller must act
 * on Condition's answer itself. Every method computes its value before logging, and logging runs
 * only when IsLogginActive is true, so results do not depend on it.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFastenerShearSingleConcreteEdgeCharacteristicResistanceFactor : EqEquation
    {
        /// <summary>
        /// Logs the flag and the resulting decision. There is no multiplier branch here because the
        /// condition is a plain boolean.
        /// </summary>
        private static void WriteConditionToLog(bool CrackedConcrete, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(29), CrackedConcrete.ToString(),
            Convert.ToString(Result) }, "", EQuationPriority.Medium);
        }
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.7) = {7} * (1.7) = {5}{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(54),
                TimesFactor.ToSmartString(DataType.Unitless),
                Result.ToSmartString(DataType.Unitless) }, "EN 1992-4: 2013, Cl. 7.2.1.6", EQuationPriority.Medium);
            }
            else
            {
                // Without an applied multiplier, only the constant is written and Result is not
                // formatted into the text.
                AddEquationToLog("{6} = 1.7", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(54) }, "EN 1992-4: 2013, Cl. 7.2.1.6", EQuationPriority.Medium);
            }
        }
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2.4) = {7} * (2.4) = {5}{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(54), TimesFactor.ToSmartString(DataType.Unitless),
                Result.ToSmartString(DataType.Unitless) }, "EN 1992-4: 2013, Cl. 7.2.1.6", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2.4", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(54) }, "EN 1992-4: 2013, Cl. 7.2.1.6", EQuationPriority.Medium);
            }
        }
        public static bool Condition(bool CrackedConcrete)
        {
            // The condition is the flag itself: true selects the cracked branch (CalcTrue), false
            // selects CalcFalse.
            bool Result = CrackedConcrete;
            if (IsLogginActive())
                WriteConditionToLog(CrackedConcrete, Result);
            return Result;
        }
        #region Calc
        public static double CalcTrue()
        {
            // The parameterless overload logs with a multiplier of 1.0, so MustApplyTimesFactor
            // decides whether the long or short text appears.
            double Result = 1.7;
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, Result);
            return Result;
        }
        public static double CalcTrue(double TimesFactor)
        {
            // Example: a TimesFactor of 0.5 gives 0.85.
            double Result = TimesFactor * 1.7;
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, Result);
            return Result;
        }
        public static double CalcFalse()
        {
            double Result = 2.4;
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, Result);
            return Result;
        }
        public static double CalcFalse(double TimesFactor)
        {
            // Example: a TimesFactor of 0.5 gives 1.2, against 0.85 in the cracked branch.
            double Result = TimesFactor * 2.4;
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, Result);
            return Result;
        }
        #endregion Calc
    }
}
