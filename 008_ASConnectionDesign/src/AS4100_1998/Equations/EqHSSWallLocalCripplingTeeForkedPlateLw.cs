/*
 * Computes a bearing length for the tee or forked plate case: 2*t_p + 2*t_w1 + 5*t_cp plus the
 * smaller of t_j and 5*t_cp, capped at b and optionally scaled by a times factor. The sum is the
 * same as in EqHSSTeeForkedPlateCapPlateToHSSWeldLength, but the cap is b instead of 0.5*P_o. Calc
 * computes the value and calls WriteToLog only while logging is active. WriteToLog uses
 * MustApplyTimesFactor to pick the factored or plain template.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqHSSWallLocalCripplingTeeForkedPlateLw : EqEquation
    {
        private static void WriteToLog(double TimesFactor,
            double t_p,
            double t_w1,
            double t_cp,
            double t_j,
            double b,
            double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
            {
                // t_cp's symbol {10} and value {15} each appear twice in the template, so the
                // array lists them once; {12} and {17} are the symbol and value of the cap b.
                AddEquationToLog(
                    "{6} = {7} * (Min(2*{8} + 2*{9} + 5*{10} + Min({11}, 5*{10}), {12})) = {7} * (Min(2*{13} + 2*{14} + 5*{15} + Min({16}, 5*{15}), {17})) = {5}{18}{5}",
                    new[]
                    {
                        "~*s~",  "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(316),
                        TimesFactor.ToSmartString(DataType.NoSpecific),
                        Nomenclature.DisplayName(593),
                        Nomenclature.DisplayName(599),
                        Nomenclature.DisplayName(572),
                        Nomenclature.DisplayName(588),
                        Nomenclature.DisplayName(59),
                        t_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_w1.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_cp.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_j.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        b.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")
                    },
                    "DG21 Sec. 4.11",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = Min(2*{7} + 2*{8} + 5*{9} + Min({10}, 5*{9}), {11}) = Min(2*{12} + 2*{13} + 5*{14} + Min({15}, 5*{14}), {16}) = {5}{17}{5}",
                    new[]
                    {
                        "~*s~",  "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(316),
                        Nomenclature.DisplayName(593),
                        Nomenclature.DisplayName(599),
                        Nomenclature.DisplayName(572),
                        Nomenclature.DisplayName(588),
                        Nomenclature.DisplayName(59),
                        t_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_w1.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_cp.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_j.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        b.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")
                    },
                    "DG21 Sec. 4.11",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: t_p 10, t_w1 6, t_cp 12, t_j 8 gives 20 + 12 + 60 + Min(8, 60) = 100, so with b
        /// 90 the result is 90. A t_j of 80 would add only 5*12 = 60, giving 152 before the cap.
        /// TimesFactor multiplies the result after the cap.
        /// </summary>
        public static double Calc(double TimesFactor,
            double t_p,
            double t_w1,
            double t_cp,
            double t_j,
            double b)
        {
            double value = TimesFactor * MathEx.Min(2 * t_p + 2 * t_w1 + 5 * t_cp + MathEx.Min(t_j, 5 * t_cp), b);

            if (IsLogginActive())
                WriteToLog(TimesFactor, t_p, t_w1, t_cp, t_j, b, value);

            return value;
        }

       /// <summary>
       /// Unscaled form that passes 1 as the factor to WriteToLog. Its expression must stay
       /// identical to the overload above.
       /// </summary>
       public static double Calc(double t_p,
            double t_w1,
            double t_cp,
            double t_j,
            double b)
        {
            double value = MathEx.Min(2 * t_p + 2 * t_w1 + 5 * t_cp + MathEx.Min(t_j, 5 * t_cp), b);

            if (IsLogginActive())
                WriteToLog(1, t_p, t_w1, t_cp, t_j, b, value);

            return value;
        }
    }
}
