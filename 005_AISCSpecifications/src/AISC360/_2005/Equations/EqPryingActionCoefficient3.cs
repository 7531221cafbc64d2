/*
 * Computes a prying-action coefficient as the square of the ratio t / t_c times (1 + DeltaPrying),
 * with an optional multiplier. Both Calc overloads return that value. When logging is active, they
 * pass the inputs and result to WriteToLog, which records them under "p. 9-13" with high priority.
 * The symbol for DeltaPrying is shared with the Eq9_4_9 nomenclature entry.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqPryingActionCoefficient3 : EqEquation
    {
        /// <summary>
        /// Fills one of two templates. Indices 0 to 5 are formatting tokens, followed by symbol
        /// names and then formatted values. The {1} token wraps the exponent 2. Thicknesses are
        /// formatted as lengths, and DeltaPrying and the result as plain numbers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t, double t_c, double DeltaPrying, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (({8}/{9}){1}2{1}*(1 + {10})) = {7} * (({11}/{12}){1}2{1}*(1 + {13})) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_Eq9_4_10_PryingActionCoeff),
                        TimesFactor.ToSmartString(DataType.Default),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_ChapterJ_t),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_ChapterJ_tc),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_Eq9_4_9_DeltaPrying),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        DeltaPrying.ToSmartString(DataType.Default), Result.ToSmartString(DataType.Default)
                    }, "p. 9-13", EQuationPriority.High);
            else
                AddEquationToLog(
                    "{6} = ({7}/{8}){1}2{1}*(1 + {9}) = ({10}/{11}){1}2{1}*(1 + {12}) = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_Eq9_4_10_PryingActionCoeff),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_ChapterJ_t),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_ChapterJ_tc),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_Eq9_4_9_DeltaPrying),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        DeltaPrying.ToSmartString(DataType.Default), Result.ToSmartString(DataType.Default)
                    }, "p. 9-13", EQuationPriority.High);
        }
        #region Methods

        /// <summary>
        /// Scales the coefficient by TimesFactor. A zero t_c gives infinity or NaN through double
        /// division rather than an exception.
        /// </summary>
        public static double Calc(double TimesFactor, double t, double t_c, double DeltaPrying)
        {
            // Worked example with t = 0.75, t_c = 1.0 and DeltaPrying = 0.5. The squared ratio is
            // 0.5625, and multiplying by 1.5 gives Result = 0.84375.
            var Result = TimesFactor * (System.Math.Pow(t / t_c, 2) * (1 + DeltaPrying));

            if (IsLogginActive()) WriteToLog(TimesFactor, t, t_c, DeltaPrying, Result);

            return Result;
        }

        /// <summary>
        /// Unfactored overload. It logs with a factor of 1.
        /// </summary>
        public static double Calc(double t, double t_c, double DeltaPrying)
        {
            var Result = System.Math.Pow(t / t_c, 2) * (1 + DeltaPrying);

            if (IsLogginActive()) WriteToLog(1, t, t_c, DeltaPrying, Result);

            return Result;
        }

        #endregion
    }
}
