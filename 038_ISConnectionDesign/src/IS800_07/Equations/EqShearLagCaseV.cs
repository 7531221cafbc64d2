/*
 * Handles the round-hollow-section shear lag case in two steps. First, Condition tests whether the
 * connection length reaches 1.3 times the diameter. The caller then uses CalcTrue for U = 1 or
 * CalcFalse for 1 - x_bar/l. Nothing in the class links the two steps, so calling the matching
 * method after Condition falls to the caller. Each public method computes its value first and logs
 * it only when logging is active; the unfactored overloads pass 1.0 as the factor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Round hollow section with a single concentric gusset (Case 5): U = 1 where l >= 1.3*D (true form),
    /// else 1 - x_bar/l. Example: l = 130, D = 100 give 1.
    /// </summary>
    public class EqShearLagCaseV : EqEquation
    {
        /// <summary>
        /// Logs the comparison with both inputs and the boolean outcome as Convert.ToString renders
        /// it, True or False, rather than a number.
        /// </summary>
        private static void WriteConditionToLog(double l, double D, bool Result)
        {
            AddEquationToLog("{6} ≥ 1.3*{7}{3} ® {3}{8} ≥ 1.3*{9}{3} ® {3}{5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("l"), Nomenclature.DisplayName("D"), l.ToSmartString(DataType.Length, "{2}[", "]{2}"), D.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(Result) }, "AISC 360 Table D3.1", EQuationPriority.Medium);
        }
        /// <summary>
        /// Used only by CalcTrue. It mirrors the constant case, so the log shows the factor, when
        /// applied, and the result.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.0) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("U"), TimesFactor.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "AISC 360 Table D3.1", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 1.0 = {5}{7}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("U"), Result.ToSmartString(DataType.Unitless) }, "AISC 360 Table D3.1", EQuationPriority.Medium);
        }
        /// <summary>
        /// Used only by CalcFalse. It has the same layout as the ratio case, with x_bar and l as
        /// lengths and the result unitless.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double x_bar, double l, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1 - {8}/{9}) = {7} * (1 - {10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("U"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("x_bar"), Nomenclature.DisplayName("l"), x_bar.ToSmartString(DataType.Length, "{2}[", "]{2}"), l.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "AISC 360 Table D3.1", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 1 - {7}/{8} = 1 - {9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("U"), Nomenclature.DisplayName("x_bar"), Nomenclature.DisplayName("l"), x_bar.ToSmartString(DataType.Length, "{2}[", "]{2}"), l.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "AISC 360 Table D3.1", EQuationPriority.Medium);
        }

        public static bool Condition(double l, double D)
        {
            // The threshold is 1.3*D less MathExtensions.MathEx.ZERO. With D = 100, l = 130 counts
            // as true, while l = 120 gives false and points to the 1 - x_bar/l branch.
            bool Result = l >= 1.3 * D - MathExtensions.MathEx.ZERO;
            if (IsLogginActive())
                WriteConditionToLog(l, D, Result);
            return Result;
        }

        public static double CalcTrue(double TimesFactor)
        {
            // Ignores all geometry: the result is just the factor times one.
            double Result = TimesFactor * (1.0);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, Result);
            return Result;
        }

        public static double CalcTrue()
        {
            double Result = 1.0;
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, Result);
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double x_bar, double l)
        {
            // Same expression as the ratio case. With x_bar = 31.831 (from D = 100 through D/π)
            // and l = 120, the result is about 0.735. l = 0 goes straight into the division.
            double Result = TimesFactor * (1.0 - x_bar / l);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, x_bar, l, Result);
            return Result;
        }

        public static double CalcFalse(double x_bar, double l)
        {
            double Result = 1.0 - x_bar / l;
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, x_bar, l, Result);
            return Result;
        }
    }
}
