/*
 * Returns p, optionally scaled by TimesFactor, as a length under the shared result symbol
 * DisplayName(54), and logs it under the label pt.1-8 Tables 6.4, 6.5, 6.6 when logging is active.
 * Like the other equations, Calc computes first and then hands the same result to WriteToLog.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqNonCircularInnerPatterns : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored template shows TimesFactor * (p), with the symbol at {8}, the value
                // at {9} and the result at {10}.
                AddEquationToLog(
                    "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(72), p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Tables 6.4, 6.5, 6.6", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7} = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54), NomenclatureBEP.DisplayName(72),
                        p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Tables 6.4, 6.5, 6.6", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double p)
        {
            // Example: p 80 with TimesFactor 0.5 gives 40. Without a factor the result equals p
            // exactly.
            double result = TimesFactor * p;
            if (IsLogginActive()) WriteToLog(TimesFactor, p, result);
            return result;
        }

        public static double Calc(double p)
        {
            double result = p;
            // Logs with a factor of 1, leaving the template choice to MustApplyTimesFactor.
            if (IsLogginActive()) WriteToLog(1, p, result);
            return result;
        }
    }
}
