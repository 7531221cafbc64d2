/*
 * Computes the effective modified slenderness from a material constant and a slenderness ratio,
 * ε·(1 − √(1 − (90/(ε·λ))²)), optionally scaled by a multiplier, and logs the working. Both Calc
 * overloads evaluate the expression directly. They call WriteToLog only when IsLogginActive is
 * true, and the unscaled overload logs with 1.0. WriteToLog picks the template with or without the
 * multiplier through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqMemberSlendernessReductionFactor : EqEquation
    {
        /// <summary>
        /// Each template prints the formula twice, first with the display names of epsilon and
        /// lambda and then with their formatted values. Markers {1} enclose the exponents 2 and
        /// 1/2. The result is formatted with SlvFormat, with no unit affixes, because it is a
        /// ratio.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double epsilon, double lambda, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*(1 - (1 - (90/({8}*{9})){1}2{1}){1}1/2{1})) = {7} * ({10}*(1 - (1 - (90/({10}*{11})){1}2{1}){1}1/2{1})) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.lambda_e), //Effective Modified Slenderness
                        General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.SlvFormat), //{7}
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.epsilon), //Material Constant
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.lambda), //Slenderness Ratio


                        General.Core.DoubleExtension.ToSmartString(epsilon,General.Core.DataType.SlvFormat),
                        General.Core.DoubleExtension.ToSmartString(lambda,General.Core.DataType.SlvFormat),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.SlvFormat),
                    },
                     "Cl. 6.3.3",
                    EQuationPriority.Medium);
            }
            else
            {
                // Without the multiplier the slots shift down by one: names are {7} and {8},
                // values are {9} and {10}, and the result is {11}.
                AddEquationToLog(
                   "{6} = {7}*(1 - (1 - (90/({7}*{8})){1}2{1}){1}1/2{1}) = {9}*(1 - (1 - (90/({9}*{10})){1}2{1}){1}1/2{1}) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.lambda_e), //Effective Modified Slenderness
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.epsilon), //Material Constant
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.lambda), //Slenderness Ratio


                        General.Core.DoubleExtension.ToSmartString(epsilon,General.Core.DataType.SlvFormat),
                        General.Core.DoubleExtension.ToSmartString(lambda,General.Core.DataType.SlvFormat),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.SlvFormat),
                    },
                     "Cl. 6.3.3",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: ε = 1 and λ = 180 give 90/180 = 0.5, squared 0.25, √0.75 ≈ 0.866, so the result
        /// is 1 − 0.866 ≈ 0.134 before TimesFactor is applied.
        /// </summary>
        public static double Calc(
            double TimesFactor,
            double epsilon,
            double lambda)
        {
            // If ε·λ is below 90, the term under the square root goes negative and Math.Sqrt
            // returns NaN. ε·λ = 0 also ends in NaN. No exception is thrown, so callers receive
            // NaN rather than an error.
            var Result = TimesFactor * (epsilon * (1.0 - Math.Sqrt(1.0 - Math.Pow(90.0 / (epsilon * lambda), 2.0))));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, epsilon, lambda, Result);
            }

            return Result;
        }

        public static double Calc(
            double epsilon,
            double lambda)
        {
            // Same expression without the multiplier. The same NaN cases apply when ε·λ is below
            // 90 or zero.
            var Result = epsilon * (1.0 - Math.Sqrt(1.0 - Math.Pow(90.0 / (epsilon * lambda), 2.0)));

            if (IsLogginActive())
            {
                WriteToLog(1.0, epsilon, lambda, Result);
            }

            return Result;
        }
    }
}
