/*
 * Computes a length as MathEx.Min of e_c and e_p, optionally scaled by TimesFactor, and logs it
 * under the label pt.1-8 Figure 6.8 when logging is active. Its symbols come from NomenclatureBEP
 * rather than the nomenclature used by the member capacity equations.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using ConnectionDesignFramework.Design;
    using MathExtensions;
    using General.Core;

    public class EqMinimumEdge : EqEquation
    {
        /// <summary>
        /// Both templates show Min with the symbolic names first and the formatted lengths second.
        /// The factored template adds TimesFactor at {7} and shifts every later index up by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_c, double e_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (Min({8}, {9})) = {7} * (Min({10}, {11})) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(19), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(18), NomenclatureBEP.DisplayName(20), e_c.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), e_p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Figure 6.8", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = Min({7}, {8}) = Min({9}, {10}) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(19),
                        NomenclatureBEP.DisplayName(18), NomenclatureBEP.DisplayName(20), e_c.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"),
                        e_p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Figure 6.8", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double e_c, double e_p)
        {
            // The factor multiplies the result of Min, not each argument. With e_c 40, e_p 35 and
            // TimesFactor 2, the log reads 2 * (Min(40, 35)).
            double result = TimesFactor * MathEx.Min(e_c, e_p);
            if (IsLogginActive()) WriteToLog(TimesFactor, e_c, e_p, result);
            return result;
        }

        public static double Calc(double e_c, double e_p)
        {
            // Logs with a factor of 1, leaving the template choice to MustApplyTimesFactor.
            double result = MathEx.Min(e_c, e_p);
            if (IsLogginActive()) WriteToLog(1, e_c, e_p, result);
            return result;
        }
    }
}
