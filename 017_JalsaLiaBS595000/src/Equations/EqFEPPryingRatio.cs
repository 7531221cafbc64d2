/*
 * Computes the dimensionless ratio (LeverArm + l_1)/LeverArm, optionally scaled, and logs it under
 * the Q symbol at medium priority. The log shows LeverArm under the m symbol and l_1 under
 * s_FEP_x. These are the symbols EqFEPPryingForceLeverArm and
 * EqFEPPointContraflexureToHingeDistance use for their results. Both overloads compute the value
 * before the optional logging call.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqFEPPryingRatio : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double LeverArm, double l_1, double Result)
        {
            // The result uses SimpleDigit formatting, not Unit, because a ratio of two lengths
            // carries no unit. {8} and {10} each appear twice because LeverArm is both a term of
            // the sum and the divisor.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} + {9})/{8}) = {7} * (({10} + {11})/{10}) = {5}{12}{5}",
                                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.Q), TimesFactor.ToSmartString(DataType.SimpleDigit), Nomenclature.DisplayName(Nomenclature.Parameter.m), Nomenclature.DisplayName(Nomenclature.Parameter.s_FEP_x), LeverArm.ToSmartString(DataType.Unit, "{2}[", "]{2}"), l_1.ToSmartString(DataType.Unit, "{2}[", "]{2}"), Result.ToSmartString(DataType.SimpleDigit) },
                                "BCSA-Appendix D", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ({7} + {8})/{7} = ({9} + {10})/{9} = {5}{11}{5}",
                                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.Q), Nomenclature.DisplayName(Nomenclature.Parameter.m), Nomenclature.DisplayName(Nomenclature.Parameter.s_FEP_x), LeverArm.ToSmartString(DataType.Unit, "{2}[", "]{2}"), l_1.ToSmartString(DataType.Unit, "{2}[", "]{2}"), Result.ToSmartString(DataType.SimpleDigit) },
                                "BCSA-Appendix D", EQuationPriority.Medium);
        }

        /// <param name="TimesFactor">Calculation result * TimesFactor</param>
        /// <param name="l_1">Distance from beam centreline to centreline of first weld line</param>
        /// <param name="LeverArm">Lever arm</param>
        public static double Calc(double TimesFactor, double LeverArm, double l_1)
        {
            // Example: LeverArm = 41 and l_1 = 7 give 48/41 ≈ 1.171. The ratio exceeds 1 whenever
            // both inputs are positive. A LeverArm of 0 produces infinity or NaN under double
            // arithmetic rather than an exception.
            var result = TimesFactor * ((LeverArm + l_1) / LeverArm);
            if (IsLogginActive())
                WriteToLog(TimesFactor, LeverArm, l_1, result);
            return result;
        }

        /// <param name="l_1">Distance from beam centreline to centreline of first weld line</param>
        /// <param name="LeverArm">Lever arm</param>
        public static double Calc(double LeverArm, double l_1)
        {
            // Unscaled variant; the factor passed to WriteToLog is 1.
            var result = (LeverArm + l_1) / LeverArm;
            if (IsLogginActive())
                WriteToLog(1, LeverArm, l_1, result);
            return result;
        }
    }
}
