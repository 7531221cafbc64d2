/*
 * Computes the limit 90 × epsilon², optionally scaled, and records the working in the equation log
 * when logging is active. Symbol names are looked up through Nomenclature.DisplayName, and every
 * number is formatted as DataType.Factor. Both Calc overloads compute the same expression, and the
 * single-argument one passes a multiplier of 1 to WriteToLog.
 */
using System;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using General.Data;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqCHSClass3Limit : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double epsilon, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The {1} pair wraps the exponent 2. Index 7 appears twice so the multiplier shows
                // in both the symbolic and numeric parts.
                AddEquationToLog(

                "{6} = {7} * (90.0*{8}{1}2{1}) = {7} * (90.0*{9}{1}2{1}) = {5}{10}{5}"
                    , new[] { "~*s~"
                    , "~*S~"
                    , "~Unit1~"
                    , "~symbol~"
                    , "~*I~"
                    , "~*B~"

                    , Nomenclature.DisplayName(30)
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

                "{6} = 90.0*{7}{1}2{1} = 90.0*{8}{1}2{1} = {5}{9}{5}"
                    , new[] { "~*s~"
                    , "~*S~"
                    , "~Unit1~"
                    , "~symbol~"
                    , "~*I~"
                    , "~*B~"

                    , Nomenclature.DisplayName(30)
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
            // Example: epsilon 0.9 gives 90 × 0.81 = 72.9, the largest of the three limits for the
            // same nonzero epsilon, since the other two use 50 and 70. A negative epsilon gives
            // the same value as its positive counterpart.
            double result = TimesFactor * (90 * Math.Pow(epsilon, 2.0));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, epsilon, result);
            }
            return result;
        }

        public static double Calc(double epsilon)
        {
            double result = 90 * Math.Pow(epsilon, 2.0);

            if (IsLogginActive())
            {
                WriteToLog(1, epsilon, result);
            }
            return result;
        }

    }
}
