/*
 * Computes psi_s,Nb from the two edge distances, capped at 1, and optionally scaled by a factor.
 * Both Calc overloads compute first and then, if IsLogginActive is true, pass the inputs and
 * result to WriteToLog. WriteToLog writes the formula with the cap shown as a min.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Factor for the stress distribution near a corner in blow-out, psi_s,Nb = 0.7 + 0.3 c_2/(2 c_1), at most 1.
    /// </summary>
    public class EqFastenerTensionBlowOutStressDistributionFactor : EqEquation
    {
        /// <summary>
        /// c_2 fills the numerator placeholder and c_1 the denominator one, in both templates.
        /// Swapping the argument order here would print the distances in the wrong places.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double c_2, double c_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (min(0.7 + 0.3*{8}/(2.0*{9}), 1.0)) = {7} * (min(0.7 + 0.3*{10}/(2.0*{11}), 1.0)) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(198), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(201), NomenclatureFasteners.DisplayName(16), c_2.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), c_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "EN 1992-4 Eq. 7.27", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = min(0.7 + 0.3*{7}/(2.0*{8}), 1.0) = min(0.7 + 0.3*{9}/(2.0*{10}), 1.0) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(198), 
                        NomenclatureFasteners.DisplayName(201), NomenclatureFasteners.DisplayName(16), c_2.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), c_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "EN 1992-4 Eq. 7.27", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The cap is applied before the factor, so a factor above 1 can push the result past 1.
        /// For example, 1.1 * min(1.15, 1.0) = 1.1.
        /// </summary>
        public static double Calc(double TimesFactor, double c_2, double c_1)
        {
            // For example, c_2 = 100 and c_1 = 100 give 0.85.
            double result = TimesFactor * (Math.Min(0.7 + 0.3 * c_2 / (2.0 * c_1), 1.0));
            if (IsLogginActive()) WriteToLog(TimesFactor, c_2, c_1, result);
            return result;
        }

        public static double Calc(double c_2, double c_1)
        {
            // The argument order is c_2 first, then c_1. The cap is reached once c_2 is at least
            // 2*c_1: for example, 300 and 100 give 0.7 + 0.45 = 1.15, which becomes 1.0. With c_2
            // = 0 the result is 0.7.
            double result = Math.Min(0.7 + 0.3 * c_2 / (2.0 * c_1), 1.0);
            if (IsLogginActive()) WriteToLog(1, c_2, c_1, result);
            return result;
        }
    }
}
