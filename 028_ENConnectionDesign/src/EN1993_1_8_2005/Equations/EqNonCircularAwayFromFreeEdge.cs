/*
 * Computes a length as 2*m + 0.625*e + 0.5*p, optionally scaled by TimesFactor, and logs it under
 * the label pt.1-8 Tables 6.4, 6.5, 6.6 when logging is active. The terms 2*m + 0.625*e are also
 * subtracted inside EqNonCircularCloseToStiffener, so changing their coefficients here and not
 * there makes the two disagree.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqNonCircularAwayFromFreeEdge : EqEquation
    {
        /// <summary>
        /// The names of m, e and p come before their values in the array. In the factored template
        /// the names therefore sit at {8} to {10} and the values at {11} to {13}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double m, double e, double p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (2.0*{8} + 0.625*{9} + 0.5*{10}) = {7} * (2.0*{11} + 0.625*{12} + 0.5*{13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(56), NomenclatureBEP.DisplayName(16), NomenclatureBEP.DisplayName(72),
                        m.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), e.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Tables 6.4, 6.5, 6.6", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 2.0*{7} + 0.625*{8} + 0.5*{9} = 2.0*{10} + 0.625*{11} + 0.5*{12} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54), NomenclatureBEP.DisplayName(56), NomenclatureBEP.DisplayName(16),
                        NomenclatureBEP.DisplayName(72), m.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), e.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Tables 6.4, 6.5, 6.6", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double m, double e, double p)
        {
            // Example: m 30, e 40 and p 80 give 60 + 25 + 40 = 125. TimesFactor 0.5 scales the
            // whole sum to 62.5.
            double result = TimesFactor * (2 * m + 0.625 * e + 0.5 * p);
            if (IsLogginActive()) WriteToLog(TimesFactor, m, e, p, result);
            return result;
        }

        public static double Calc(double m, double e, double p)
        {
            double result = 2 * m + 0.625 * e + 0.5 * p;
            // Logs with a factor of 1 and leaves the template choice to MustApplyTimesFactor.
            if (IsLogginActive()) WriteToLog(1, m, e, p, result);
            return result;
        }
    }
}
