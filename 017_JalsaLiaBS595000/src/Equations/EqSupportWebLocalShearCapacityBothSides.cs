/*
 * Computes a local shear capacity of a web as 0.6 * p_y times a shear area of 0.9 * Min(l_1, l_2)
 * * t_w, with an optional factor in front. It logs the worked equation when logging is active. The
 * area is always taken from whichever of l_1 and l_2 is smaller. Both Calc overloads share the
 * arithmetic and pass their inputs and result to WriteToLog, and the four-argument overload uses a
 * factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqSupportWebLocalShearCapacityBothSides : EqEquation
    {
        /// <summary>
        /// Writes the result under the V_vw symbol and the p_y argument under p_yw, with a page
        /// reference and high priority. The result is formatted as a force, and the inputs as a
        /// stress and lengths.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double p_y,
            double l_1,
            double l_2,
            double t_w,
            double Result
            )
        {
            // The factor branch adds the factor at index 7 and repeats it in the numeric half. The
            // else branch drops it, and all later indices shift down by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.6*{8}*(0.9*Min({9}, {10})*{11})) = {7} * (0.6*{12}*(0.9*Min({13}, {14})*{15})) = {5}{16}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Variable.V_vw),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(Variable.p_yw),
                    Nomenclature.DisplayName(Variable.l_1),
                    Nomenclature.DisplayName(Variable.l_2),
                    Nomenclature.DisplayName(Variable.t_w),
                    p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    l_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    l_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p168",
                    EQuationPriority.High
                    );
            }
            else
            {
                AddEquationToLog("{6} = 0.6*{7}*(0.9*Min({8}, {9})*{10}) = 0.6*{11}*(0.9*Min({12}, {13})*{14}) = {5}{15}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Variable.V_vw),
                    Nomenclature.DisplayName(Variable.p_yw),
                    Nomenclature.DisplayName(Variable.l_1),
                    Nomenclature.DisplayName(Variable.l_2),
                    Nomenclature.DisplayName(Variable.t_w),
                    p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    l_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    l_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p168",
                    EQuationPriority.High
                    );
            }
        }

        public static double Calc(
            double TimesFactor,
            double p_y,
            double l_1,
            double l_2,
            double t_w
            )
        {
            // Example: TimesFactor 1.1, p_y 275, l_1 100, l_2 80 and t_w 10 give 0.9 * 80 * 10 =
            // 720. Then 0.6 * 275 * 720 = 118800, and times 1.1 gives 130680.
            double result = TimesFactor * (0.6 * p_y * (0.9 * MathEx.Min(l_1, l_2) * t_w));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, p_y, l_1, l_2, t_w, result);
            }

            return result;
        }

        public static double Calc(
            double p_y,
            double l_1,
            double l_2,
            double t_w
            )
        {
            double result = 0.6 * p_y * (0.9 * MathEx.Min(l_1, l_2) * t_w);

            if (IsLogginActive())
            {
                // Passes 1 as the factor, so the template chosen depends on how
                // MustApplyTimesFactor treats 1.
                WriteToLog(1, p_y, l_1, l_2, t_w, result);
            }
            
            return result;
        }
    }
}
