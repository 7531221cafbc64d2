/*
 * Works out the share of a flange force carried by inner cover plates as one of two branches
 * picked by a flag. Condition returns EffectiveInteriorPlates unchanged and logs the decision; the
 * caller then uses CalcTrue for the area ratio or CalcFalse for zero. The class does not tie these
 * calls together, so the caller must run the branch that matches the Condition result. Every
 * method logs only when IsLogginActive() is true.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Share of the flange force the inner cover plates take, A_if/(A_if + A_of), where they are
    /// effective (true form); 0 otherwise. Mirrors EqOuterFlangePlateAxialRatio.
    /// </summary>
    public class EqInnerFlangePlateAxialRatio : EqEquation
    {
        /// <summary>
        /// Logs the flag's symbol, its value and the result; value and result always match, since
        /// Condition copies one into the other.
        /// </summary>
        private static void WriteConditionToLog(bool EffectiveInteriorPlates, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{7}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("EffectiveInteriorPlates"), Convert.ToString(EffectiveInteriorPlates), Convert.ToString(Result) }, "SCI P358", EQuationPriority.Medium);
        }
        private static void WriteCalcTrueToLog(double TimesFactor, double A_if, double A_of, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/({8} + {9})) = {7} * ({10}/({10} + {11})) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("ratio_if"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("A_if"), Nomenclature.DisplayName("A_of"), A_if.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_of.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/({7} + {8}) = {9}/({9} + {10}) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("ratio_if"), Nomenclature.DisplayName("A_if"), Nomenclature.DisplayName("A_of"), A_if.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_of.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "SCI P358", EQuationPriority.Medium);
        }
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.0) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("ratio_if"), TimesFactor.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.0 = {5}{7}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("ratio_if"), Result.ToSmartString(DataType.Unitless) }, "SCI P358", EQuationPriority.Medium);
        }

        /// <summary>
        /// Apart from returning the flag, its only effect is the log entry that records which
        /// branch applies.
        /// </summary>
        public static bool Condition(bool EffectiveInteriorPlates)
        {
            bool Result = EffectiveInteriorPlates;
            if (IsLogginActive())
                WriteConditionToLog(EffectiveInteriorPlates, Result);
            return Result;
        }

        public static double CalcTrue(double TimesFactor, double A_if, double A_of)
        {
            // Example: A_if = 2000, A_of = 3000 give 0.4. With both areas zero the double division
            // gives NaN, and with A_if + A_of = 0 and A_if nonzero it gives an infinity; no
            // exception is thrown.
            double Result = TimesFactor * (A_if / (A_if + A_of));
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, A_if, A_of, Result);
            return Result;
        }

        public static double CalcTrue(double A_if, double A_of)
        {
            // The ratio stays between 0 and 1 only when both areas are non-negative.
            double Result = A_if / (A_if + A_of);
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, A_if, A_of, Result);
            return Result;
        }

        public static double CalcFalse(double TimesFactor)
        {
            // Returns 0 for any finite TimesFactor; the factor is still taken so the log can show
            // it as a multiplier.
            double Result = TimesFactor * (0.0);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, Result);
            return Result;
        }

        public static double CalcFalse()
        {
            // Logs with factor 1.0 and returns exactly 0.0.
            double Result = 0.0;
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, Result);
            return Result;
        }
    }
}
