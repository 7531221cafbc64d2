/*
 * Computes PHI_b as 0.5 times (1 + alpha_buck times (lambda - 0.2) + lambda squared), optionally
 * scaled by a factor, and logs the substitution when logging is active. The result is logged under
 * the same PHI_b name that EqBucklingReductionFactor takes as its input. Both Calc overloads
 * compute before logging. The overload without a factor passes 1, and WriteToLog chooses the
 * scaled or plain template through MustApplyTimesFactor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBucklingReductionFactorPhi : EqEquation
    {
        private static void WriteToLog(Double TimesFactor, Double alpha_buck, Double lambda, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The lambda name ({9}) and value ({11}) each appear twice, matching the two
                // places lambda enters the formula.
                EqEquation.AddEquationToLog("{6} = {7} * (0.5*(1 + {8}*({9} - 0.2) + {9}{1}2{1})) = {7} * (0.5*(1 + {10}*({11} - 0.2) + {11}{1}2{1})) = {5}{12}{5}",
                                                   new string[]
													   {
														   "~*s~",
														   "~*S~",
														   "~Unit1~",
														   "~symbol~",
														   "~*I~",
														   "~*B~",
														   Nomenclature.DisplayName(Nomenclature.PHI_b),
														   TimesFactor.ToSmartString(DataType.EQUATION),
														   Nomenclature.DisplayName(Nomenclature.alpha_buck),
														   Nomenclature.DisplayName(Nomenclature.lambda),
														   alpha_buck.ToSmartString(DataType.EQUATION),
														   lambda.ToSmartString(DataType.EQUATION),
														   Result.ToSmartString(DataType.EQUATION)
													   }, "Cl. 7.1.2.1");
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 0.5*(1 + {7}*({8} - 0.2) + {8}{1}2{1}) = 0.5*(1 + {9}*({10} - 0.2) + {10}{1}2{1}) = {5}{11}{5}",
                                                   new string[]
													   {
														   "~*s~",
														   "~*S~",
														   "~Unit1~",
														   "~symbol~",
														   "~*I~",
														   "~*B~",
														   Nomenclature.DisplayName(Nomenclature.PHI_b),
														   Nomenclature.DisplayName(Nomenclature.alpha_buck),
														   Nomenclature.DisplayName(Nomenclature.lambda),
														   alpha_buck.ToSmartString(DataType.EQUATION),
														   lambda.ToSmartString(DataType.EQUATION),
														   Result.ToSmartString(DataType.EQUATION)
													   }, "Cl. 7.1.2.1");
            }
        }

        public static Double Calc(Double TimesFactor, Double alpha_buck, Double lambda)
        {
            // Example: alpha_buck 0.34 and lambda 1.0 give 0.5*(1 + 0.272 + 1) = 1.136, and
            // EqBucklingReductionFactor then gives about 0.597 for these inputs. Below a lambda of
            // 0.2 the alpha term turns negative: lambda 0.1 with alpha_buck 0.34 gives 0.5*(1 -
            // 0.034 + 0.01) = 0.488.
            var result = TimesFactor*(0.5*(1.0 + alpha_buck*(lambda - 0.2) + Math.Pow(lambda, 2.0)));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, alpha_buck, lambda, result);
            }

            return result;
        }

        public static Double Calc(Double alpha_buck, Double lambda)
        {
            var result = (0.5*(1.0 + alpha_buck*(lambda - 0.2) + Math.Pow(lambda, 2.0)));

            if (IsLogginActive())
            {
                // The unfactored overload logs with a factor of 1 and leaves the template choice
                // to MustApplyTimesFactor.
                WriteToLog(1, alpha_buck, lambda, result);
            }

            return result;
        }
    }
}
