/*
 * Computes the limit 70 × epsilon², optionally scaled, and records the working in the equation log
 * when logging is active. Symbol names are looked up through Nomenclature.DisplayName, and all
 * numbers are formatted as DataType.Factor. The single-argument Calc passes a multiplier of 1 so
 * WriteToLog can choose the unscaled template.
 */
using System;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using General.Data;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqCHSClass2Limit : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double epsilon, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index 6 names the result, 7 is the multiplier, 8 names epsilon, 9 is its value
                // and 10 the result. The unscaled template omits the multiplier and shifts each
                // later index down by one.
                AddEquationToLog(

                "{6} = {7} * (70.0*{8}{1}2{1}) = {7} * (70.0*{9}{1}2{1}) = {5}{10}{5}"
                    , new[] { "~*s~"
                    , "~*S~"
                    , "~Unit1~"
                    , "~symbol~"
                    , "~*I~"
                    , "~*B~"

                    , Nomenclature.DisplayName(28)
                        , TimesFactor.ToSmartString(DataType.Factor)
                    , Nomenclature.DisplayName(76)

                , epsilon.ToSmartString(DataType.Factor)
                    , Result.ToSmartString(DataType.Factor) }
                , "[EC3-1] Tab. 5.2"
                , EQuationPriority.High
                    );
            }
            else
            {
                AddEquationToLog(

                "{6} = 70.0*{7}{1}2{1} = 70.0*{8}{1}2{1} = {5}{9}{5}"
                    , new[] { "~*s~"
                    , "~*S~"
                    , "~Unit1~"
                    , "~symbol~"
                    , "~*I~"
                    , "~*B~"

                    , Nomenclature.DisplayName(28)
                    , Nomenclature.DisplayName(76)

          , epsilon.ToSmartString(DataType.Factor)
                    , Result.ToSmartString(DataType.Factor) }
                , "[EC3-1] Tab. 5.2"
                , EQuationPriority.High
                    );
            }
        }

        public static double Calc(double TimesFactor, double epsilon)
        {
            // Example: epsilon 0.9 gives 70 × 0.81 = 56.7. For any nonzero epsilon this lies
            // between the EqCHSClass1Limit value (50 × epsilon²) and the EqCHSClass3Limit value
            // (90 × epsilon²).
            double result = TimesFactor * (70 * Math.Pow(epsilon, 2.0));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, epsilon, result);
            }
            return result;
        }

        public static double Calc(double epsilon)
        {
            double result = 70 * Math.Pow(epsilon, 2.0);

            if (IsLogginActive())
            {
                WriteToLog(1, epsilon, result);
            }
            return result;
        }

    }
}
