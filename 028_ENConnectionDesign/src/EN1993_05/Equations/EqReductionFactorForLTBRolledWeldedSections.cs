/*
 * Computes a reduction factor as the smaller of 1 / (PHI_LT + sqrt(PHI_LT² − beta_LTB·lambda_LT²))
 * and the cap Min(1, 1/lambda_LT²), optionally scaled by TimesFactor, and logs the evaluated
 * formula when logging is active. Both Calc overloads share the formula and one log writer, with
 * the unscaled overload passing 1.0 as the factor.
 */
using System;
using System.ComponentModel;

using ConnectionDesignFramework.Design;

using MathExtensions;

using static General.Core.DoubleExtension;


namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqReductionFactorForLTBRolledWeldedSections : EqEquation
    {
        /// <summary>
        /// In the templates the {1} tokens surround the exponents 2 and 0.5. The names fill the
        /// first half and the matching values the second, and every index moves up by one when the
        /// factor is shown.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PHI_LT, double beta_LTB, double lambda_LT, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (Min(1.0/({8} + ({8}{1}2{1} - {9}*{10}{1}2{1}){1}0.5{1}), Min(1.0, 1.0/{10}{1}2{1}))) = {7} * (Min(1.0/({11} + ({11}{1}2{1} - {12}*{13}{1}2{1}){1}0.5{1}), Min(1.0, 1.0/{13}{1}2{1}))) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(328), TimesFactor.ToSmartString(), Nomenclature.DisplayName(416), Nomenclature.DisplayName(72), Nomenclature.DisplayName(324), PHI_LT.ToSmartString(), beta_LTB.ToSmartString(), lambda_LT.ToSmartString(), Result.ToSmartString() },
                    "pt. 1-1 Eq. 6.57", EQuationPriority.Medium);
            }
            else
                AddEquationToLog("{6} = Min(1.0/({7} + ({7}{1}2{1} - {8}*{9}{1}2{1}){1}0.5{1}), Min(1.0, 1.0/{9}{1}2{1})) = Min(1.0/({10} + ({10}{1}2{1} - {11}*{12}{1}2{1}){1}0.5{1}), Min(1.0, 1.0/{12}{1}2{1})) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(328), Nomenclature.DisplayName(416), Nomenclature.DisplayName(72), Nomenclature.DisplayName(324), PHI_LT.ToSmartString(), beta_LTB.ToSmartString(), lambda_LT.ToSmartString(), Result.ToSmartString() },
                    "pt. 1-1 Eq. 6.57", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double PHI_LT, double beta_LTB, double lambda_LT)
        {
            // Example: PHI_LT = 1.0, beta_LTB = 0.75, lambda_LT = 1.0 gives sqrt(1 − 0.75) = 0.5,
            // so the first term is 1/1.5 ≈ 0.667, while the cap is Min(1, 1) = 1; the result is
            // 0.667. If PHI_LT² is less than beta_LTB·lambda_LT², Math.Pow of the negative base to
            // 0.5 returns NaN. lambda_LT = 0 makes 1/lambda_LT² positive infinity, which leaves
            // the cap at 1.
            double returnValue = TimesFactor *
                MathEx.Min(1.0 / (PHI_LT + (Math.Pow(Math.Pow(PHI_LT, 2.0) - (beta_LTB * Math.Pow(lambda_LT, 2.0)), 0.5))), MathEx.Min(1.0, 1.0 / Math.Pow(lambda_LT, 2.0)));

            if (IsLogginActive()) { WriteToLog(TimesFactor, PHI_LT, beta_LTB, lambda_LT, returnValue); }

            return returnValue;
        }

        public static double Calc(double PHI_LT, double beta_LTB, double lambda_LT)
        {
            double returnValue =
                MathEx.Min(1.0 / (PHI_LT + (Math.Pow(Math.Pow(PHI_LT, 2.0) - (beta_LTB * Math.Pow(lambda_LT, 2.0)), 0.5))), MathEx.Min(1.0, 1.0 / Math.Pow(lambda_LT, 2.0)));

            if (IsLogginActive()) { WriteToLog(1.0, PHI_LT, beta_LTB, lambda_LT, returnValue); }

            return returnValue;
        }
    }
}
