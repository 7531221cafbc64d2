/*
 * Evaluates f(λ) = 0.5·(1 + √(1+λ²) + λ²·ln((1 + √(1+λ²))/λ)) for the λ_hs produced by Lambda,
 * optionally scaled, and logs the step. Capacity multiplies the result by z_hs in its wall term.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqHSSTeeCapPlateAndTubeWallsPlasticHingeLambdaFunction : ConnectionDesignFramework.Design.EqEquation
    {

        private static void WriteToLog(double TimesFactor, double lambda_hs, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The {1} pairs enclose the exponents 2 and 1/2, matching the square and square
                // root computed in Calc. The natural logarithm is written as Ln. λ's symbol is {8}
                // and its value {9}, each used four times.
                AddEquationToLog("{6} = {7} * (0.5*(1 + (1 + {8}{1}2{1}){1}1/2{1} + {8}{1}2{1}*Ln(1/{8}*(1 + (1 + {8}{1}2{1}){1}1/2{1})))) = {7} * (0.5*(1 + (1 + {9}{1}2{1}){1}1/2{1} + {9}{1}2{1}*Ln(1/{9}*(1 + (1 + {9}{1}2{1}){1}1/2{1})))) = {5}{10}{5}"
                                    ,
                                    new string[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                        , NomenclatureMembers.DisplayName(101)
                                        , TimesFactor.ToSmartString(DataType.Unitless)
                                        , NomenclatureMembers.DisplayName(172)
                                        , lambda_hs.ToSmartString(DataType.Unitless)
                                        , Result.ToSmartString(DataType.Unitless)
                                    }
                                    , "ASI DG21 Sec. 4.11", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 0.5*(1 + (1 + {7}{1}2{1}){1}1/2{1} + {7}{1}2{1}*Ln(1/{7}*(1 + (1 + {7}{1}2{1}){1}1/2{1}))) = 0.5*(1 + (1 + {8}{1}2{1}){1}1/2{1} + {8}{1}2{1}*Ln(1/{8}*(1 + (1 + {8}{1}2{1}){1}1/2{1}))) = {5}{9}{5}"
                                    ,
                                    new string[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                        , NomenclatureMembers.DisplayName(101)
                                        , NomenclatureMembers.DisplayName(172)
                                        , lambda_hs.ToSmartString(DataType.Unitless)
                                        , Result.ToSmartString(DataType.Unitless)
                                    }
                                    , "ASI DG21 Sec. 4.11", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// λ must be strictly positive. At λ=0, 1/λ is infinite, so λ²·ln(∞) is 0·∞ and the result
        /// is NaN. For negative λ the logarithm's argument is negative, which also gives NaN.
        /// Examples: λ=0.5 gives 0.5·(1 + 1.1180 + 0.25·1.4436) ≈ 1.2395, and λ=1 gives about
        /// 1.6478.
        /// </summary>
        public static double Calc(double TimesFactor, double lambda_hs)
        {
            // The expression 1 + √(1+λ²) appears twice, once as a summand and once inside
            // Math.Log. Any edit must change both places and both log templates together.
            double Result = TimesFactor * (0.5 * (1 + Math.Sqrt(1 + Math.Pow(lambda_hs, 2)) + Math.Pow(lambda_hs, 2) * Math.Log(1 / lambda_hs * (1 + Math.Sqrt(1 + Math.Pow(lambda_hs, 2))))));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, lambda_hs, Result);
            }
            return Result;
        }
        /// <summary>
        /// Unscaled overload; it logs with a factor of 1 so the entry shows the same value that is
        /// returned.
        /// </summary>
        public static double Calc(double lambda_hs)
        {
            // Must stay identical to the factored formula apart from the factor.
            double Result = (0.5 * (1 + Math.Sqrt(1 + Math.Pow(lambda_hs, 2)) + Math.Pow(lambda_hs, 2) * Math.Log(1 / lambda_hs * (1 + Math.Sqrt(1 + Math.Pow(lambda_hs, 2))))));
            if (IsLogginActive())
            {
                WriteToLog(1, lambda_hs, Result);
            }
            return Result;
        }
    }
}
