/*
 * Computes the minimum weld throat as the plate thickness divided by the square root of two,
 * optionally scaled by a factor, and logs the working. Each Calc overload computes the value
 * first. Only then, when logging is active, does it pass its inputs and result to WriteToLog, and
 * the unscaled overload uses a factor of 1.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Minimum throat of the longitudinal fillet welds of a supplementary web plate, t_s/2^0.5.
    /// </summary>
    public class EqSupplementaryWebPlateMinimumWeldSize : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t_s, double Result)
        {
            // In both formats the divisor is written as 2.0 with token {1} wrapped around the 0.5
            // exponent, while the code divides by Math.Sqrt(2.0). Token {5} brackets the result,
            // and each value is wrapped in {2}[ ]{2}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/2.0{1}0.5{1}) = {7} * ({9}/2.0{1}0.5{1}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1052), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(465), t_s.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Cl. 6.2.6.1(13)", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/2.0{1}0.5{1} = {8}/2.0{1}0.5{1} = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1052), 
                        Nomenclature.DisplayName(465), t_s.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Cl. 6.2.6.1(13)", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double t_s)
        {
            // For example, t_s = 10 gives 7.07 mm.
            double result = TimesFactor * (t_s / Math.Sqrt(2.0));
            if (IsLogginActive()) WriteToLog(TimesFactor, t_s, result);
            return result;
        }

        public static double Calc(double t_s)
        {
            // A zero thickness gives zero and a negative one gives a negative throat, since
            // nothing is checked. For example, t_s = 12 gives about 8.49.
            double result = t_s / Math.Sqrt(2.0);
            if (IsLogginActive()) WriteToLog(1, t_s, result);
            return result;
        }
    }
}
