/*
 * Computes πm + p, the circular yield-line length for an end bolt row acting within a group,
 * optionally scaled by a multiplier, and records the substituted equation when logging is on. Each
 * Calc overload computes first and then hands inputs and result to the private WriteToLog, so
 * logging never changes the returned value. The overload without a factor logs with a factor of 1.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Circular pattern of an end bolt row taken as part of a group, πm + p.
    /// </summary>
    public class EqCircularAwayFromFreeEdge : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double m, double p, double Result)
        {
            // This choice affects only the logged text. Result has already been computed with the
            // factor applied, so both branches print the same final value.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (π*{8} + {9}) = {7} * (π*{10} + {11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(56), NomenclatureBEP.DisplayName(72), m.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Tables 6.4, 6.5", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = π*{7} + {8} = π*{9} + {10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54),
                        NomenclatureBEP.DisplayName(56), NomenclatureBEP.DisplayName(72), m.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Tables 6.4, 6.5", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The result rises by π for each unit of m and one for one with p. A factor of 0.5 halves
        /// the example to 107.83.
        /// </summary>
        public static double Calc(double TimesFactor, double m, double p)
        {
            // For example, m = 40 and p = 90 give 125.66 + 90 = 215.66.
            double result = TimesFactor * (Math.PI * m + p);
            if (IsLogginActive()) WriteToLog(TimesFactor, m, p, result);
            return result;
        }

        /// <summary>
        /// Gives the same value as the factor overload with a factor of 1. With m = 0 only p
        /// remains.
        /// </summary>
        public static double Calc(double m, double p)
        {
            double result = Math.PI * m + p;
            if (IsLogginActive()) WriteToLog(1, m, p, result);
            return result;
        }
    }
}
