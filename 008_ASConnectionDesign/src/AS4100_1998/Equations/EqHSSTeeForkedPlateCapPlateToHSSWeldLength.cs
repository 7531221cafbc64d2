/*
 * Computes a capped weld length: 2*t_p + 2*t_w1 + 5*t_cp, plus the smaller of t_j and 5*t_cp,
 * limited to half of P_o, then optionally scaled by a times factor. Calc works out the value
 * first. While logging is active it hands the value and all inputs to WriteToLog. WriteToLog uses
 * MustApplyTimesFactor to choose between a template that shows the factor and one that does not.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqHSSTeeForkedPlateCapPlateToHSSWeldLength : EqEquation
    {
        private static void WriteToLog(double TimesFactor,
            double t_p,
            double t_w1,
            double t_cp,
            double t_j,
            double P_o,
            double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
            {
                // t_cp's symbol {10} and value {15} each appear twice in the template: once in the
                // 5*t_cp term and once inside the inner Min. The array therefore lists each of
                // them only once.
                AddEquationToLog("{6} = {7} * (Min(2*{8} + 2*{9} + 5*{10} + Min({11}, 5*{10}), 0.5*{12})) = {7} * (Min(2*{13} + 2*{14} + 5*{15} + Min({16}, 5*{15}), 0.5*{17})) = {5}{18}{5}",
                    new[]
                    {
                        "~*s~",  "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(317),
                        TimesFactor.ToSmartString(DataType.NoSpecific),
                        Nomenclature.DisplayName(593),
                        Nomenclature.DisplayName(599),
                        Nomenclature.DisplayName(572),
                        Nomenclature.DisplayName(588),
                        Nomenclature.DisplayName(411),
                        t_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_w1.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_cp.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_j.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        P_o.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")
                    },
                    "DG21 Sec. 4.11",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = Min(2*{7} + 2*{8} + 5*{9} + Min({10}, 5*{9}), 0.5*{11}) = Min(2*{12} + 2*{13} + 5*{14} + Min({15}, 5*{14}), 0.5*{16}) = {5}{17}{5}",
                    new[]
                    {
                        "~*s~",  "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(317),
                        Nomenclature.DisplayName(593),
                        Nomenclature.DisplayName(599),
                        Nomenclature.DisplayName(572),
                        Nomenclature.DisplayName(588),
                        Nomenclature.DisplayName(411),
                        t_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_w1.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_cp.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_j.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        P_o.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")
                    },
                    "DG21 Sec. 4.11",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// The factor multiplies the result after the cap, so the 0.5*P_o limit applies to the
        /// unscaled length. Example: t_p 10, t_w1 6, t_cp 12, t_j 8, P_o 300 gives 20 + 12 + 60 +
        /// Min(8, 60) = 100, which is below 0.5*300 = 150, so the result is 100. With P_o 180, the
        /// cap of 90 wins.
        /// </summary>
        public static double Calc(double TimesFactor,
            double t_p,
            double t_w1,
            double t_cp,
            double t_j,
            double P_o)
        {
            // The inner Min bounds the t_j contribution at 5*t_cp: with t_cp 12, a t_j of 80 adds
            // only 60.
            double value = TimesFactor * MathEx.Min(2 * t_p + 2 * t_w1 + 5 * t_cp + MathEx.Min(t_j, 5 * t_cp), 0.5 * P_o);

            if (IsLogginActive())
                WriteToLog(TimesFactor, t_p, t_w1, t_cp, t_j, P_o, value);

            return value;
        }

        /// <summary>
        /// Same formula without scaling. WriteToLog receives 1 as the factor, so keep this
        /// expression identical to the overload above.
        /// </summary>
        public static double Calc(double t_p,
            double t_w1,
            double t_cp,
            double t_j,
            double P_o)
        {
            double value = MathEx.Min(2 * t_p + 2 * t_w1 + 5 * t_cp + MathEx.Min(t_j, 5 * t_cp), 0.5 * P_o);

            if (IsLogginActive())
                WriteToLog(1, t_p, t_w1, t_cp, t_j, P_o, value);

            return value;
        }
    }
}
