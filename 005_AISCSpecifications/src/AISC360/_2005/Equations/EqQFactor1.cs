/*
 * Returns a Q factor that is the constant 1, optionally scaled. When logging is active, it records
 * the value under "p. 9-9" with low priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqQFactor1 : EqEquation
    {
        /// <summary>
        /// The unfactored template prints only the symbol equal to 1 and passes no result value.
        /// The factored template shows the factor and the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_Eq9_4_2_QFactor),
                        TimesFactor.ToSmartString(DataType.Default), Result.ToSmartString(DataType.Default)
                    }, "p. 9-9", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 1",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_Eq9_4_2_QFactor)
                    }, "p. 9-9", EQuationPriority.Low);
        }
        #region Methods

        /// <summary>
        /// Returns TimesFactor, because the base value is 1.
        /// </summary>
        public static double Calc(double TimesFactor)
        {
            var Result = TimesFactor * (1);

            if (IsLogginActive()) WriteToLog(TimesFactor, Result);

            return Result;
        }

        /// <summary>
        /// Always returns 1.0. It logs with a factor of 1 to reuse the same routine.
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
