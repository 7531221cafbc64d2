/*
 * Computes a bearing length as t_p + 2*t_w1 + 5*t_cp, capped at b and optionally multiplied by a
 * times factor. While logging is active it writes the worked equation to the log. Unlike the
 * tee-forked variant, it counts t_p once and has no t_j term. Both Calc overloads share
 * WriteToLog, which uses MustApplyTimesFactor to select the factored or plain template.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqHSSWallLocalCripplingLw : EqEquation
    {
        private static void WriteToLog(double TimesFactor,
            double t_p,
            double t_w1,
            double t_cp,
            double b,
            double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
            {
                
                // In both templates, b's symbol ({11} here, {10} in the plain one) is the second
                // argument of Min, matching the cap applied in Calc.
                AddEquationToLog("{6} = {7} * (Min({8} + 2*{9} + 5*{10}, {11})) = {7} * (Min({12} + 2*{13} + 5*{14}, {15})) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~",  "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(316),
                        TimesFactor.ToSmartString(DataType.NoSpecific),
                        Nomenclature.DisplayName(593),
                        Nomenclature.DisplayName(599),
                        Nomenclature.DisplayName(572),
                        Nomenclature.DisplayName(59),
                        t_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_w1.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_cp.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        b.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")
                    },
                    "DG21 Sec. 4.11",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = Min({7} + 2*{8} + 5*{9}, {10}) = Min({11} + 2*{12} + 5*{13}, {14}) = {5}{15}{5}",
                    new[]
                    {
                        "~*s~",  "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(316),
                        Nomenclature.DisplayName(593),
                        Nomenclature.DisplayName(599),
                        Nomenclature.DisplayName(572),
                        Nomenclature.DisplayName(59),
                        t_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_w1.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_cp.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        b.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")
                    },
                    "DG21 Sec. 4.11",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// The factor is applied after the cap, so a factor above 1 can return a value greater than
        /// b. Example: t_p 10, t_w1 6, t_cp 12 gives 10 + 12 + 60 = 82. With b 100 the result is
        /// 82; with b 70 it is 70, and a factor of 1.5 on that case returns 105.
        /// </summary>
        public static double Calc(double TimesFactor,
            double t_p,
            double t_w1,
            double t_cp,
            double b)
        {
            double value = TimesFactor * MathEx.Min(t_p + 2 * t_w1 + 5 * t_cp, b);

            if (IsLogginActive())
                WriteToLog(TimesFactor, t_p, t_w1, t_cp, b, value);

            return value;
        }

        /// <summary>
        /// Unscaled form, so the result never exceeds b. If it is passed as l_w to
        /// EqHSSWallLocalCripplingLimit, a value capped at b makes that check false.
        /// </summary>
        public static double Calc(double t_p,
            double t_w1,
            double t_cp,
            double b)
        {
            double value = MathEx.Min(t_p + 2 * t_w1 + 5 * t_cp, b);

            if (IsLogginActive())
                WriteToLog(1, t_p, t_w1, t_cp, b, value);

            return value;
        }
    }
}
