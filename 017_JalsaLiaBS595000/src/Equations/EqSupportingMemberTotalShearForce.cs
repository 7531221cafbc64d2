/*
 * Computes a supporting member's total shear force from connection shear forces by taking half of
 * each, and logs each step when logging is active. Condition only passes its boolean flag through
 * and logs it. CalcTrue sums the halves of two forces, while CalcFalse halves a single force, and
 * each has an overload with a multiplying factor. The overloads without a factor log with a factor
 * of 1. Every result is computed before logging, so logging never changes it.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqSupportingMemberTotalShearForce : EqEquation
    {
        /// <summary>
        /// Logs the flag and the resulting boolean as text, and attaches an empty reference string
        /// instead of a clause.
        /// </summary>
        private static void WriteConditionToLog(bool HasOppositeConnection, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(140), HasOppositeConnection.ToString(), System.Convert.ToString(Result) }, "", EQuationPriority.High);
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double F_v1A, double F_v2, double Result)
        {
            var texFactor = TimesFactor.ToSmartString(DataType.Factor);
            var texF_v_numerator = F_v1A.ToSmartString(DataType.ForceInUnits, "{2}[", "]{2}");
            var texF_v_denominator = F_v2.ToSmartString(DataType.ForceInUnits, "{2}[", "]{2}");
            var texResult = Result.ToSmartString(DataType.ForceInUnits, "{2}[", "]{2}");
            // The factored template puts the two halved terms in parentheses after the factor. The
            // raw forces are substituted, so the halving appears in the text rather than in the
            // numbers.
            if (MustApplyTimesFactor(TimesFactor) == false)
                AddEquationToLog("{6} = {7}/2 + {8}/2 = {9}/2 + {10}/2 = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(125), Nomenclature.DisplayName(127), Nomenclature.DisplayName(128), texF_v_numerator, texF_v_denominator, texResult }, "BCSA-JSCSC p167, p168", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} * ({8}/2 + {9}/2) = {7} * ({10}/2 + {11}/2) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(125), texFactor, Nomenclature.DisplayName(127), Nomenclature.DisplayName(128), texF_v_numerator, texF_v_denominator, texResult }, "BCSA-JSCSC p167, p168", EQuationPriority.High);
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double F_v, double Result)
        {
            var texFactor = TimesFactor.ToSmartString(DataType.Factor);
            var texF_v = F_v.ToSmartString(DataType.ForceInUnits, "{2}[", "]{2}");
            var texResult = Result.ToSmartString(DataType.ForceInUnits, "{2}[", "]{2}");
            if (MustApplyTimesFactor(TimesFactor) == false)
                AddEquationToLog("{6} = {7}/2 = {8}/2 = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(125), Nomenclature.DisplayName(125), texF_v, texResult }, "BCSA-JSCSC p167, p168", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(125), texFactor, Nomenclature.DisplayName(125), texF_v, texResult }, "BCSA-JSCSC p167, p168", EQuationPriority.High);
        }

        /// <summary>
        /// Returns HasOppositeConnection unchanged; its only other effect is the log entry.
        /// </summary>
        public static bool Condition(bool HasOppositeConnection)
        {
            var result = HasOppositeConnection;

            if (IsLogginActive())
                WriteConditionToLog(HasOppositeConnection, result);

            return result;
        }

        public static double CalcTrue(double F_v1A, double F_v2)
        {
            // Example: F_v1A = 100 and F_v2 = 60 give 50 + 30 = 80. Halving each force before
            // summing matches (F_v1A + F_v2) / 2 up to rounding.
            var Result = F_v1A / 2.0 + F_v2 / 2.0;

            if (IsLogginActive())
                WriteCalcTrueToLog(1, F_v1A, F_v2, Result);

            return Result;
        }

        public static double CalcTrue(double TimesFactor, double F_v1A, double F_v2)
        {
            var Result = TimesFactor * (F_v1A / 2.0 + F_v2 / 2.0);

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, F_v1A, F_v2, Result);

            return Result;
        }

        public static double CalcFalse(double F_v)
        {
            // Example: F_v = 100 gives 50. No range check is made, so the sign of F_v carries
            // through to the result.
            var Result = F_v / 2.0;

            if (IsLogginActive())
                WriteCalcFalseToLog(1, F_v, Result);

            return Result;
        }

        public static double CalcFalse(double TimesFactor, double F_v)
        {
            // Multiplies before dividing, so TimesFactor = 1.5 and F_v = 100 give 150 / 2 = 75.
            // This equals the logged form, factor × (F_v / 2).
            var Result = TimesFactor * F_v / 2.0;

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, F_v, Result);

            return Result;
        }
    }
}
