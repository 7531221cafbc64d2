/*
 * Computes a reduction factor as Min(1 / (PHI_LT + sqrt(PHI_LT² − lambda_LT²)), 1.0), optionally
 * scaled by TimesFactor, and logs the evaluated formula when logging is active. Unlike the rolled
 * and welded variant, it has no beta term and no 1/lambda_LT² cap, and both overloads share one
 * writer.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using ConnectionDesignFramework.Design;

using MathExtensions;

using static General.Core.DoubleExtension;


namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqReductionFactorForLateralTorsionalBuckling : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double PHI_LT, double lambda_LT, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (Min(1.0/({8} + ({8}{1}2{1} - {9}{1}2{1}){1}0.5{1}), 1.0)) = {7} * (Min(1.0/({10} + ({10}{1}2{1} - {11}{1}2{1}){1}0.5{1}), 1.0)) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(328), TimesFactor.ToSmartString(), Nomenclature.DisplayName(416), Nomenclature.DisplayName(324), PHI_LT.ToSmartString(), lambda_LT.ToSmartString(), Result.ToSmartString() },
                    "pt. 1-1 Eq. 6.56", EQuationPriority.Medium);
            }
            else
                AddEquationToLog("{6} = Min(1.0/({7} + ({7}{1}2{1} - {8}{1}2{1}){1}0.5{1}), 1.0) = Min(1.0/({9} + ({9}{1}2{1} - {10}{1}2{1}){1}0.5{1}), 1.0) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(328), Nomenclature.DisplayName(416), Nomenclature.DisplayName(324), PHI_LT.ToSmartString(), lambda_LT.ToSmartString(), Result.ToSmartString() },
                    "pt. 1-1 Eq. 6.56", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double PHI_LT, double lambda_LT)
        {
            // Example: PHI_LT = 1.0, lambda_LT = 0.8 gives sqrt(1 − 0.64) = 0.6 and 1/1.6 = 0.625,
            // which is below the 1.0 cap. When lambda_LT is larger than PHI_LT in magnitude, the
            // square-root argument is negative and Math.Pow returns NaN. The factor is applied
            // after the cap, so a TimesFactor above 1 can push the result past 1.
            double returnValue = TimesFactor * (MathEx.Min(1.0 / (PHI_LT + (Math.Pow(Math.Pow(PHI_LT, 2.0) - Math.Pow(lambda_LT, 2.0), 0.5))), 1.0));

            if (IsLogginActive()) { WriteToLog(TimesFactor, PHI_LT, lambda_LT, returnValue); }

            return returnValue;
        }

        public static double Calc(double PHI_LT, double lambda_LT)
        {
            double returnValue = MathEx.Min(1.0 / (PHI_LT + (Math.Pow(Math.Pow(PHI_LT, 2.0) - Math.Pow(lambda_LT, 2.0), 0.5))), 1.0);

            if (IsLogginActive()) { WriteToLog(1.0, PHI_LT, lambda_LT, returnValue); }

            return returnValue;
        }
    }
}
