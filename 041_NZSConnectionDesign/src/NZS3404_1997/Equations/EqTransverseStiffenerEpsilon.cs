/*
 * Computes the dimensionless ratio ((λ/90)² + 1 + η) / (2·(λ/90)²), optionally scaled by a
 * multiplier, and logs it against Cl. 6.3.3. The result grows quickly as λ falls, because λ
 * appears squared in the denominator.
 */
using System;

using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqTransverseStiffenerEpsilon : EqEquation {
        /// <summary>
        /// Values are formatted as ratios without unit brackets, since λ, η and the result carry no
        /// units.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double lambda, double eta, double Result) {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((({8}/90){1}2{1} + 1 + {9})/(2.0*({8}/90){1}2{1})) = {7} * ((({10}/90){1}2{1} + 1 + {11})/(2.0*({10}/90){1}2{1})) = {5}{12}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(055), TimesFactor.ToSmartString(DataType.UT_RATIO), NomenclatureStiffeners.DisplayName(085), NomenclatureStiffeners.DisplayName(056), lambda.ToSmartString(DataType.UT_RATIO), eta.ToSmartString(DataType.UT_RATIO), Result.ToSmartString(DataType.UT_RATIO) }, "Cl. 6.3.3", EQuationPriority.High);
            }
            else{
                AddEquationToLog("{6} = (({7}/90){1}2{1} + 1 + {8})/(2.0*({7}/90){1}2{1}) = (({9}/90){1}2{1} + 1 + {10})/(2.0*({9}/90){1}2{1}) = {5}{11}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(055), NomenclatureStiffeners.DisplayName(085), NomenclatureStiffeners.DisplayName(056), lambda.ToSmartString(DataType.UT_RATIO), eta.ToSmartString(DataType.UT_RATIO), Result.ToSmartString(DataType.UT_RATIO) }, "Cl. 6.3.3", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double lambda, double eta) {
            // Example: λ 90 and η 0.1 give (1 + 1 + 0.1)/(2·1) = 1.05, while λ 180 gives (4 + 1 +
            // 0.1)/8 = 0.6375. A λ of 0 makes the denominator zero, so the double division yields
            // infinity or NaN instead of throwing.
            double result = TimesFactor * ( ( Math.Pow(lambda / 90.0d, 2.0d) + 1.0d + eta ) / ( 2.0d * Math.Pow(lambda / 90.0d, 2.0d) ) );
            if(IsLogginActive())
                WriteToLog(TimesFactor, lambda, eta, result);
            return result;
        }

        public static double Calc(double lambda, double eta) {
            // Math.Pow(λ/90, 2) is evaluated twice, once in the numerator and once in the
            // denominator. Both must use the same 90 divisor for the formula to hold.
            double result = ( Math.Pow(lambda / 90.0d, 2.0d) + 1.0d + eta ) / ( 2.0d * Math.Pow(lambda / 90.0d, 2.0d) );
            if(IsLogginActive())
                WriteToLog(1, lambda, eta, result);
            return result;
        }
    }
}
