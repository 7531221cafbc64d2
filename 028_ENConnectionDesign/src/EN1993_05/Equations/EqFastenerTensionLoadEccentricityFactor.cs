/*
 * Computes the tension-load eccentricity reduction factor 1/(1 + 2 e_N/s_cr,N), capped at 1 and
 * optionally scaled by a multiplier. It then logs the substituted equation when logging is active.
 * The two Calc overloads share WriteToLog, which selects the template with or without the
 * multiplier.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Eccentricity factor of the tension load, psi_ec,N = 1/(1 + 2 e_N/s_cr,N), at most 1.
    /// </summary>
    public class EqFastenerTensionLoadEccentricityFactor : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double e_N, double s_crN, double Result)
        {
            // After the six fixed slots, both templates list the symbol and the e_N and s_cr,N
            // names. They then list the length-formatted values and the ratio-formatted result,
            // matching the array order.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (min(1.0/(1.0 + 2.0*{8}/{9}), 1.0)) = {7} * (min(1.0/(1.0 + 2.0*{10}/{11}), 1.0)) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(180), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(179), NomenclatureFasteners.DisplayName(176), e_N.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), s_crN.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "EN 1992-4 Eq. 7.6", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = min(1.0/(1.0 + 2.0*{7}/{8}), 1.0) = min(1.0/(1.0 + 2.0*{9}/{10}), 1.0) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(180), 
                        NomenclatureFasteners.DisplayName(179), NomenclatureFasteners.DisplayName(176), e_N.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), s_crN.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "EN 1992-4 Eq. 7.6", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double e_N, double s_crN)
        {
            // For example, e_N = 50 and s_cr,N = 300 give 0.75.
            double result = TimesFactor * (Math.Min(1.0 / (1.0 + 2.0 * e_N / s_crN), 1.0));
            if (IsLogginActive()) WriteToLog(TimesFactor, e_N, s_crN, result);
            return result;
        }

        public static double Calc(double e_N, double s_crN)
        {
            // The cap at 1 matters for negative e_N: e_N = -50 with s_cr,N = 300 gives 1/(1 - 1/3)
            // = 1.5, which is clamped to 1. A zero s_cr,N with positive e_N makes the quotient
            // infinite and the factor 0. Zero for both gives NaN, which Math.Min passes through.
            double result = Math.Min(1.0 / (1.0 + 2.0 * e_N / s_crN), 1.0);
            if (IsLogginActive()) WriteToLog(1, e_N, s_crN, result);
            return result;
        }
    }
}
