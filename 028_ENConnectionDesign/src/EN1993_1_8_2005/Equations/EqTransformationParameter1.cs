/*
 * Computes beta_1 as the absolute value of 1 minus the ratio of two moments, capped at 2.0,
 * optionally multiplied by TimesFactor, and logs the formula with moment units when logging is
 * active. Only the ratio is used, so both moments must share a unit and sign convention. The cap
 * is applied before the multiplier.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Transformation parameter of the right side of a double-sided joint: beta_1 = |1 - M_j,b2,Ed / M_j,b1,Ed|, at most 2.
    /// </summary>
    public class EqTransformationParameter1 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double M_jb2Ed, double M_jb1Ed, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {8} and {9} are the symbols for M_jb2Ed and M_jb1Ed, and {10} and {11} their
                // values formatted as moments. The |...| bars and min(...) are literal text, not
                // placeholders.
                AddEquationToLog(
                    "{6} = {7} * (min(|1 - {8}/{9}|, 2.0)) = {7} * (min(|1 - {10}/{11}|, 2.0)) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("beta_1"), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(61), NomenclatureBEP.DisplayName(60), M_jb2Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_jb1Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Eq. 5.4", EQuationPriority.Low);
            }
            else
            {
                // With the multiplier removed, every index from the symbols on is one lower.
                AddEquationToLog(
                    "{6} = min(|1 - {7}/{8}|, 2.0) = min(|1 - {9}/{10}|, 2.0) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("beta_1"), 
                        NomenclatureBEP.DisplayName(61), NomenclatureBEP.DisplayName(60), M_jb2Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_jb1Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Eq. 5.4", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Equal moments give 0. M_jb2Ed = -30 with M_jb1Ed = 100 gives |1.3| = 1.3. M_jb2Ed = -300
        /// with M_jb1Ed = 100 gives 4, which is capped to 2.0.
        /// </summary>
        public static double Calc(double TimesFactor, double M_jb2Ed, double M_jb1Ed)
        {
            // For example, M_jb2Ed = 50 and M_jb1Ed = 100 give 0.5; opposite moments of equal size give 2.
            double result = TimesFactor * (Math.Min(Math.Abs(1.0 - M_jb2Ed / M_jb1Ed), 2.0));
            if (IsLogginActive()) WriteToLog(TimesFactor, M_jb2Ed, M_jb1Ed, result);
            return result;
        }

        public static double Calc(double M_jb2Ed, double M_jb1Ed)
        {
            // If M_jb1Ed is zero and M_jb2Ed is not, the ratio is infinite, Math.Abs gives
            // positive infinity and the cap returns 2.0. If both moments are zero, the ratio is
            // NaN and Math.Min returns NaN.
            double result = Math.Min(Math.Abs(1.0 - M_jb2Ed / M_jb1Ed), 2.0);
            // 1 is passed as the multiplier because the capped value is not scaled.
            if (IsLogginActive()) WriteToLog(1, M_jb2Ed, M_jb1Ed, result);
            return result;
        }
    }
}
