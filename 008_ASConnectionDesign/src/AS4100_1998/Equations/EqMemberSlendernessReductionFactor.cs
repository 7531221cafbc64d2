/*
 * Computes epsilon*(1 - sqrt(1 - (90/(epsilon*lambda))^2)) as a dimensionless value, with an
 * optional multiplier. Each Calc overload evaluates the expression first. Only when IsLogginActive
 * is true does it pass the inputs and result to WriteToLog, which picks between two templates
 * using MustApplyTimesFactor.
 */
using System;

using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Member slenderness reduction factor
    /// </summary>
    public class EqMemberSlendernessReductionFactor : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// In the scaled template, {7} is the factor, {8} and {9} are the display names for epsilon
        /// and lambda, and {10} to {12} hold their values and the result. The plain template omits
        /// the factor, so each later index drops by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double epsilon, 
            double lambda, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}*(1 - (1 - (90/({8}*{9})){1}2{1}){1}1/2{1})) = {7} * ({10}*(1 - (1 - (90/({10}*{11})){1}2{1}){1}1/2{1})) = {5}{12}{5}",
                    new String[] { "~*s~", "~*S~",
                    "~Unit1~", "~symbol~",
                    "~*I~", "~*B~",
                    Nomenclature.DisplayName(55),
                    TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(181), Nomenclature.DisplayName(329),
                        epsilon.ToSmartString(),
                        lambda.ToSmartString(), 
                        Result.ToSmartString()},
                        "DG. 12 p. 49", ConnectionDesignFramework.Design.EQuationPriority.Low);
            }
            else 
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog(
                    "{6} = {7}*(1 - (1 - (90/({7}*{8})){1}2{1}){1}1/2{1}) = {9}*(1 - (1 - (90/({9}*{10})){1}2{1}){1}1/2{1}) = {5}{11}{5}",
                    new String[] { "~*s~", "~*S~",
                    "~Unit1~", "~symbol~",
                    "~*I~", "~*B~",
                    Nomenclature.DisplayName(55),
                        Nomenclature.DisplayName(181), Nomenclature.DisplayName(329),
                        epsilon.ToSmartString(),
                        lambda.ToSmartString(), 
                        Result.ToSmartString()},
                        "DG. 12 p. 49", ConnectionDesignFramework.Design.EQuationPriority.Low);
            }

        }

        public static double Calc(double TimesFactor, double epsilon, double lambda)
        {
            // Example: epsilon 1 and lambda 150 give 90/150 = 0.6, then 1 - 0.36 = 0.64, sqrt 0.8,
            // and 1 - 0.8 = 0.2. If epsilon*lambda is below 90, Math.Sqrt gets a negative argument
            // and returns NaN; a zero product also ends in NaN.
            var Result = TimesFactor * (epsilon * (1 - Math.Sqrt(1 - Math.Pow(90 / (epsilon * lambda), 2))));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, epsilon, lambda, Result);
            }
            return Result;
        }

        /// <summary>
        /// Passes 1 as the factor, so logging follows the same branch test as a scaled call with
        /// factor 1.
        /// </summary>
        public static double Calc(double epsilon, double lambda)
        {
            var Result = epsilon * (1 - Math.Sqrt(1 - Math.Pow(90 / (epsilon * lambda), 2)));
            if (IsLogginActive())
            {
                WriteToLog(1, epsilon, lambda, Result);
            }
            return Result;
        }
    }
}
