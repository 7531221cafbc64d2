/*
 * Computes a reduction factor v as 1 over the fourth root of 1 + 0.05*(lambda/xFactorLTB)^2, with
 * an optional multiplier. When logging is active, it writes the formula with its symbols and
 * substituted values to the equation log, tagged Cl. B.2.3. Each public Calc computes the result
 * first and only then passes it to WriteToLog, so the returned value never depends on logging.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqVFactorLTB : EqEquation
    {
        /// <summary>
        /// Uses the template that shows the multiplier only when MustApplyTimesFactor accepts it.
        /// Array entries 0 to 5 are the fixed tokens shared by every template, so symbols and
        /// values start at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double lambda, double xFactorLTB, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1/(1 + 0.05*({8}/{9}){1}2{1}){1}0.25{1}) = {7} * (1/(1 + 0.05*({10}/{11}){1}2{1}){1}0.25{1}) = {5}{12}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureId.v), TimesFactor.ToSmartString(), Nomenclature.DisplayName(NomenclatureId.lambda), Nomenclature.DisplayName(NomenclatureId.xFactorLTB),
                                  lambda.ToSmartString(), xFactorLTB.ToSmartString(), Result.ToSmartString() }, "Cl. B.2.3", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 1/(1 + 0.05*({7}/{8}){1}2{1}){1}0.25{1} = 1/(1 + 0.05*({9}/{10}){1}2{1}){1}0.25{1} = {5}{11}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureId.v), Nomenclature.DisplayName(NomenclatureId.lambda), Nomenclature.DisplayName(NomenclatureId.xFactorLTB),
                                  lambda.ToSmartString(), xFactorLTB.ToSmartString(), Result.ToSmartString() }, "Cl. B.2.3", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double lambda, double xFactorLTB)
        {
            // For real inputs the unscaled factor lies in (0, 1]. Example: lambda 60 and
            // xFactorLTB 30 give a ratio of 2, then 1 + 0.05*4 = 1.2, and 1.2^0.25 ≈ 1.0466, so
            // the result is ≈ 0.955 before scaling. A lambda of 0 gives exactly 1.
            var Result = TimesFactor * (1 / Math.Pow(1 + 0.05 * Math.Pow(lambda / xFactorLTB, 2.0), 0.25));             

            if (IsLogginActive())
                WriteToLog(TimesFactor, lambda, xFactorLTB, Result);
            return Result;
        }

        public static double Calc(double lambda, double xFactorLTB)
        {
            // Same arithmetic as the scaled overload with the multiplier fixed at 1, which is also
            // the factor passed to the log.
            var Result = 1 / Math.Pow(1 + 0.05 * Math.Pow(lambda / xFactorLTB, 2.0), 0.25);

            if (IsLogginActive())
                WriteToLog(1, lambda, xFactorLTB, Result);
            return Result;
        }
    }
}
