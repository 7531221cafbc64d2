/*
 * Computes an effective diameter for a circular hollow section in compression: d times the
 * smallest of the square root of lambda_ey/lambda_e, 1, and the square of 3·lambda_ey/lambda_e,
 * optionally multiplied by TimesFactor. Both Calc overloads compute the value first. Only when
 * IsLogginActive() is true do they pass the inputs and result to WriteToLog, which records the
 * formula with symbol names, substituted values and result, tagged with clause 6.2.3 at medium
 * priority.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using General.Data;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqCHSCompressiveEffectiveDiameter : EqEquation
    {
        /// <summary>
        /// Chooses one of two templates. When MustApplyTimesFactor(TimesFactor) is true, the factor
        /// occupies slot {7} and every later slot moves up by one. In both branches the first six
        /// array entries fill slots {0} to {5}, so symbol names start at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double lambda_ey, double lambda_e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                "{6} = {7} * (Min(Min({8}*({9}/{10}){1}1/2{1}, {8}), {8}*(3*{9}/{10}){1}2{1})) = {7} * (Min(Min({11}*({12}/{13}){1}1/2{1}, {11}), {11}*(3*{12}/{13}){1}2{1})) = {5}{14}{5}"
                    , new[] { "~*s~"
                    , "~*S~"
                    , "~Unit1~"
                    , "~symbol~"
                    , "~*I~"
                    , "~*B~"

                    , Nomenclature.DisplayName(46)
                        , TimesFactor.ToSmartString(DataType.Factor)
                    , Nomenclature.DisplayName(42)
                    , Nomenclature.DisplayName(124)
                    , Nomenclature.DisplayName(123)

                    , d.ToSmartString(DataType.Length, "{2}[", "]{2}")
                , lambda_ey.ToSmartString(DataType.Factor)
                    , lambda_e.ToSmartString(DataType.Factor)
                    , Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }
                , "Cl. 6.2.3"
                        , EQuationPriority.Medium
                    );
            }
            else
            {
                AddEquationToLog(

  "{6} = Min(Min({7}*({8}/{9}){1}1/2{1}, {7}), {7}*(3*{8}/{9}){1}2{1}) = Min(Min({10}*({11}/{12}){1}1/2{1}, {10}), {10}*(3*{11}/{12}){1}2{1}) = {5}{13}{5}"
  , new[] { "~*s~"
                  , "~*S~"
                    , "~Unit1~"
                  , "~symbol~"
                  , "~*I~"
                  , "~*B~"

                  , Nomenclature.DisplayName(46)
                  , Nomenclature.DisplayName(42)
                  , Nomenclature.DisplayName(124)
                  , Nomenclature.DisplayName(123)

                  , d.ToSmartString(DataType.Length, "{2}[", "]{2}")
                  , lambda_ey.ToSmartString(DataType.Factor)
                  , lambda_e.ToSmartString(DataType.Factor)
                , Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }
                , "Cl. 6.2.3"
                        , EQuationPriority.Medium
                    );
            }
        }

        public static double Calc(double TimesFactor, double d, double lambda_ey, double lambda_e)
        {
            // Example: d = 100, lambda_ey = 82 and lambda_e = 164 give a ratio of 0.5, so the
            // candidates are 70.7, 100 and 225, and the unscaled result is 70.7. With lambda_e =
            // 820 the ratio is 0.1, and the squared term, 9, governs. Once lambda_e is at or below
            // lambda_ey, the square-root term is at least d and the squared term is at least 9d,
            // so d is the result.
            double result = TimesFactor * (
			MathEx.Min(
				MathEx.Min(d * Math.Sqrt(lambda_ey / lambda_e), d), d * Math.Pow(3.0 * lambda_ey / lambda_e, 2.0)));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d, lambda_ey, lambda_e, result);
            }
            return result;
        }

        public static double Calc(double d, double lambda_ey, double lambda_e)
        {
            double result = MathEx.Min(
				MathEx.Min(d * Math.Sqrt(lambda_ey / lambda_e), d), d * Math.Pow(3.0 * lambda_ey / lambda_e, 2.0));

            if (IsLogginActive())
            {
                WriteToLog(1, d, lambda_ey, lambda_e, result);
            }
            return result;
        }

    }
}
