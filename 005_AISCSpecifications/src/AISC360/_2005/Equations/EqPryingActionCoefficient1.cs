/*
 * Returns a prying-action coefficient that is the constant 1, optionally multiplied by a factor.
 * When logging is active, the value is recorded with high priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqPryingActionCoefficient1 : EqEquation
    {
        /// <summary>
        /// Without a factor, the log shows only the symbol equal to 1 and passes no result value.
        /// The factored template prints the factor and the computed result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_Eq9_4_8_PryingActionCoeff),
                        TimesFactor.ToSmartString(DataType.Default), Result.ToSmartString(DataType.Default)
                    }, "p. 9-12", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 1",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_Eq9_4_8_PryingActionCoeff)
                    }, "p. 9-12", EQuationPriority.High);
        }
        #region Methods

        /// <summary>
        /// Returns TimesFactor itself, because the base value is 1.
        /// </summary>
        public static double Calc(double TimesFactor)
        {
            var Result = TimesFactor * (1);

            if (IsLogginActive()) WriteToLog(TimesFactor, Result);

            return Result;
        }

        /// <summary>
        /// Always returns 1.0. It logs with a factor of 1 so it shares the same logging routine.
        /// </summary>
        public static double Calc()
        {
            var Result = 1.0;

            if (IsLogginActive()) WriteToLog(1, Result);

            return Result;
        }

        #endregion
    }
}
