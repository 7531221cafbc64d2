/*
 * Computes a thickness as t_f scaled by the stress ratio f_b / U_sc, with an optional factor in
 * front, and writes the worked equation to the equation log when logging is active. Both Calc
 * overloads use the same arithmetic and then pass their inputs and result to WriteToLog. The
 * three-argument overload passes a factor of 1. The result is logged under the t_w symbol, with a
 * page reference and high priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqSupportThicknessToPreventPunchingShear : EqEquation
    {
        /// <summary>
        /// Builds one log entry from a template. Placeholders 0 to 5 are filled by the six tokens
        /// at the head of the array. Later indices follow the order of the remaining entries:
        /// symbol names first, then formatted values, then the result.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double t_f,
            double f_b,
            double U_sc,
            double Result
            )
        {
            // When MustApplyTimesFactor accepts the factor, the template shows it in front of both
            // the symbolic and the numeric form. The else branch leaves it out, so every later
            // index is one lower.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*({9}/{10})) = {7} * ({11}*({12}/{13})) = {5}{14}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Variable.t_w),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(Variable.t_f),
                    Nomenclature.DisplayName(Variable.f_b),
                    Nomenclature.DisplayName(Variable.U_sc),
                    t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    f_b.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    U_sc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p167",
                    EQuationPriority.High
                    );
            }
            else
            {
                AddEquationToLog("{6} = {7}*({8}/{9}) = {10}*({11}/{12}) = {5}{13}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Variable.t_w),
                    Nomenclature.DisplayName(Variable.t_f),
                    Nomenclature.DisplayName(Variable.f_b),
                    Nomenclature.DisplayName(Variable.U_sc),
                    t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    f_b.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    U_sc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p167",
                    EQuationPriority.High
                    );
            }
        }

        public static double Calc(
            double TimesFactor,
            double t_f,
            double f_b,
            double U_sc
            )
        {
            // Example: TimesFactor 1.2, t_f 10, f_b 275 and U_sc 410 give 1.2 * (10 * 0.6707) ≈
            // 8.05. A U_sc of zero gives infinity or NaN under double arithmetic rather than an
            // exception.
            double result = TimesFactor * (t_f * (f_b / U_sc));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_f, f_b, U_sc, result);
            }

            return result;
        }

        public static double Calc(
            double t_f,
            double f_b,
            double U_sc
        )
        {
            double result = t_f * (f_b / U_sc);

            if (IsLogginActive())
            {
                // Passes 1 as the factor, so which log template is used depends on how
                // MustApplyTimesFactor treats 1.
                WriteToLog(1, t_f, f_b, U_sc, result);
            }
            return result;
        }
    }
}
