/*
 * Computes a length as 0.5*p + alpha*m minus the bracket 2*m + 0.625*e, optionally scaled by
 * TimesFactor, and logs it when logging is active. The bracket repeats the first two terms of
 * EqNonCircularAwayFromFreeEdge, so the coefficients in both places must agree.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqNonCircularCloseToStiffener : EqEquation
    {
        /// <summary>
        /// m appears twice in each template, so its name at {10} (or {9} without the factor) and
        /// its value at {14} (or {13}) are each used for both alpha*m and 2.0*m. Alpha is formatted
        /// as a ratio, while p, m and e are formatted as lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double p, double alpha, double m, double e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (0.5*{8} + {9}*{10} - (2.0*{10} + 0.625*{11})) = {7} * (0.5*{12} + {13}*{14} - (2.0*{14} + 0.625*{15})) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(72), NomenclatureBEP.DisplayName(2), NomenclatureBEP.DisplayName(56), NomenclatureBEP.DisplayName(16),
                        p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), alpha.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), m.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"),
                        e.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Tables 6.5, 6.6", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 0.5*{7} + {8}*{9} - (2.0*{9} + 0.625*{10}) = 0.5*{11} + {12}*{13} - (2.0*{13} + 0.625*{14}) = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54), NomenclatureBEP.DisplayName(72), NomenclatureBEP.DisplayName(2),
                        NomenclatureBEP.DisplayName(56), NomenclatureBEP.DisplayName(16), p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), alpha.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        m.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), e.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Tables 6.5, 6.6", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double p, double alpha, double m, double e)
        {
            // Example: p 100, alpha 6, m 30 and e 40 give 50 + 180 - (60 + 25) = 145. A small
            // alpha can make the result negative, because nothing clamps it.
            double result = TimesFactor * (0.5 * p + alpha * m - (2 * m + 0.625 * e));
            if (IsLogginActive()) WriteToLog(TimesFactor, p, alpha, m, e, result);
            return result;
        }

        public static double Calc(double p, double alpha, double m, double e)
        {
            double result = 0.5 * p + alpha * m - (2 * m + 0.625 * e);
            // Logs with a factor of 1, and the template choice is left to MustApplyTimesFactor.
            if (IsLogginActive()) WriteToLog(1, p, alpha, m, e, result);
            return result;
        }
    }
}
