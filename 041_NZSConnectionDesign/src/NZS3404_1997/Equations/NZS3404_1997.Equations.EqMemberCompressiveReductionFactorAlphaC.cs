/*
 * Computes the compression reduction factor alpha_c from epsilon and the slenderness lambda, as
 * epsilon × (1 − √(1 − (90/(epsilon × lambda))²)), and can log the working. The lambda input uses
 * the same symbol that EqMemberCompressiveSlendernessLambda logs as its result. Both Calc
 * overloads compute first and call WriteToLog only when IsLogginActive is true, and the overload
 * without a factor logs with 1.
 */
using globals = Bentley.Structural.Units.GlobalUnitSystem;
using NZSConnectionDesign.NZS3404_1997;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using System;



namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqMemberCompressiveReductionFactorAlphaC: EqEquation
    {
        /// <summary>
        /// Epsilon and lambda are formatted as plain decimals because both are dimensionless.
        /// MustApplyTimesFactor picks whether the factor wraps the whole expression.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double epsilon, double lambda, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index 8 is epsilon, 9 lambda, 10 and 11 their values and 12 the result. {8} and
                // {10} each appear twice because the formula uses epsilon twice.
                AddEquationToLog(
                                 "{6} = {7} * ({8}*(1 - (1 - (90/({8}*{9})){1}2{1}){1}1/2{1})) = {7} * ({10}*(1 - (1 - (90/({10}*{11})){1}2{1}){1}1/2{1})) = {5}{12}{5}",
                                 new string[]{"~*s~",
                                              "~*S~",
                                              "~Unit1~", "~symbol~",
                                              "~*I~", "~*B~",
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.alpha_c),
                                              TimesFactor.ToSmartString(DataType.Decimal),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.epsilon),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.lambda),
                                              epsilon.ToSmartString(DataType.Decimal),
                                              lambda.ToSmartString(DataType.Decimal),
                                              Result.ToSmartString(DataType.Decimal)},"Cl. 6.3.3", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                                 "{6} = {7}*(1 - (1 - (90/({7}*{8})){1}2{1}){1}1/2{1}) = {9}*(1 - (1 - (90/({9}*{10})){1}2{1}){1}1/2{1}) = {5}{11}{5}",
                                 new string[]{"~*s~",
                                              "~*S~",
                                              "~Unit1~", "~symbol~",
                                              "~*I~", "~*B~",
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.alpha_c),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.epsilon),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.lambda),
                                              epsilon.ToSmartString(DataType.Decimal),
                                              lambda.ToSmartString(DataType.Decimal),
                                              Result.ToSmartString(DataType.Decimal)},"Cl. 6.3.3", EQuationPriority.Medium);
            }

        }
        public static double Calc(double TimesFactor, double epsilon, double lambda)
        {
            // Math.Pow(x, 2) squares the ratio. For example, epsilon 2 and lambda 100 give 90/200
            // = 0.45, squared to 0.2025; 1 − 0.2025 = 0.7975, whose root is about 0.8930, so the
            // result is 2 × 0.1070 ≈ 0.2139. If 90/(epsilon × lambda) exceeds 1 in size, the
            // square-root argument goes negative and the result is NaN. An epsilon or lambda of
            // zero also ends in NaN.
            double Result = TimesFactor * (epsilon * (1 - Math.Sqrt(1 - Math.Pow(90 / (epsilon * lambda), 2))));
            if (IsLogginActive()) WriteToLog(TimesFactor, epsilon, lambda, Result);
            return Result;
        }
        public static double Calc(double epsilon, double lambda)
        {
            double Result = epsilon * (1 - Math.Sqrt(1 - Math.Pow(90 / (epsilon * lambda), 2)));
            if (IsLogginActive()) WriteToLog(1, epsilon, lambda, Result);
            return Result;
        }
    }
}
