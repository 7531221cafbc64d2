/*
 * Computes the edge-disturbance factor 0.7 + 0.3 c/c_cr,N, capped at 1, and writes the substituted
 * formula to the log while logging is on. The TimesFactor overload scales the capped value, and
 * the plain overload logs with a factor of 1.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Factor for the disturbance of the stresses in the concrete near an edge, psi_s,N = 0.7 + 0.3 c/c_cr,N, at most 1.
    /// </summary>
    public class EqFastenerTensionStressDistributionFactor : EqEquation
    {
        /// <summary>
        /// Both templates show the cap as min(..., 1.0), so the log shows why a large edge distance
        /// yields exactly 1.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double c, double c_crN, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (min(0.7 + 0.3*{8}/{9}, 1.0)) = {7} * (min(0.7 + 0.3*{10}/{11}, 1.0)) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(185), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(218), NomenclatureFasteners.DisplayName(175), c.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), c_crN.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "EN 1992-4 Eq. 7.4", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = min(0.7 + 0.3*{7}/{8}, 1.0) = min(0.7 + 0.3*{9}/{10}, 1.0) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(185), 
                        NomenclatureFasteners.DisplayName(218), NomenclatureFasteners.DisplayName(175), c.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), c_crN.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "EN 1992-4 Eq. 7.4", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// c = 0 gives the floor of 0.7. Any c at or beyond c_crN reaches the cap of 1, for example
        /// c = 200 with c_crN = 150 gives min(1.1, 1) = 1. Scaling is applied after capping, so a
        /// TimesFactor above 1 can lift the result past 1. A c_crN of zero is not checked.
        /// </summary>
        public static double Calc(double TimesFactor, double c, double c_crN)
        {
            // For example, c = 100 and c_cr,N = 150 give 0.9.
            double result = TimesFactor * (Math.Min(0.7 + 0.3 * c / c_crN, 1.0));
            if (IsLogginActive()) WriteToLog(TimesFactor, c, c_crN, result);
            return result;
        }

        /// <summary>
        /// Same capped value without scaling.
        /// </summary>
        public static double Calc(double c, double c_crN)
        {
            double result = Math.Min(0.7 + 0.3 * c / c_crN, 1.0);
            if (IsLogginActive()) WriteToLog(1, c, c_crN, result);
            return result;
        }
    }
}
