/*
 * Computes the lateral torsional buckling reduction factor chi_LT from phi_LT and lambda_LT,
 * capped at 1 and optionally scaled by TimesFactor. Both Calc overloads evaluate first. Only while
 * logging is active do they record the symbolic and numeric form under "Cl. 8.2.2" at high
 * priority.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// chi_LT = 1/(phi_LT + (phi_LT^2 - lambda_LT^2)^0.5), at most 1 (Cl. 8.2.2), as
    /// EqBucklingReductionFactor. Example: phi_LT = 1.196, lambda_LT = 1 give 0.5399.
    /// </summary>
    public class EqReductionFactorForLateralTorsionalBuckling : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double phi_LT, double lambda_LT, double Result)
        {
            // The square root is written as the exponent 0.5 between {1} tokens, and the Min cap
            // is printed so that a capped result can be followed in the log.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min(1.0/({8} + ({8}{1}2{1} - {9}{1}2{1}){1}0.5{1}), 1.0)) = {7} * (Min(1.0/({10} + ({10}{1}2{1} - {11}{1}2{1}){1}0.5{1}), 1.0)) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("chi_LT"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("phi_LT"), Nomenclature.DisplayName("lambda_LT"), phi_LT.ToSmartString(DataType.Unitless), lambda_LT.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "Cl. 8.2.2", EQuationPriority.High);
            else
                AddEquationToLog("{6} = Min(1.0/({7} + ({7}{1}2{1} - {8}{1}2{1}){1}0.5{1}), 1.0) = Min(1.0/({9} + ({9}{1}2{1} - {10}{1}2{1}){1}0.5{1}), 1.0) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("chi_LT"), Nomenclature.DisplayName("phi_LT"), Nomenclature.DisplayName("lambda_LT"), phi_LT.ToSmartString(DataType.Unitless), lambda_LT.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "Cl. 8.2.2", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double phi_LT, double lambda_LT)
        {
            // The cap applies before TimesFactor, so a factored result can exceed 1. Example:
            // phi_LT 1.5 and lambda_LT 1.2 give 1/(1.5 + √0.81) = 1/2.4 ≈ 0.4167. phi_LT 0.5 and
            // lambda_LT 0.3 give 1/0.9 ≈ 1.111, which is capped to 1. When lambda_LT is larger
            // than phi_LT the root is NaN, and Math.Min passes the NaN through.
            double Result = TimesFactor * (Math.Min(1.0 / (phi_LT + Math.Sqrt(Math.Pow(phi_LT, 2.0) - Math.Pow(lambda_LT, 2.0))), 1.0));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, phi_LT, lambda_LT, Result);
            return Result;
        }

        public static double Calc(double phi_LT, double lambda_LT)
        {
            // This is the same capped expression without the factor, logged with 1.0.
            double Result = Math.Min(1.0 / (phi_LT + Math.Sqrt(Math.Pow(phi_LT, 2.0) - Math.Pow(lambda_LT, 2.0))), 1.0);
            if (IsLogginActive())
                WriteCalcToLog(1.0, phi_LT, lambda_LT, Result);
            return Result;
        }
    }
}
