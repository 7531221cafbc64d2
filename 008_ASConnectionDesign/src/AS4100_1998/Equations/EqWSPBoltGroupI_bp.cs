/*
 * Produces a second-moment-style bolt group value that depends on whether there is a single line
 * of bolts. The caller uses Condition's unchanged flag to choose CalcTrue, which is the constant
 * 1, or CalcFalse, which uses bolt count, pitch and gauge. Every method computes its result before
 * optionally logging it at Low priority. The TimesFactor overloads scale the result, and the plain
 * overloads log with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWSPBoltGroupI_bp : EqEquation //DG3 Sec. 10.3.2
    {
        #region Condition
        /// <summary>
        /// Passes the flag straight through. It differs from the sibling block-shear condition only
        /// in logging at Low rather than High priority.
        /// </summary>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            bool result = IsSingleLineOfBolts;
            if (IsLogginActive()) WriteConditionToLog(IsSingleLineOfBolts, result);
            return result;
        }

        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(260), IsSingleLineOfBolts.ToString(), Convert.ToString(Result)
                },
                string.Empty,
                EQuationPriority.Low
            );
        }

        #endregion

        #region Calc True

        /// <summary>
        /// Returns 1 regardless of bolt geometry. It takes no inputs, so nothing about the
        /// connection affects this branch.
        /// </summary>
        public static double CalcTrue()
        {
            double result = 1;
            if (IsLogginActive())
                WriteCalcTrueToLog(1, result);
            return result;
        }

        /// <summary>
        /// The result equals TimesFactor itself, because the base value is 1.
        /// </summary>
        public static double CalcTrue(double TimesFactor)
        {
            double result = TimesFactor * 1;
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, result);
            return result;
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored template prints the result formatted as an area. The unfactored one
                // below prints no result value at all.
                AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(245),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "DG3 Sec. 10.3.2",
                    EQuationPriority.Low
                );
            }
            else
            {
                // Only the symbol name is supplied, so the log shows just the constant. No numbers
                // are shown.
                AddEquationToLog("{6} = 1",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(245)
                    },
                    "DG3 Sec. 10.3.2",
                    EQuationPriority.Low
                );
            }
        }

        #endregion

        #region Calc False
        /// <summary>
        /// Evaluates n_p·s_p²/6·(n_p² − 1 + 3(s_g2/s_p)²), working left to right, so the division
        /// by 6 applies before the bracket. Example: n_p = 3, s_p = 70, s_g2 = 70 gives 3·4900/6 =
        /// 2450, and 2450 × (9 − 1 + 3) = 26950.
        /// </summary>
        public static double CalcFalse(double n_p, double s_p, double s_g2)
        {
            // Because these are doubles, s_p = 0 raises no exception. A nonzero s_g2 then makes 0
            // × ∞ = NaN.
            double result = n_p * Math.Pow(s_p, 2) / 6 * (Math.Pow(n_p, 2) - 1 + 3 * Math.Pow(s_g2 / s_p, 2));
            if (IsLogginActive())
                WriteCalcFalseToLog(1, n_p, s_p, s_g2, result);
            return result;
        }

        /// <summary>
        /// TimesFactor multiplies the whole expression. Keep it identical to the plain overload
        /// apart from that factor.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double n_p, double s_p, double s_g2)
        {
            double result = TimesFactor * n_p * Math.Pow(s_p, 2) / 6 * (Math.Pow(n_p, 2) - 1 + 3 * Math.Pow(s_g2 / s_p, 2));
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, n_p, s_p, s_g2, result);
            return result;
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double n_p, double s_p, double s_g2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {8} and {9} each appear more than once in the template. One argument fills every
                // occurrence, so the order of the argument array matters more than the number of
                // placeholders.
                AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1}/6*(({8}{1}2{1} - 1) + 3*({10}/{9}){1}2{1})) = {7} * ({11}*{12}{1}2{1}/6*(({11}{1}2{1} - 1) + 3*({13}/{12}){1}2{1})) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(245),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Nomenclature.DisplayName(393),
                        Nomenclature.DisplayName(547),
                        Nomenclature.DisplayName(541),
                        n_p.ToSmartString(DataType.Unitless),
                        s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "DG3 Sec. 10.3.2",
                    EQuationPriority.Low
                );
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}{1}2{1}/6*(({7}{1}2{1} - 1) + 3*({9}/{8}){1}2{1}) = {10}*{11}{1}2{1}/6*(({10}{1}2{1} - 1) + 3*({12}/{11}){1}2{1}) = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(245),
                        Nomenclature.DisplayName(393),
                        Nomenclature.DisplayName(547),
                        Nomenclature.DisplayName(541),
                        n_p.ToSmartString(DataType.Unitless),
                        s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "DG3 Sec. 10.3.2",
                    EQuationPriority.Low
                );
            }
        }

        #endregion
    }
}
