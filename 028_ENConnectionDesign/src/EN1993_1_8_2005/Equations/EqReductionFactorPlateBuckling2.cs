/*
 * Computes the column web plate buckling reduction factor rho from the plate slenderness lambda_p,
 * optionally multiplied by TimesFactor, and logs the substituted formula when logging is active.
 * The formula is applied to any lambda_p, and the 0.72 lower bound in the summary is not checked
 * here. Calc computes first and then hands the value to WriteToLog.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Plate buckling reduction factor of the column web for a plate slenderness above 0.72: rho = (lambda_p - 0.2)/lambda_p^2.
    /// </summary>
    public class EqReductionFactorPlateBuckling2 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double lambda_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {8} is the lambda_p symbol and {9} its value; each is used twice, in the
                // numerator and the squared denominator. {1}2.0{1} places the exponent between
                // copies of the second fixed marker.
                AddEquationToLog(
                    "{6} = {7} * (({8} - 0.2)/{8}{1}2.0{1}) = {7} * (({9} - 0.2)/{9}{1}2.0{1}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("rho"), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName("lambda_p"), lambda_p.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Eq. 6.13b", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = ({7} - 0.2)/{7}{1}2.0{1} = ({8} - 0.2)/{8}{1}2.0{1} = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("rho"), 
                        Nomenclature.DisplayName("lambda_p"), lambda_p.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Eq. 6.13b", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Near the bound, lambda_p = 0.72 gives 0.52 / 0.5184, about 1.003, close to the 1.0 of
        /// EqReductionFactorPlateBuckling1. At lambda_p = 2.0 rho drops to 1.8 / 4 = 0.45.
        /// </summary>
        public static double Calc(double TimesFactor, double lambda_p)
        {
            // For example, lambda_p = 1.0 gives 0.8.
            double result = TimesFactor * ((lambda_p - 0.2) / Math.Pow(lambda_p, 2.0));
            if (IsLogginActive()) WriteToLog(TimesFactor, lambda_p, result);
            return result;
        }

        public static double Calc(double lambda_p)
        {
            // Math.Pow with exponent 2.0 squares lambda_p. With lambda_p = 0 the expression is
            // -0.2 divided by zero, which gives negative infinity.
            double result = (lambda_p - 0.2) / Math.Pow(lambda_p, 2.0);
            // 1 is passed as the multiplier because this result is not scaled.
            if (IsLogginActive()) WriteToLog(1, lambda_p, result);
            return result;
        }
    }
}
