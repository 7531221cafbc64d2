/*
 * Computes a prying-action coefficient as the square of the ratio t / t_c times (1 +
 * DeltaPrying*Alpha1Prying). An optional multiplier can scale the result. Each Calc overload
 * computes the value and returns it. When logging is active, the overload first sends inputs and
 * result to WriteToLog, which records the formula under "p. 9-12" with high priority. Thicknesses
 * are formatted as lengths, and the two prying terms and the result as plain numbers.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqPryingActionCoefficient2 : EqEquation
    {
        /// <summary>
        /// Chooses the factored or unfactored template. The array lists the six formatting tokens
        /// first, then the symbol names, then the formatted values, and the template placeholders
        /// index into this array. In both templates the {1} token surrounds the exponent 2.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t, double t_c, double DeltaPrying,
            double Alpha1Prying, double Result)
        {
            // The factored template places the factor at index 7, so its symbol and value
            // placeholders are each one higher than in the else branch.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (({8}/{9}){1}2{1}*(1 + {10}*{11})) = {7} * (({12}/{13}){1}2{1}*(1 + {14}*{15})) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_Eq9_4_9_PryingActionCoeff),
                        TimesFactor.ToSmartString(DataType.Default),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_ChapterJ_t),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_ChapterJ_tc),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_Eq9_4_9_DeltaPrying),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_Eq9_4_9_Alpha1Prying),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        DeltaPrying.ToSmartString(DataType.Default),
                        Alpha1Prying.ToSmartString(DataType.Default), Result.ToSmartString(DataType.Default)
                    }, "p. 9-12", EQuationPriority.High);
            else
                AddEquationToLog(
                    "{6} = ({7}/{8}){1}2{1}*(1 + {9}*{10}) = ({11}/{12}){1}2{1}*(1 + {13}*{14}) = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_Eq9_4_9_PryingActionCoeff),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_ChapterJ_t),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_ChapterJ_tc),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_Eq9_4_9_DeltaPrying),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_Eq9_4_9_Alpha1Prying),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        DeltaPrying.ToSmartString(DataType.Default),
                        Alpha1Prying.ToSmartString(DataType.Default), Result.ToSmartString(DataType.Default)
                    }, "p. 9-12", EQuationPriority.High);
        }
        #region Methods

        /// <summary>
        /// Multiplies the whole coefficient by TimesFactor. If t_c is zero, the double division
        /// gives infinity or NaN rather than throwing.
        /// </summary>
        public static double Calc(double TimesFactor, double t, double t_c, double DeltaPrying, double Alpha1Prying)
        {
            // Worked example with t = 0.75, t_c = 1.0, DeltaPrying = 0.5 and Alpha1Prying = 0.8.
            // The squared ratio is 0.5625 and the bracket is 1.4, so Result = 0.7875.
            var Result = TimesFactor * (System.Math.Pow(t / t_c, 2) * (1 + DeltaPrying * Alpha1Prying));

            if (IsLogginActive()) WriteToLog(TimesFactor, t, t_c, DeltaPrying, Alpha1Prying, Result);

            return Result;
        }

        /// <summary>
        /// Unfactored overload. It computes the same expression and logs with a factor of 1.
        /// </summary>
        public static double Calc(double t, double t_c, double DeltaPrying, double Alpha1Prying)
        {
            var Result = System.Math.Pow(t / t_c, 2) * (1 + DeltaPrying * Alpha1Prying);

            if (IsLogginActive()) WriteToLog(1, t, t_c, DeltaPrying, Alpha1Prying, Result);

            return Result;
        }

        #endregion
    }
}
