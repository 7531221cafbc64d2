/*
 * Computes the chord stress factor for a compressed chord as 1.3 (1 - n), capped at 1, where n is
 * the chord stress ratio passed in, and logs it while logging is on. The tension counterpart
 * always returns 1, and the caller picks between the two by the sign of the chord force.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Chord stress factor for a longitudinal plate on a compressed rectangular chord, k_m = 1.3(1 - n), at most 1.
    /// </summary>
    public class EqHSSRectChordFaceKmComp : EqEquation
    {
        /// <summary>
        /// Only the symbol for n and its value enter the templates; the constants 1.3 and 1.0 are
        /// written literally.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (min(1.3*(1.0 - {8}), 1.0)) = {7} * (min(1.3*(1.0 - {9}), 1.0)) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1028), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1020), n.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Table 7.13", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = min(1.3*(1.0 - {7}), 1.0) = min(1.3*(1.0 - {8}), 1.0) = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1028), 
                        Nomenclature.DisplayName(1020), n.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Table 7.13", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The cap applies whenever n is at most 1 - 1/1.3, about 0.2308. n = 1 gives 0, and n
        /// above 1 gives a negative factor, since there is no lower bound. A negative n also hits
        /// the cap of 1.
        /// </summary>
        public static double Calc(double TimesFactor, double n)
        {
            // For example, n = 0.5 gives 0.65; n up to 0.23 gives 1.
            double result = TimesFactor * (Math.Min(1.3 * (1.0 - n), 1.0));
            if (IsLogginActive()) WriteToLog(TimesFactor, n, result);
            return result;
        }

        /// <summary>
        /// Unscaled form of the same capped value.
        /// </summary>
        public static double Calc(double n)
        {
            double result = Math.Min(1.3 * (1.0 - n), 1.0);
            if (IsLogginActive()) WriteToLog(1, n, result);
            return result;
        }
    }
}
