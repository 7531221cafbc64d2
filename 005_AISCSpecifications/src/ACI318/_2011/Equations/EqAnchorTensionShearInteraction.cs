/*
 * Evaluates the anchor tension-shear interaction ratio in two steps: the caller first asks
 * Condition whether both utilization ratios N_ua/phiN_n and V_ua/phiV_n exceed 0.2, then calls
 * CalcTrue when they do and CalcFalse when they do not. Each public method computes its value
 * first. Only when IsLogginActive reports true does it pass the inputs and result to a private
 * writer, which renders the step into the calculation log with its clause reference. Every Calc
 * has an overload taking TimesFactor that multiplies the result. No state is kept, so the methods
 * can be called in any order.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2011.Equations
{
    /// <summary>
    /// Tension-shear interaction of anchors: where both N_ua/phiN_n and V_ua/phiV_n exceed 0.2, the sum of the two ratios (to be kept within 1.2); otherwise no interaction applies and the ratio is 0 (ACI 318-11 D.7, Eq. D-42).
    /// </summary>
    public class EqAnchorTensionShearInteraction : EqEquation
    {
        /// <summary>
        /// Logs both ratio tests, first with symbol names and then with the force values, followed
        /// by the Boolean outcome; placeholders {6} onward index the symbol names and formatted
        /// values in the order they appear in the array.
        /// </summary>
        private static void WriteConditionToLog(double N_ua, double phiN_n, double V_ua, double phiV_n, bool Result)
        {
            AddEquationToLog("({6}/{7} > 0.2) and ({8}/{9} > 0.2){3} ® {3}({10}/{11} > 0.2) and ({12}/{13} > 0.2){3} ® {3}{5}{14}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_ua), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.phiN_n), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_ua), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.phiV_n), N_ua.ToSmartString(DataType.Force, "{2}[", "]{2}"), phiN_n.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_ua.ToSmartString(DataType.Force, "{2}[", "]{2}"), phiV_n.ToSmartString(DataType.Force, "{2}[", "]{2}"), Convert.ToString(Result) },
                "Sec. D.7", EQuationPriority.High);
        }

        public static bool Condition(double N_ua, double phiN_n, double V_ua, double phiV_n)
        {
            // Both tests are strict, so a ratio of exactly 0.2 yields false. Example: N_ua = 10
            // and phiN_n = 40 give 0.25, and V_ua = 6 and phiV_n = 20 give 0.3, so the result is
            // true. With N_ua = 5 the first ratio is 0.125 and the result is false. A zero phiN_n
            // or phiV_n makes the division produce infinity or NaN, and any NaN ratio compares as
            // false.
            bool Result = N_ua / phiN_n > 0.2 && V_ua / phiV_n > 0.2;
            if (IsLogginActive())
                WriteConditionToLog(N_ua, phiN_n, V_ua, phiV_n, Result);
            return Result;
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double N_ua, double phiN_n, double V_ua, double phiV_n, double Result)
        {
            // MustApplyTimesFactor picks between a template that shows the factor as a multiplier
            // and one that omits it; both cite Eq. D-42 and show the symbolic form, the
            // substituted forces and the result.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9} + {10}/{11}) = {7} * ({12}/{13} + {14}/{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.InteractionRatio), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_ua), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.phiN_n), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_ua), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.phiV_n), N_ua.ToSmartString(DataType.Force, "{2}[", "]{2}"), phiN_n.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_ua.ToSmartString(DataType.Force, "{2}[", "]{2}"), phiV_n.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString() },
                    "Eq. D-42", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/{8} + {9}/{10} = {11}/{12} + {13}/{14} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.InteractionRatio), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_ua), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.phiN_n), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_ua), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.phiV_n), N_ua.ToSmartString(DataType.Force, "{2}[", "]{2}"), phiN_n.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_ua.ToSmartString(DataType.Force, "{2}[", "]{2}"), phiV_n.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString() },
                    "Eq. D-42", EQuationPriority.High);
        }

        public static double CalcTrue(double TimesFactor, double N_ua, double phiN_n, double V_ua, double phiV_n)
        {
            // The sum of the two ratios, scaled by TimesFactor. With the example inputs (0.25 +
            // 0.3) and TimesFactor = 2 this gives 1.1. The result is not compared against 1.2
            // here.
            double Result = TimesFactor * (N_ua / phiN_n + V_ua / phiV_n);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, N_ua, phiN_n, V_ua, phiV_n, Result);
            return Result;
        }

        public static double CalcTrue(double N_ua, double phiN_n, double V_ua, double phiV_n)
        {
            // Unscaled sum; 1 is passed as the factor so that the logged step matches an unscaled
            // result.
            double Result = N_ua / phiN_n + V_ua / phiV_n;
            if (IsLogginActive())
                WriteCalcTrueToLog(1, N_ua, phiN_n, V_ua, phiV_n, Result);
            return Result;
        }

        /// <summary>
        /// Logs the branch where interaction does not apply, showing the ratio as zero and citing
        /// D.7.1 and D.7.2 instead of Eq. D-42.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0) = {7} * (0) = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.InteractionRatio), TimesFactor.ToSmartString(), Result.ToSmartString() },
                    "Sec. D.7.1, D.7.2", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 0 = 0 = {5}{7}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.InteractionRatio), Result.ToSmartString() },
                    "Sec. D.7.1, D.7.2", EQuationPriority.High);
        }

        public static double CalcFalse(double TimesFactor)
        {
            // Zero times any finite TimesFactor stays 0; an infinite or NaN factor gives NaN.
            double Result = TimesFactor * (0.0);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, Result);
            return Result;
        }

        public static double CalcFalse()
        {
            // Always 0.0, but a log line is still written so the report records the
            // non-interaction branch.
            double Result = 0.0;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, Result);
            return Result;
        }
    }
}
