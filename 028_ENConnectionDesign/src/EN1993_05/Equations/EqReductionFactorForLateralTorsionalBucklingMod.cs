/*
 * Computes a modified reduction factor as the smallest of LTBRedFac / f, 1 / lambda_LT² and 1.0,
 * optionally scaled by TimesFactor, and logs the evaluated formula when logging is active.
 * LTBRedFac is taken as an input, so it must be computed before this equation is called.
 */
using System;
using System.ComponentModel;

using ConnectionDesignFramework.Design;

using MathExtensions;

using static General.Core.DoubleExtension;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqReductionFactorForLateralTorsionalBucklingMod : EqEquation
    {
        /// <summary>
        /// The result is labelled with display entry 329 and LTBRedFac with 328, the entry that the
        /// other two reduction-factor writers use for their own result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double LTBRedFac, double f, double lambda_LT, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (Min({8}/{9}, 1.0/{10}{1}2{1}, 1.0)) = {7} * (Min({11}/{12}, 1.0/{13}{1}2{1}, 1.0)) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(329), TimesFactor.ToSmartString(), Nomenclature.DisplayName(328), Nomenclature.DisplayName(140), Nomenclature.DisplayName(324), LTBRedFac.ToSmartString(), f.ToSmartString(), lambda_LT.ToSmartString(), Result.ToSmartString() },
                    "pt. 1-1 Eq. 6.58", EQuationPriority.Medium);
            }
            else
                AddEquationToLog("{6} = Min({7}/{8}, 1.0/{9}{1}2{1}, 1.0) = Min({10}/{11}, 1.0/{12}{1}2{1}, 1.0) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(329), Nomenclature.DisplayName(328), Nomenclature.DisplayName(140), Nomenclature.DisplayName(324), LTBRedFac.ToSmartString(), f.ToSmartString(), lambda_LT.ToSmartString(), Result.ToSmartString() },
                    "pt. 1-1 Eq. 6.58", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double LTBRedFac, double f, double lambda_LT)
        {
            // Example: LTBRedFac = 0.8, f = 0.9, lambda_LT = 1.2 gives 0.889, 0.694 and 1.0, so
            // the result is 0.694. f = 0 makes the first term infinite, or NaN when LTBRedFac is
            // also 0, and lambda_LT = 0 makes the second term infinite.
            double returnValue = TimesFactor * MathEx.Min(LTBRedFac / f, 1.0 / Math.Pow(lambda_LT, 2.0), 1.0);

            if (IsLogginActive()) { WriteToLog(TimesFactor, LTBRedFac, f, lambda_LT, returnValue); }

            return returnValue;
        }

        public static double Calc(double LTBRedFac, double f, double lambda_LT)
        {
            double returnValue = MathEx.Min(LTBRedFac / f, 1.0 / Math.Pow(lambda_LT, 2.0), 1.0);

            if (IsLogginActive()) { WriteToLog(1.0, LTBRedFac, f, lambda_LT, returnValue); }

            return returnValue;
        }
    }
}
