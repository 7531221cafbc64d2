/*
 * Picks a flexural factor from the ratio of F_y to F_u. Condition tests whether that ratio is at
 * most 0.8, and the caller then takes CalcTrue (1.0) or CalcFalse (1.1), each with an overload
 * that scales the value by a multiplier. Every public method computes its value first and writes
 * the matching equation to the calculation log only while logging is active. Each method family
 * has its own private writer.
 */
using System;
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBeamFlexuralFactor : EqEquation
    {
        /// <summary>
        /// Logs three parts: the symbolic test, the same test with the stress values substituted,
        /// and the boolean result. A '®' between {3} tokens separates the parts.
        /// </summary>
        private static void WriteConditionToLog(double F_y, double F_u, bool Result)
        {
            AddEquationToLog("{6}/{7}<=0.8{3} ® {3}{8}/{9}<=0.8{3} ® {3}{5}" +
                 "{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_u),
                F_y.ToSmartString(DataType.DT_INT_2_RND_Stress, "{2}[", "]{2}"),
                F_u.ToSmartString(DataType.DT_INT_2_RND_Stress, "{2}[", "]{2}"),
                Convert.ToString(Result) }, "", EQuationPriority.Low);
        }

        /// <summary>
        /// The factored form shows the multiplier times 1 together with the result. The plain form
        /// shows only the symbol equal to 1, so Result is not formatted there.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_t),
                                 TimesFactor.ToSmartString(DataType.DT_INT_2_RND_Decimal),
                                 Result.ToSmartString(DataType.DT_INT_2_RND_Decimal) },
                                 "AISC 360 Sec. F13.1", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 1",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_t) },
                                 "AISC 360 Sec. F13.1", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Mirrors the true-branch writer, with the constant 1.1 in place of 1.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.1) = {7} * (1.1) = {5}{8}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_t),
                                 TimesFactor.ToSmartString(DataType.DT_INT_2_RND_Decimal),
                                 Result.ToSmartString(DataType.DT_INT_2_RND_Decimal) },
                                 "AISC 360 Sec. F13.1", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 1.1",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_t) },
                                 "AISC 360 Sec. F13.1", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Adding MathEx.ZERO widens the limit slightly, so a ratio equal to 0.8 up to rounding
        /// still passes. Example: 350/450 ≈ 0.778 is true, and 380/450 ≈ 0.844 is false. With zero
        /// F_u and positive F_y the ratio is infinite and the test is false; 0/0 gives NaN, which
        /// also fails.
        /// </summary>
        public static bool Condition(double F_y, double F_u)
        {
            // Assign values
            var result = F_y / F_u <= 0.8 + MathEx.ZERO;

            if (IsLogginActive())
            {
                WriteConditionToLog(F_y, F_u, result);
            }

            return result;
        }

        public static double CalcTrue()
        {
            // Assign values
            var result = 1.0;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, result);
            }

            return result;
        }

        /// <summary>
        /// Returns the multiplier itself, so 1.2 gives 1.2, and the log shows it times 1.
        /// </summary>
        public static double CalcTrue(double TimesFactor)
        {
            // Assign values
            var result = TimesFactor * 1.0;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, result);
            }

            return result;
        }

        /// <summary>
        /// Returns 1.1 and logs it with a factor of 1.0.
        /// </summary>
        public static double CalcFalse()
        {
            // Assign values
            var result = 1.1;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, result);
            }

            return result;
        }

        /// <summary>
        /// Example: TimesFactor 2.0 gives 2.2.
        /// </summary>
        public static double CalcFalse(double TimesFactor)
        {
            // Assign values
            var result = TimesFactor * 1.1;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, result);
            }

            return result;
        }
    }
}
