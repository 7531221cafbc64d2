/*
 * Computes a Q factor as the linear expression 1.34 - 0.486*lambda, optionally scaled by a
 * multiplier. Both Calc overloads return the value. When logging is active, they first record it
 * under "p. 9-9" with low priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqQFactor2 : EqEquation
    {
        /// <summary>
        /// Chooses the factored or unfactored template. Indices 0 to 5 are formatting tokens, and
        /// lambda and the result are printed as plain numbers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double lambda, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.34 - 0.486*{8}) = {7} * (1.34 - 0.486*{9}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_Eq9_4_2_QFactor),
                        TimesFactor.ToSmartString(DataType.Default),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_Eq9_4_3_4_9_lambda),
                        lambda.ToSmartString(DataType.Default), Result.ToSmartString(DataType.Default)
                    }, "p. 9-9", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 1.34 - 0.486*{7} = 1.34 - 0.486*{8} = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_Eq9_4_2_QFactor),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_Eq9_4_3_4_9_lambda),
                        lambda.ToSmartString(DataType.Default), Result.ToSmartString(DataType.Default)
                    }, "p. 9-9", EQuationPriority.Low);
        }
        #region Methods

        /// <summary>
        /// Scales the linear expression by TimesFactor. The result is not clamped to any range.
        /// </summary>
        public static double Calc(double TimesFactor, double lambda)
        {
            // Worked example: lambda = 1 gives 1.34 - 0.486 = 0.854, and lambda = 2 gives 0.368.
            // The value falls as lambda rises and turns negative for lambda above about 2.76.
            var Result = TimesFactor * (1.34 - 0.486 * lambda);

            if (IsLogginActive()) WriteToLog(TimesFactor, lambda, Result);

            return Result;
        }

        /// <summary>
        /// Unfactored overload. It computes the same expression and logs with a factor of 1.
        /// </summary>
        public static double Calc(double lambda)
        {
            var Result = 1.34 - 0.486 * lambda;

            if (IsLogginActive()) WriteToLog(1, lambda, Result);

            return Result;
        }

        #endregion
    }
}
