/*
 * Returns the constant reduction factor 1, or the given multiplier when one is supplied, and logs
 * it when logging is active. No inputs besides the optional factor are read, so the result never
 * depends on beta. The caller decides when this case applies.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Reduction factor for interaction with shear, 0 <= beta <= 0.5: omega = 1.
    /// </summary>
    public class EqReductionFactorCase1 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // The plain text prints only the symbol and 1.0, so its array stops at index 6. The
            // factor branch also needs the multiplier and the result, at indexes 7 and 8.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (1.0) = {5}{8}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(69), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Table 6.3", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 1.0",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(69)
                    }, "pt.1-8 Table 6.3", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Because the base value is 1, this overload returns TimesFactor itself; a factor of 0.8
        /// returns 0.8.
        /// </summary>
        public static double Calc(double TimesFactor)
        {
            // No reduction for small transformation parameters.
            double result = TimesFactor * (1.0);
            if (IsLogginActive()) WriteToLog(TimesFactor, result);
            return result;
        }

        /// <summary>
        /// Always returns 1.0 and logs with a factor of 1.
        /// </summary>
        public static double Calc()
        {
            double result = 1.0;
            if (IsLogginActive()) WriteToLog(1, result);
            return result;
        }
    }
}
