/*
 * Computes the slenderness lambda as lambda_n plus the product alpha_a × alpha_b and can log the
 * working. The lambda_n input uses the symbol that EqMemberCompressiveModifiedSlenderness
 * produces. The result carries the lambda symbol that EqMemberCompressiveReductionFactorAlphaC
 * takes as input. Each Calc computes first and calls WriteToLog only when IsLogginActive is true,
 * and the overload without a factor logs with 1.
 */
using globals = Bentley.Structural.Units.GlobalUnitSystem;
using NZSConnectionDesign.NZS3404_1997;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using System;



namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqMemberCompressiveSlendernessLambda: EqEquation
    {
        /// <summary>
        /// All three inputs and the result are formatted as dimensionless decimals.
        /// MustApplyTimesFactor selects whether the factor is shown wrapping the whole sum.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double lambda_n, double alpha_a, double alpha_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index 6 is lambda and 7 the factor. Indices 8 to 10 are the input symbols, 11 to
                // 13 their values and 14 the result.
                AddEquationToLog(
                                 "{6} = {7} * ({8} + {9}*{10}) = {7} * ({11} + {12}*{13}) = {5}{14}{5}",
                                 new string[]{"~*s~",
                                              "~*S~",
                                              "~Unit1~", "~symbol~",
                                              "~*I~", "~*B~",
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.lambda),
                                              TimesFactor.ToSmartString(DataType.Decimal),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.lambda_n),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.alpha_a),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.alpha_b),
                                              lambda_n.ToSmartString(DataType.Decimal),
                                              alpha_a.ToSmartString(DataType.Decimal),
                                              alpha_b.ToSmartString(DataType.Decimal),
                                              Result.ToSmartString(DataType.Decimal)},"Cl. 6.3.3", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor entry, the symbols move to 7 to 9, the values to 10 to 12 and
                // the result to 13.
                AddEquationToLog(
                                 "{6} = {7} + {8}*{9} = {10} + {11}*{12} = {5}{13}{5}",
                                 new string[]{"~*s~",
                                              "~*S~",
                                              "~Unit1~", "~symbol~",
                                              "~*I~", "~*B~",
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.lambda),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.lambda_n),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.alpha_a),
                                              NomenclatureMembers.DisplayName(NomenclatureMembers.alpha_b),
                                              lambda_n.ToSmartString(DataType.Decimal),
                                              alpha_a.ToSmartString(DataType.Decimal),
                                              alpha_b.ToSmartString(DataType.Decimal),
                                              Result.ToSmartString(DataType.Decimal)},"Cl. 6.3.3", EQuationPriority.Medium);
            }

        }
        public static double Calc(double TimesFactor, double lambda_n, double alpha_a, double alpha_b)
        {
            // The factor multiplies the whole sum, not just lambda_n. For example, lambda_n 65.73,
            // alpha_a 20 and alpha_b 0.5 give 65.73 + 10 = 75.73, and a factor of 1.1 makes that
            // about 83.30.
            double Result = TimesFactor * (lambda_n + alpha_a * alpha_b);
            if (IsLogginActive()) WriteToLog(TimesFactor, lambda_n, alpha_a, alpha_b, Result);
            return Result;
        }
        public static double Calc(double lambda_n, double alpha_a, double alpha_b)
        {
            // Multiplication binds before addition, so the product is taken first. No bounds are
            // applied, so negative alpha values simply lower lambda.
            double Result = lambda_n + alpha_a * alpha_b;
            if (IsLogginActive()) WriteToLog(1, lambda_n, alpha_a, alpha_b, Result);
            return Result;
        }
    }
}
