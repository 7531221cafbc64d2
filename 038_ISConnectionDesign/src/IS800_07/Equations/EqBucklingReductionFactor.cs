/*
 * Computes a buckling reduction factor and optionally scales it by a factor. The value is 1
 * divided by (PHI_b plus the square root of PHI_b squared minus lambda squared), capped at 1.0.
 * Each Calc overload computes the value first. Only then, and only if logging is active, does it
 * pass the inputs and result to WriteToLog. WriteToLog picks the scaled or plain template through
 * MustApplyTimesFactor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBucklingReductionFactor : EqEquation
    {
        private static void WriteToLog(Double TimesFactor, Double PHI_b, Double lambda, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In this template, indices 0 to 5 are formatting tokens: {1} brackets each
                // exponent and {5} brackets the final value. Symbol names start at index 6, and
                // the numeric values follow the names.
                EqEquation.AddEquationToLog("{6} = {7} * (Min(1.0/({8} + ({8}{1}2{1} - {9}{1}2{1}){1}0.5{1}), 1.0)) = {7} * (Min(1.0/({10} + ({10}{1}2{1} - {11}{1}2{1}){1}0.5{1}), 1.0)) = {5}{12}{5}",
                                                   new string[]
													   {
														   "~*s~",
														   "~*S~",
														   "~Unit1~",
														   "~symbol~",
														   "~*I~",
														   "~*B~",
														   Nomenclature.DisplayName(Nomenclature.CHI),
														   TimesFactor.ToSmartString(DataType.EQUATION),
														   Nomenclature.DisplayName(Nomenclature.PHI_b),
														   Nomenclature.DisplayName(Nomenclature.lambda),
														   PHI_b.ToSmartString(DataType.EQUATION),
														   lambda.ToSmartString(DataType.EQUATION),
														   Result.ToSmartString(DataType.EQUATION)
													   }, "Cl. 7.1.2.1");
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = Min(1.0/({7} + ({7}{1}2{1} - {8}{1}2{1}){1}0.5{1}), 1.0) = Min(1.0/({9} + ({9}{1}2{1} - {10}{1}2{1}){1}0.5{1}), 1.0) = {5}{11}{5}",
                                                   new string[]
													   {
														   "~*s~",
														   "~*S~",
														   "~Unit1~",
														   "~symbol~",
														   "~*I~",
														   "~*B~",
														   Nomenclature.DisplayName(Nomenclature.CHI),
														   Nomenclature.DisplayName(Nomenclature.PHI_b),
														   Nomenclature.DisplayName(Nomenclature.lambda),
														   PHI_b.ToSmartString(DataType.EQUATION),
														   lambda.ToSmartString(DataType.EQUATION),
														   Result.ToSmartString(DataType.EQUATION)
													   }, "Cl. 7.1.2.1");
            }


        }

        public static Double Calc(Double TimesFactor, Double PHI_b, Double lambda)
        {
            // The cap at 1.0 is applied before TimesFactor, so a factor above one can push the
            // result past 1.0. Example: PHI_b 1.0 and lambda 0.8 give sqrt(1.0 - 0.64) = 0.6 and
            // 1/1.6 = 0.625; with factor 2 the result is 1.25. If lambda squared exceeds PHI_b
            // squared, Math.Pow of the negative difference to 0.5 yields NaN.
            var result = TimesFactor*MathExtensions.MathEx.Min(1.0/(PHI_b + Math.Pow(Math.Pow(PHI_b, 2.0) - Math.Pow(lambda, 2.0), 0.5)), 1.0);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PHI_b, lambda, result);
            }

            return result;
        }

        public static Double Calc(Double PHI_b, Double lambda)
        {
            var result = MathExtensions.MathEx.Min(1.0/(PHI_b + Math.Pow(Math.Pow(PHI_b, 2.0) - Math.Pow(lambda, 2.0), 0.5)), 1.0);

            if (IsLogginActive())
            {
                // A factor of 1 stands for no scaling; whether the factor appears in the log line
                // is left to MustApplyTimesFactor.
                WriteToLog(1, PHI_b, lambda, result);
            }

            return result;
        }
    }
}
