/*
 * Computes the chord stress factor k_p from the stress ratio n_p, capped at 1 with Math.Min,
 * optionally scaled by a factor, and logs it when logging is active. The n_p input is logged under
 * the display name that EqHSSRoundChordStressParameterNp uses for its result, and the output under
 * the name EqHSSRoundChordFaceFailure takes as k_p.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Chord stress factor of a circular chord in compression, k_p = 1 - 0.3 n_p (1 + n_p), at most 1.
    /// </summary>
    public class EqHSSRoundChordFaceKpComp : EqEquation
    {
        /// <summary>
        /// The min(…, 1.0) is written into both templates, so the log shows the cap even when it
        /// does not apply. n_p fills two placeholders in each template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (min(1.0 - 0.3*{8}*(1.0 + {8}), 1.0)) = {7} * (min(1.0 - 0.3*{9}*(1.0 + {9}), 1.0)) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1029), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1022), n_p.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Table 7.2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = min(1.0 - 0.3*{7}*(1.0 + {7}), 1.0) = min(1.0 - 0.3*{8}*(1.0 + {8}), 1.0) = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1029), 
                        Nomenclature.DisplayName(1022), n_p.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Table 7.2", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The factor multiplies after the cap, so with a TimesFactor of 2 the result can reach 2.
        /// </summary>
        public static double Calc(double TimesFactor, double n_p)
        {
            // For example, n_p = 0.5 gives 0.775.
            double result = TimesFactor * (Math.Min(1.0 - 0.3 * n_p * (1.0 + n_p), 1.0));
            if (IsLogginActive()) WriteToLog(TimesFactor, n_p, result);
            return result;
        }

        /// <summary>
        /// The cap applies only when n_p lies strictly between -1 and 0. For example, n_p = -0.5
        /// gives 1.075, which is returned as 1. Below -1 the product becomes positive again, so n_p
        /// = -2 gives 0.4. Both n_p = 0 and n_p = -1 give exactly 1.
        /// </summary>
        public static double Calc(double n_p)
        {
            double result = Math.Min(1.0 - 0.3 * n_p * (1.0 + n_p), 1.0);
            if (IsLogginActive()) WriteToLog(1, n_p, result);
            return result;
        }
    }
}
