/*
 * Computes (1/(3π))·(3 − β²)/(2 − β²), optionally scaled, and logs it with the AWS D1.1-2015 Sec
 * 9.5.4 reference when logging is active. The constant 0.10610329539459689 is the 1/(3π) shown in
 * the log text. Both Calc overloads evaluate the expression before logging, and the unscaled one
 * logs with a factor of 1.0.
 */
namespace AISCSpecifications.AISC360._2016.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;
    using System;

    public class EqRoundBranchWeldY : EqEquation
    {
        public static double Calc(double TimesFactor, double beta)
        {
            // Worked values: β = 0 gives 0.1061·3/2 ≈ 0.1592, β = 0.5 gives 0.1061·2.75/1.75 ≈
            // 0.1667, and β = 1 gives 0.1061·2/1 ≈ 0.2122. When β² = 2 the denominator is zero.
            double result = TimesFactor * (0.10610329539459689 * (3.0 - Math.Pow(beta, 2.0)) / (2.0 - Math.Pow(beta, 2.0)));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, beta, result);
            }
            return result;
        }

        public static double Calc(double beta)
        {
            double result = 0.10610329539459689 * (3.0 - Math.Pow(beta, 2.0)) / (2.0 - Math.Pow(beta, 2.0));
            if (IsLogginActive())
            {
                WriteToLog(1.0, beta, result);
            }
            return result;
        }

        private static void WriteToLog(double TimesFactor, double beta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The paired {1} markers wrap the exponent 2 of β in each of the four places it
                // appears, so they must stay paired.
                AddEquationToLog("{6} = {7} * (1/(3*π)*(3 - {8}{1}2{1})/(2 - {8}{1}2{1})) = {7} * (1/(3*π)*(3 - {9}{1}2{1})/(2 - {9}{1}2{1})) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq182), TimesFactor.ToSmartString(DataType.Fraction), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq23), beta.ToSmartString(DataType.Fraction), Result.ToSmartString(DataType.Fraction) }, "AWS D1.1-2015 Sec 9.5.4", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 1/(3*π)*(3 - {7}{1}2{1})/(2 - {7}{1}2{1}) = 1/(3*π)*(3 - {8}{1}2{1})/(2 - {8}{1}2{1}) = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq182), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Eq23), beta.ToSmartString(DataType.Fraction), Result.ToSmartString(DataType.Fraction) }, "AWS D1.1-2015 Sec 9.5.4", EQuationPriority.Medium);
            }
        }
    }
}
