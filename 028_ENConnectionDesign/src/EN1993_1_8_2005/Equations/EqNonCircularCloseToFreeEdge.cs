/*
 * Computes a length as e_1 + 0.5*p, optionally scaled by TimesFactor, and logs it under the label
 * pt.1-8 Tables 6.4, 6.5 when logging is active. It shares the result symbol DisplayName(54) with
 * the other non-circular equations here, so their logged results appear under the same name.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqNonCircularCloseToFreeEdge : EqEquation
    {
        /// <summary>
        /// The factored template adds TimesFactor at {7}, which moves the names to {8} and {9}, the
        /// values to {10} and {11}, and the result to {12}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_1, double p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8} + 0.5*{9}) = {7} * ({10} + 0.5*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(17), NomenclatureBEP.DisplayName(72), e_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Tables 6.4, 6.5", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7} + 0.5*{8} = {9} + 0.5*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54), NomenclatureBEP.DisplayName(17), NomenclatureBEP.DisplayName(72),
                        e_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Tables 6.4, 6.5", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double e_1, double p)
        {
            // Example: e_1 50 and p 80 give 50 + 40 = 90. A negative p brings the result below
            // e_1.
            double result = TimesFactor * (e_1 + 0.5 * p);
            if (IsLogginActive()) WriteToLog(TimesFactor, e_1, p, result);
            return result;
        }

        public static double Calc(double e_1, double p)
        {
            double result = e_1 + 0.5 * p;
            // A factor of 1 is logged, and the template choice is left to MustApplyTimesFactor.
            if (IsLogginActive()) WriteToLog(1, e_1, p, result);
            return result;
        }
    }
}
