/*
 * Computes the angle factor k_a = (1 + sin θ)/(2 sin θ), with θ in degrees and an optional
 * multiplier. When logging is active, the formula is logged. The overload without a multiplier
 * logs with a factor of 1. The result carries the k_a symbol that the punching shear capacity
 * equation takes as an input.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqKGapCHSChordPunckingShearKa : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double theta_i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The angle's name and value each appear twice, as {8} and {9} here and as {7} and
                // {8} in the other template, because sin θ occurs in both the numerator and the
                // denominator.
                AddEquationToLog("{6} = {7} * ((1 + SinDeg({8}))/(2*SinDeg({8}))) = {7} * ((1 + SinDeg({9}))/(2*SinDeg({9}))) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~",
                        "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.k_a), TimesFactor.ToSmartString(),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.theta_i), theta_i.ToSmartString(), Result.ToSmartString()
                    }, "ASI DG26 Sec. 3.11.4", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = (1 + SinDeg({7}))/(2*SinDeg({7})) = (1 + SinDeg({8}))/(2*SinDeg({8})) = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~",
                        "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.k_a),
                        NomenclatureTubular.DisplayName(ENomenclatureTubular.theta_i), theta_i.ToSmartString(), Result.ToSmartString()
                    }, "ASI DG26 Sec. 3.11.4", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Example: θ 90 gives (1 + 1)/2 = 1, and θ 30 gives 1.5/1 = 1.5, so smaller angles raise
        /// k_a. An angle whose sine is zero makes the denominator zero.
        /// </summary>
        public static double Calc(double TimesFactor, double theta_i)
        {
            var value = TimesFactor * ((1 + MathEx.SinDeg(theta_i)) / (2 * MathEx.SinDeg(theta_i)));
            if (IsLogginActive())
                WriteToLog(TimesFactor, theta_i, value);
            return value;
        }

        public static double Calc(double theta_i)
        {
            var value = (1 + MathEx.SinDeg(theta_i)) / (2 * MathEx.SinDeg(theta_i));
            if (IsLogginActive())
                WriteToLog(1, theta_i, value);
            return value;
        }
    }
}
