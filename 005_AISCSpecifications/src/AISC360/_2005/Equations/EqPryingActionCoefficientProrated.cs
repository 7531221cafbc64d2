/*
 * Combines exterior and interior prying-action coefficients into one value. Condition only echoes,
 * and when logging is active records, whether the exterior and interior tributary lengths are
 * equal. The caller uses that answer to choose between the two branches. CalcTrue returns the
 * interior coefficient Q_int. CalcFalse averages two exterior coefficients and n - 2 interior ones
 * over n. Each branch has a factored and an unfactored overload, and both record their formula
 * under "p. 9-13" when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqPryingActionCoefficientProrated : EqEquation
    {
        /// <summary>
        /// Logs the condition with both booleans rendered through ToString. The result is wrapped
        /// in the {5} token, and an empty source reference is passed.
        /// </summary>
        private static void WriteConditionToLog(bool HasEqualTributaryLengthsForExtAndInt, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.AnAISC360_2005_Eq9_4_6_ConditionEqualTributaryLengths),
                    HasEqualTributaryLengthsForExtAndInt.ToString(), Convert.ToString(Result)
                }, "", EQuationPriority.High);
        }

        /// <summary>
        /// Logs the equal-lengths branch. In the factored template the factor sits at index 7, so
        /// Q_int and the result shift to indices 9 and 10.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Q_int, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.An_9_4_6_CombinedPryingActionCoeff),
                        TimesFactor.ToSmartString(DataType.Default),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.QForAdjacentPryingActionCoeffsAreDifferent_Int),
                        Q_int.ToSmartString(DataType.Default), Result.ToSmartString(DataType.Default)
                    }, "p. 9-13", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.An_9_4_6_CombinedPryingActionCoeff),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.QForAdjacentPryingActionCoeffsAreDifferent_Int),
                        Q_int.ToSmartString(DataType.Default), Result.ToSmartString(DataType.Default)
                    }, "p. 9-13", EQuationPriority.High);
        }

        /// <summary>
        /// Logs the unequal-lengths branch. The symbols for Q_ext, n and Q_int are followed by
        /// their values. The factored template places the factor at index 7, before them.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Q_ext, double n, double Q_int, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ((2*{8} + ({9} - 2)*{10})/{9}) = {7} * ((2*{11} + ({12} - 2)*{13})/{12}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.An_9_4_6_CombinedPryingActionCoeff),
                        TimesFactor.ToSmartString(DataType.Default),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.QForAdjacentPryingActionCoeffsAreDifferent_Ext),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.LeftHolesOnEndsRightHolesInMiddle_n),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.QForAdjacentPryingActionCoeffsAreDifferent_Int),
                        Q_ext.ToSmartString(DataType.Default), n.ToSmartString(DataType.Default),
                        Q_int.ToSmartString(DataType.Default), Result.ToSmartString(DataType.Default)
                    }, "p. 9-13", EQuationPriority.High);
            else
                AddEquationToLog(
                    "{6} = (2*{7} + ({8} - 2)*{9})/{8} = (2*{10} + ({11} - 2)*{12})/{11} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.An_9_4_6_CombinedPryingActionCoeff),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.QForAdjacentPryingActionCoeffsAreDifferent_Ext),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.LeftHolesOnEndsRightHolesInMiddle_n),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.QForAdjacentPryingActionCoeffsAreDifferent_Int),
                        Q_ext.ToSmartString(DataType.Default), n.ToSmartString(DataType.Default),
                        Q_int.ToSmartString(DataType.Default), Result.ToSmartString(DataType.Default)
                    }, "p. 9-13", EQuationPriority.High);
        }
        #region Methods

        /// <summary>
        /// Returns its argument unchanged. Its only effect beyond that is the log entry, which lets
        /// the branch decision appear in the calculation record.
        /// </summary>
        public static bool Condition(bool HasEqualTributaryLengthsForExtAndInt)
        {
            var Result = HasEqualTributaryLengthsForExtAndInt;

            if (IsLogginActive()) WriteConditionToLog(HasEqualTributaryLengthsForExtAndInt, Result);

            return Result;
        }

        /// <summary>
        /// Equal-lengths branch. The combined coefficient is Q_int itself.
        /// </summary>
        public static double CalcTrue(double Q_int)
        {
            var Result = Q_int;

            if (IsLogginActive()) WriteCalcTrueToLog(1, Q_int, Result);

            return Result;
        }

        /// <summary>
        /// Factored equal-lengths branch. For example, TimesFactor = 2 and Q_int = 0.9 give 1.8.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double Q_int)
        {
            var Result = TimesFactor * Q_int;

            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, Q_int, Result);

            return Result;
        }

        /// <summary>
        /// Unequal-lengths branch. It treats the two ends as exterior and the remaining n - 2 as
        /// interior, then divides by n.
        /// </summary>
        public static double CalcFalse(double Q_ext, double n, double Q_int)
        {
            // Worked example with Q_ext = 0.8, n = 4 and Q_int = 0.9. The sum is 1.6 + 2*0.9 =
            // 3.4, so Result = 3.4/4 = 0.85. With n = 2 the result is Q_ext. With n = 0 the
            // division yields infinity or NaN.
            var Result = (2 * Q_ext + (n - 2) * Q_int) / n;

            if (IsLogginActive()) WriteCalcFalseToLog(1, Q_ext, n, Q_int, Result);

            return Result;
        }

        /// <summary>
        /// Factored unequal-lengths branch. The multiplication happens before the division by n,
        /// and this gives the same value as scaling the weighted average.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double Q_ext, double n, double Q_int)
        {
            // Evaluates as (TimesFactor*(2*Q_ext + (n - 2)*Q_int))/n. For example, a factor of 2
            // with the values above gives 6.8/4 = 1.7.
            var Result = TimesFactor * (2 * Q_ext + (n - 2) * Q_int) / n;

            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, Q_ext, n, Q_int, Result);

            return Result;
        }

        #endregion
    }
}
