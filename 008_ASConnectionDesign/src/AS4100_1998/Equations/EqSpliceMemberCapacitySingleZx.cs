/*
 * Divides I_xhole by y_h, optionally scaled by a times factor, and logs the working when logging
 * is active. The numerator is formatted as an area moment, the divisor as a length and the result
 * as a section modulus. Each Calc overload computes the quotient once and passes that same value
 * to WriteToLog and back to the caller.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System.Linq;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqSpliceMemberCapacitySingleZx : EqEquation
    {

        private static void WriteToLog(double TimesFactor, double I_xhole, double y_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored template places the factor outside the bracketed ratio, and {7}
                // repeats the factor in the numeric line.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(687), TimesFactor.ToSmartString(), Nomenclature.DisplayName(251), Nomenclature.DisplayName(666),
                I_xhole.ToSmartString(DataType.AreaMoment, "{2}[", "]{2}"), y_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}") },
                "DG13,  Design check 6", Priority: EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(687), Nomenclature.DisplayName(251), Nomenclature.DisplayName(666),
                I_xhole.ToSmartString(DataType.AreaMoment, "{2}[", "]{2}"), y_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}") },
                "DG13,  Design check 6", Priority: EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double I_xhole, double y_h)
        {
            // Example: I_xhole 1.2e8 and y_h 200 give 600000. A y_h of zero yields infinity or NaN
            // under double arithmetic rather than an exception.
            double result = TimesFactor * (I_xhole / y_h);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, I_xhole, y_h, result);
            }

            return result;
        }

        public static double Calc(double I_xhole, double y_h)
        {
            double result = I_xhole / y_h;

            if (IsLogginActive())
            {
                // Uses 1 as the factor so that the template chosen matches an unscaled call.
                WriteToLog(1, I_xhole, y_h, result);
            }

            return result;
        }
    }
}
