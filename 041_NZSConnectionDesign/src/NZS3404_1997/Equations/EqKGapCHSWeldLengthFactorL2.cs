/*
 * Computes a second dimensionless weld length factor from beta_w as (3 − beta_w²) / (3π(2 −
 * beta_w²)), optionally scaled by a times factor. Each Calc overload evaluates the expression
 * directly. Only when logging is active does it pass its inputs and result to WriteToLog, which
 * writes either the factored or the plain template. The return value is the same whether or not
 * logging runs.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// ASI DG26 Sec. 3.11.6, Eq. 17
    /// </summary>
    public class EqKGapCHSWeldLengthFactorL2 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double beta_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In the template, {1}2{1} brackets the exponent 2 with the second markup token.
                // {8} and {9} are reused so the name and value of beta_w appear in both the
                // numerator and the denominator.
                AddEquationToLog("{6} = {7} * (1/(3*π)*(3 - {8}{1}2{1})/(2 - {8}{1}2{1})) = {7} * (1/(3*π)*(3 - {9}{1}2{1})/(2 - {9}{1}2{1})) = {5}{10}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~",
                        "~Unit1~", "~symbol~",
                        "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(NomenclatureTubular.L_i2),
                        TimesFactor.ToSmartString(),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.beta_w),
                        beta_w.ToSmartString(),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    },
                    "ASI DG26 Sec. 3.11.6", EQuationPriority.Medium);

            }
            else
            {
                AddEquationToLog("{6} = 1/(3*π)*(3 - {7}{1}2{1})/(2 - {7}{1}2{1}) = 1/(3*π)*(3 - {8}{1}2{1})/(2 - {8}{1}2{1}) = {5}{9}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~",
                        "~Unit1~", "~symbol~",
                        "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(NomenclatureTubular.L_i2),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.beta_w),
                        beta_w.ToSmartString(),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    },
                    "ASI DG26 Sec. 3.11.6", EQuationPriority.Medium);

            }
        }

        /// <summary>
        /// Calc with times factor.
        /// </summary>
        public static double Calc(double TimesFactor, double beta_w)
        {
            double _result = TimesFactor * ( 1 / (3 * Math.PI ) * (3 - Math.Pow(  beta_w  , 2)) / (2 - Math.Pow(  beta_w  , 2)));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, beta_w, _result); 
            }

            return _result;
        }

        /// <summary>
        /// Calc without times factor.
        /// </summary>
        public static double Calc( double beta_w)
        {
            // This evaluates left to right as ((1/(3π))·(3 − beta_w²))/(2 − beta_w²). beta_w = 0
            // gives 3/(2·3π) = 1/(2π) ≈ 0.159, and beta_w = 1 gives 2/(3π) ≈ 0.212. As beta_w²
            // nears 2 the divisor nears zero and the factor grows without bound; past that point
            // its sign flips.
            double _result = 1 / (3 * Math.PI) * (3 - Math.Pow(beta_w, 2)) / (2 - Math.Pow(beta_w, 2));

            if (IsLogginActive())
            {
                WriteToLog(1, beta_w, _result);
            }

            return _result;
        }
    }
}
