/*
 * Computes the buckling reduction factor chi from Phi and the slenderness lambda, capped at 1.0,
 * and optionally scales the capped value by TimesFactor. Calc returns the value and, only while
 * logging is active, calls WriteToLog. WriteToLog picks the factored or plain template through
 * MustApplyTimesFactor, and the overload without a factor passes 1.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Reduction factor chi = 1/(Phi + (Phi^2 - lambda^2)^0.5), at most 1.
    /// </summary>
    public class EqCompressionStiffenerChiFactor : EqEquation
    {
        /// <summary>
        /// Both templates write the cap as min(..., 1.0) and mark the powers and the square root
        /// with the token at index 1. Any change to the formula in Calc must be copied into both
        /// strings.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Phi, double lambda, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (min(1.0/({8} + ({8}{1}2.0{1} - {9}{1}2.0{1}){1}0.5{1}), 1.0)) = {7} * (min(1.0/({10} + ({10}{1}2.0{1} - {11}{1}2.0{1}){1}0.5{1}), 1.0)) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1007), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1006), Nomenclature.DisplayName(1004), Phi.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), lambda.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-1 Eq. 6.49", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = min(1.0/({7} + ({7}{1}2.0{1} - {8}{1}2.0{1}){1}0.5{1}), 1.0) = min(1.0/({9} + ({9}{1}2.0{1} - {10}{1}2.0{1}){1}0.5{1}), 1.0) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1007), 
                        Nomenclature.DisplayName(1006), Nomenclature.DisplayName(1004), Phi.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), lambda.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-1 Eq. 6.49", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double Phi, double lambda)
        {
            // For example, Phi = 1.196 and lambda = 1 give 0.540.
            double result = TimesFactor * (Math.Min(1.0 / (Phi + Math.Sqrt(Math.Pow(Phi, 2.0) - Math.Pow(lambda, 2.0))), 1.0));
            if (IsLogginActive()) WriteToLog(TimesFactor, Phi, lambda, result);
            return result;
        }

        public static double Calc(double Phi, double lambda)
        {
            // Small slenderness reaches the cap: Phi = 0.5 and lambda = 0 give 1/(0.5 + 0.5) =
            // 1.0, and Phi = 0.55 with lambda = 0.2 gives about 0.941. If lambda exceeds Phi,
            // Math.Sqrt returns NaN and Math.Min passes the NaN through.
            double result = Math.Min(1.0 / (Phi + Math.Sqrt(Math.Pow(Phi, 2.0) - Math.Pow(lambda, 2.0))), 1.0);
            if (IsLogginActive()) WriteToLog(1, Phi, lambda, result);
            return result;
        }
    }
}
