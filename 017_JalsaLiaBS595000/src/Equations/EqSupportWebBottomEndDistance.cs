/*
 * Provides a boolean check and two minimum-based length formulas for a bottom end distance, each
 * with an optional factor, and logs the worked equation whenever IsLogginActive reports logging
 * on. CalcTrue takes the smallest of e_b1, half of g and five times d. CalcFalse leaves out e_b1
 * and takes the smaller of g/2 and 5*d. Condition returns its argument unchanged and only records
 * it in the log. Each public method computes its value first and then hands inputs and result to
 * the matching log helper, so the logged result is the value returned.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqSupportWebBottomEndDistance : EqEquation
    {
        /// <summary>
        /// Writes the condition outcome at low priority and, unlike the formula logs, with an empty
        /// page reference.
        /// </summary>
        private static void WriteConditionToLog(
            bool IsSupportMemberBeam,
            bool Result
        )
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Variable.IsSupportMemberBeam),
                    IsSupportMemberBeam.ToString(),
                    Convert.ToString( Result )
                    },
                    "",
                    EQuationPriority.Low
                    );
        }

        /// <summary>
        /// Logs the CalcTrue formula. The e_b1 argument is printed under the e_b symbol and the
        /// result under e_bw, so the printed names differ from the parameter names.
        /// </summary>
        private static void WriteCalcTrueToLog(
            double TimesFactor,
            double e_b1,
            double g,
            double d,
            double Result
            )
        {
            // In the factor branch the factor value sits at index 7 and is repeated in the numeric
            // half of the equation. The else branch numbers everything one lower.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Min({8}, {9}/2, 5*{10})) = {7} * (Min({11}, {12}/2, 5*{13})) = {5}{14}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Variable.e_bw),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(Variable.e_b),
                    Nomenclature.DisplayName(Variable.g),
                    Nomenclature.DisplayName(Variable.d),
                    e_b1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p26",
                    EQuationPriority.Low
                    );
            }
            else
            {
                AddEquationToLog("{6} = Min({7}, {8}/2, 5*{9}) = Min({10}, {11}/2, 5*{12}) = {5}{13}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Variable.e_bw),
                    Nomenclature.DisplayName(Variable.e_b),
                    Nomenclature.DisplayName(Variable.g),
                    Nomenclature.DisplayName(Variable.d),
                    e_b1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p26",
                    EQuationPriority.Low
                    );
            }
        }


        /// <summary>
        /// Logs the CalcFalse formula with the same layout as WriteCalcTrueToLog minus the e_b
        /// term. It therefore carries one name and one value fewer, and its indices shift to match.
        /// </summary>
        private static void WriteCalcFalseToLog(
            double TimesFactor,
            double g,
            double d,
            double Result
            )
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Min({8}/2, 5*{9})) = {7} * (Min({10}/2, 5*{11})) = {5}{12}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Variable.e_bw),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(Variable.g),
                    Nomenclature.DisplayName(Variable.d),
                    g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p26",
                    EQuationPriority.Low
                    );
            }
            else
            {
                AddEquationToLog("{6} = Min({7}/2, 5*{8}) = Min({9}/2, 5*{10}) = {5}{11}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Variable.e_bw),
                    Nomenclature.DisplayName(Variable.g),
                    Nomenclature.DisplayName(Variable.d),
                    g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p26",
                    EQuationPriority.Low
                    );
            }
        }


        public static bool Condition(
            bool IsSupportMemberBeam
            )
        {
            // The check is the flag itself: true when IsSupportMemberBeam is true and false
            // otherwise. Logging does not alter it.
            bool result = IsSupportMemberBeam;

            if (IsLogginActive())
            {
                WriteConditionToLog(IsSupportMemberBeam, result);
            }

            return result;
        }

        public static double CalcTrue(
            double e_b1,
            double g,
            double d
            )
        {
            // Example: e_b1 40, g 90 and d 20 give Min(40, 45, 100) = 40. With e_b1 at 60, the
            // half gauge of 45 governs instead.
            double result = MathExtensions.MathEx.Min(e_b1, g / 2, 5 * d);

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1, e_b1, g, d, result);
            }
            
            return result;
        }

        public static double CalcTrue(
            double TimesFactor,
            double e_b1,
            double g,
            double d
            )
        {
            // The factor multiplies the minimum after it is taken, so a factor of 1.5 with the
            // inputs above gives 1.5 * 40 = 60.
            double result = TimesFactor * MathExtensions.MathEx.Min(e_b1, g / 2, 5 * d);

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, e_b1, g, d, result);
            }


            return result;
        }

        public static double CalcFalse(
            double g,
            double d
        )
        {
            // Example: g 90 and d 20 give Min(45, 100) = 45. With d at 8, the 5*d term of 40
            // governs.
            double result = MathExtensions.MathEx.Min( g / 2, 5 * d);

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, g, d, result);
            }
            return result;
        }

        public static double CalcFalse(
            double TimesFactor,
            double g,
            double d
        )
        {
            // The factor scales the chosen minimum, so a factor of 2 with g 90 and d 20 yields 90.
            double result = TimesFactor * MathExtensions.MathEx.Min(g / 2, 5 * d);

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, g, d, result);
            }

            return result;
        }
    }
}
