/*
 * Computes a factor as Min(1 − 0.5·(1 − k_c)·(1 − 2·(lambda_LT − 0.8)²), 1), optionally times a
 * multiplier, and logs the formula and its values when logging is active. Each Calc overload
 * computes the result first and logs it afterwards. The overload without a multiplier forwards 1.0
 * to WriteToLog, which selects the template through MustApplyTimesFactor.
 */
using System;
using ConnectionDesignFramework;
using General.Core;

using General.DataRepository;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqModificationFactorForRedFactorLTB : EqEquation
    {

        /// <summary>
        /// Inputs and the result are formatted with ToSmartString() and no DataType, unlike the
        /// length equations. The square in the template sits between {1} placeholders.
        /// </summary>
        static void WriteToLog(double TimesFactor, double k_c, double lambda_LT, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Min(1.0 - 0.5*(1.0 - {8})*(1.0 - 2.0*({9} - 0.8){1}2{1}), 1.0)) = {7} * (Min(1.0 - 0.5*(1.0 - {10})*(1.0 - 2.0*({11} - 0.8){1}2{1}), 1.0)) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.NDisplayName.f, //6
                TimesFactor.ToSmartString(), //7
                Nomenclature.NDisplayName.k_c, //8
                Nomenclature.NDisplayName.lambda_LT, //9
                k_c.ToSmartString(), //10
                lambda_LT.ToSmartString(), //11
                Result.ToSmartString(), //12
},
                  "pt. 1-1 Cl. 6.3.2.3", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = Min(1.0 - 0.5*(1.0 - {7})*(1.0 - 2.0*({8} - 0.8){1}2{1}), 1.0) = Min(1.0 - 0.5*(1.0 - {9})*(1.0 - 2.0*({10} - 0.8){1}2{1}), 1.0) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.NDisplayName.f, //6
                Nomenclature.NDisplayName.k_c, //7
                Nomenclature.NDisplayName.lambda_LT, //8
                k_c.ToSmartString(), //9
                lambda_LT.ToSmartString(), //10
                Result.ToSmartString(), //11
},
                  "pt. 1-1 Cl. 6.3.2.3", EQuationPriority.High);

            }
        }


        
        public static double Calc(double TimesFactor, double k_c, double lambda_LT)
        {
            // The cap at 1 is applied before the multiplier, so a factored result can exceed 1.
            // Example: k_c = 0.9 and lambda_LT = 1.0 give 1 − 0.5 × 0.1 × 0.92 = 0.954. With
            // lambda_LT = 1.6 the bracket is 1 − 1.28 = −0.28, so the expression becomes 1.014 and
            // Min returns 1. With k_c = 1 the result is exactly 1.
            double Result = TimesFactor * MathEx.Min(1.0 - 0.5 * (1 - k_c) * (1 - 2 * Math.Pow(lambda_LT - 0.8, 2)), 1);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, k_c, lambda_LT, Result);

            return Result;
        }


        public static double Calc(double k_c, double lambda_LT)
        {
            // Same capped expression with an implicit multiplier of 1.
            double Result = MathEx.Min(1.0 - 0.5 * (1 - k_c) * (1 - 2 * Math.Pow(lambda_LT - 0.8, 2)), 1);

            if (EqEquation.IsLogginActive()) WriteToLog(1.0, k_c, lambda_LT, Result);

            return Result;
        }



    }
}
