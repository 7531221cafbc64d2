/*
 * Computes the limit 50 × epsilon², optionally scaled, and records the working in the equation log
 * when logging is active. Symbol names come from Nomenclature.DisplayName lookups rather than
 * literal strings. Every value, including the multiplier, is formatted as DataType.Factor. The
 * single-argument Calc passes a multiplier of 1 to WriteToLog.
 */
using System;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using General.Data;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqCHSClass1Limit : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double epsilon, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // This is a plain string with single braces, which gives the same {n} placeholders
                // the other equation classes get from doubled braces. Index 6 names the result, 7
                // is the multiplier, 8 names epsilon, and 9 and 10 are the values.
                AddEquationToLog(

                "{6} = {7} * (50.0*{8}{1}2{1}) = {7} * (50.0*{9}{1}2{1}) = {5}{10}{5}"
                    , new[] { "~*s~"
                    , "~*S~"
                    , "~Unit1~"
                    , "~symbol~"
                    , "~*I~"
                    , "~*B~"

                    , Nomenclature.DisplayName(26)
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

                "{6} = 50.0*{7}{1}2{1} = 50.0*{8}{1}2{1} = {5}{9}{5}"
                    , new[] { "~*s~"
                    , "~*S~"
                    , "~Unit1~"
                    , "~symbol~"
                    , "~*I~"
                    , "~*B~"

                    , Nomenclature.DisplayName(26)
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
            // Example: epsilon 0.9 gives 50 × 0.81 = 40.5, and epsilon 1 gives exactly 50. The
            // square makes a negative epsilon give the same limit as its positive value.
            double result = TimesFactor * (50 * Math.Pow(epsilon, 2.0));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, epsilon, result);
            }
            return result;
        }

        public static double Calc(double epsilon)
        {
            double result = 50 * Math.Pow(epsilon, 2.0);

            if (IsLogginActive())
            {
                WriteToLog(1, epsilon, result);
            }
            return result;
        }

    }
}
