/*
 * Computes the factor 1/(2π·SinDeg(theta_i)), optionally scaled by a multiplier, and writes the
 * worked equation to the equation log inherited from EqEquation when logging is active. Both Calc
 * overloads compute the value first and then pass the inputs and result to WriteToLog, so the log
 * shows the value actually returned.
 */
using System;
using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{

    public class EqKGapCHSWeldLengthFactorL1: EqEquation
    {
        /// <summary>
        /// Chooses between two display formats. Format indices 0 to 5 refer to the six fixed marker
        /// strings at the start of each array, and higher indices refer to display names and
        /// formatted values.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double theta_i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1/(2*π*SinDeg({8}))) = {7} * (1/(2*π*SinDeg({9}))) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(NomenclatureTubular.DescriptionFields.Length_Fraction_of_total_access_weld), TimesFactor.ToSmartString(DataType.None), NomenclatureTubular.DisplayName(NomenclatureTubular.DescriptionFields.acute_angle_between_the_brace_and_chord_member), theta_i.ToSmartString(DataType.None), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "DG26 Sec. 3.11.6", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 1/(2*π*SinDeg({7})) = 1/(2*π*SinDeg({8})) = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(NomenclatureTubular.DescriptionFields.Length_Fraction_of_total_access_weld), NomenclatureTubular.DisplayName(NomenclatureTubular.DescriptionFields.acute_angle_between_the_brace_and_chord_member), theta_i.ToSmartString(DataType.None), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "DG26 Sec. 3.11.6", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double theta_i)
        {
            // Taking SinDeg as sine in degrees, theta_i = 90 gives 1/(2π) ≈ 0.159 and theta_i = 30
            // gives ≈ 0.318. A zero sine divides by zero and yields infinity rather than an
            // exception.
            double Result = TimesFactor * (1.0 / (2.0 * Math.PI * MathEx.SinDeg(theta_i)));

            if (IsLogginActive()) WriteToLog(TimesFactor, theta_i, Result);

            return Result;
        }
        public static double Calc(double theta_i)
        {
            double Result = 1.0 / (2.0 * Math.PI * MathEx.SinDeg(theta_i));

            if (IsLogginActive()) WriteToLog(1.0, theta_i, Result);

            return Result;
        }
    }

}
