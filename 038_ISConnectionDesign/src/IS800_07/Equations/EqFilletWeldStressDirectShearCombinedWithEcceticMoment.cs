/*
 * Combines a horizontal and a vertical weld stress into their vector resultant, optionally scaled
 * by a multiplier. When logging is on, it records the symbolic formula, the substituted values and
 * the result in one log line. Both overloads share one logger, and the unscaled overload passes
 * 1.0 as the factor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Resultant weld stress of the horizontal and vertical parts, (q_h^2 + q_v^2)^0.5. Example: 3 and 4
    /// give 5.
    /// </summary>
    public class EqFilletWeldStressDirectShearCombinedWithEcceticMoment : EqEquation
    {
        /// <summary>
        /// The format string uses slot {1} around the exponents 2 and 0.5. The names q_r, q_h and
        /// q_v start at slot {6}, and their values follow in the same order.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double q_h, double q_v, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}{1}2{1} + {9}{1}2{1}){1}0.5{1}) = {7} * (({10}{1}2{1} + {11}{1}2{1}){1}0.5{1}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("q_r"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("q_h"), Nomenclature.DisplayName("q_v"), q_h.ToSmartString(DataType.Stress, "{2}[", "]{2}"), q_v.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "Cl. 10.5.10", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ({7}{1}2{1} + {8}{1}2{1}){1}0.5{1} = ({9}{1}2{1} + {10}{1}2{1}){1}0.5{1} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("q_r"), Nomenclature.DisplayName("q_h"), Nomenclature.DisplayName("q_v"), q_h.ToSmartString(DataType.Stress, "{2}[", "]{2}"), q_v.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "Cl. 10.5.10", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double q_h, double q_v)
        {
            // Squaring removes the sign of each component, so the result is never negative for a
            // non-negative factor. For example, q_h = -6 and q_v = 8 give 10, and a factor of 1.5
            // makes that 15.
            double Result = TimesFactor * (Math.Sqrt(Math.Pow(q_h, 2.0) + Math.Pow(q_v, 2.0)));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, q_h, q_v, Result);
            return Result;
        }

        public static double Calc(double q_h, double q_v)
        {
            // With both components zero the result is 0, not NaN, because the square root of 0 is
            // defined.
            double Result = Math.Sqrt(Math.Pow(q_h, 2.0) + Math.Pow(q_v, 2.0));
            if (IsLogginActive())
                WriteCalcToLog(1.0, q_h, q_v, Result);
            return Result;
        }
    }
}
