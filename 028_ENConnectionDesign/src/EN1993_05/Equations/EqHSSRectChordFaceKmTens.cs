/*
 * Supplies the chord stress factor for a chord in tension, which is always 1, scaled by
 * TimesFactor in the one-argument overload. This keeps the call shape and the log entry parallel
 * to the compression version.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Chord stress factor for a longitudinal plate on a chord in tension, k_m = 1.
    /// </summary>
    public class EqHSSRectChordFaceKmTens : EqEquation
    {
        /// <summary>
        /// The factor template shows TimesFactor times 1 and the result. The plain template lists
        /// only the symbol, because there are no inputs to substitute.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (1.0) = {5}{8}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1028), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Table 7.13", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 1.0",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1028)
                    }, "pt.1-8 Table 7.13", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor)
        {
            // No reduction for a chord in tension.
            double result = TimesFactor * (1.0);
            if (IsLogginActive()) WriteToLog(TimesFactor, result);
            return result;
        }

        /// <summary>
        /// The parameterless overload always returns exactly 1.0 and logs it with a factor of 1.
        /// </summary>
        public static double Calc()
        {
            double result = 1.0;
            if (IsLogginActive()) WriteToLog(1, result);
            return result;
        }
    }
}
