/*
 * Computes the Class 1 width-to-thickness limit for a circular hollow section as 50 times epsilon
 * squared, optionally multiplied by a times factor, and records the worked equation in the
 * calculation log. Both public Calc overloads compute the value first. Only while IsLogginActive()
 * is true do they pass the inputs and result to the private WriteToLog, which chooses one of two
 * log templates. The returned value is the same whether or not logging runs.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;
using General.DataRepository;
using MathExtensions;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqCHSClassificationClass1Limit : EqEquation
    {

        #region --------- WriteToLog ---------

        /// <summary>
        /// Placeholders {0} to {5} are filled by the six fixed markup tokens at the start of the
        /// array, so the display names and numbers begin at {6}. The exponent 2 is wrapped in token
        /// {1}, and the final value in token {5}. MustApplyTimesFactor chooses between a template
        /// that shows the factor as a multiplier and one that shows only 50.0 times epsilon
        /// squared.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double epsilon, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (50.0*{8}{1}2{1}) = {7} * (50.0*{9}{1}2{1}) = {5}{10}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Symbol.EQnClassificationOfCompressionSectionMemberClass1Limit),
                    DoubleExtension.ToSmartString(TimesFactor, DataType.Decimal0),
                    Nomenclature.DisplayName(Symbol.EQnYieldStrengthCorrectionFactor),
                    DoubleExtension.ToSmartString(epsilon, DataType.Decimal0),
                    DoubleExtension.ToSmartString(Result, DataType.Decimal0)
                }, "pt. 1-1 Table 5.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 50.0*{7}{1}2{1} = 50.0*{8}{1}2{1} = {5}{9}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Symbol.EQnClassificationOfCompressionSectionMemberClass1Limit),
                    Nomenclature.DisplayName(Symbol.EQnYieldStrengthCorrectionFactor),
                    DoubleExtension.ToSmartString(epsilon, DataType.Decimal0),
                    DoubleExtension.ToSmartString(Result, DataType.Decimal0)
                }, "pt. 1-1 Table 5.2", EQuationPriority.Medium);
        }

        #endregion

        #region --------- Calc ---------

        public static double Calc(double TimesFactor, double epsilon)
        {
            // Example: TimesFactor 1.0 and epsilon 0.92 give 50 * 0.8464 = 42.32. Because epsilon
            // is squared, a negative epsilon gives the same limit as its absolute value.
            double Result = TimesFactor * (50.0 * Math.Pow(epsilon, 2.0));
            if (IsLogginActive()) WriteToLog(TimesFactor, epsilon, Result);
            return Result;
        }

        public static double Calc(double epsilon)
        {
            double Result = (50.0 * Math.Pow(epsilon, 2.0));
            // Passes 1.0 as the factor so this overload can share WriteToLog with the factored
            // one; the computed value equals the two-argument form called with a factor of 1.
            if (IsLogginActive()) WriteToLog(1.0, epsilon, Result);
            return Result;
        }

        #endregion

    }
}
