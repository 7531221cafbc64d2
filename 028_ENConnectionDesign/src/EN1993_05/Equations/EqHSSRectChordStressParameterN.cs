/*
 * Divides a chord stress by the chord yield strength to get a dimensionless ratio, optionally
 * scaled by a factor, and logs the substitution when logging is active. The numerator is logged
 * under the display name that EqHSSRectChordStressMostComp uses for its result, and both arguments
 * must be in the same stress unit for the ratio to be meaningful.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Chord stress ratio of a rectangular hollow section, n = sigma_0,Ed / f_y0.
    /// </summary>
    public class EqHSSRectChordStressParameterN : EqEquation
    {
        /// <summary>
        /// The two templates differ only by the factor, and the array indices after {6} are one
        /// higher in the factor branch. The ratio is formatted with the ratio data type and without
        /// the bracketing wrappers that the two stresses get.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double sigma_0Ed, double f_y0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1020), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1018), Nomenclature.DisplayName(1019), sigma_0Ed.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_y0.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Cl. 1.5", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1020), 
                        Nomenclature.DisplayName(1018), Nomenclature.DisplayName(1019), sigma_0Ed.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_y0.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Cl. 1.5", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The factor multiplies the finished ratio, so a factor of 2 with the example inputs
        /// returns 1.0.
        /// </summary>
        public static double Calc(double TimesFactor, double sigma_0Ed, double f_y0)
        {
            // For example, 177.5 over 355 gives 0.5.
            double result = TimesFactor * (sigma_0Ed / f_y0);
            if (IsLogginActive()) WriteToLog(TimesFactor, sigma_0Ed, f_y0, result);
            return result;
        }

        /// <summary>
        /// An f_y0 of zero gives infinity or NaN. No sign check is made, so the sign of sigma_0Ed
        /// carries straight through: -177.5 over 355 gives -0.5.
        /// </summary>
        public static double Calc(double sigma_0Ed, double f_y0)
        {
            double result = sigma_0Ed / f_y0;
            if (IsLogginActive()) WriteToLog(1, sigma_0Ed, f_y0, result);
            return result;
        }
    }
}
