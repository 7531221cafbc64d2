/*
 * Computes a moment, logged as M_2, from an averaged bearing stress f_paver, a span and a
 * cantilever length as f_paver*(span² − 4*n_cantilever²)/8, with an optional scale factor.
 * Condition returns the IsMajorAxis flag as the branch choice. CalcTrue takes b_c as the span and
 * CalcFalse takes h_c, and each has a plain overload and a TimesFactor overload. Every public
 * method computes its result first. Only while EqEquation.IsLogginActive() is true does it pass
 * the inputs and result to a private writer, which formats one entry through
 * EqEquation.AddEquationToLog. Nothing is stored between calls.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFlexuralYieldingBearingMomentBetweenStiffeners : EqEquation
    {
        /// <summary>
        /// Logs the branch decision as the symbol's display name and the outcome. The first six
        /// array entries are the fixed markup tokens that the format reaches as {0} to {5}, so
        /// supplied values start at {6}.
        /// </summary>
        private static void WriteConditionToLog(bool IsMajorAxis, bool Result)
        {
            EqEquation.AddEquationToLog(@"{6}{3} ® {3}{5}{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_IsMajorAxis),
                    IsMajorAxis.ToString(),
                    Convert.ToString(Result) },
                "", EQuationPriority.Medium);
        }

        /// <summary>
        /// Builds the CalcTrue log line with b_c as the span: the symbolic formula, the same
        /// formula with unit-formatted values, and the result.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double f_paver, double b_c, double n_cantilever, double Result)
        {
            // When EqEquation.MustApplyTimesFactor accepts the factor, it goes in at index 7 and
            // is reused before both the symbolic and the numeric form. Every later index is
            // therefore one higher than in the else branch, so adding or removing an array entry
            // means renumbering the format string.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog(@"{6} = {7} * ({8}*({9}{1}2{1} - 4*{10}{1}2{1})/8) = {7} * ({11}*({12}{1}2{1} - 4*{13}{1}2{1})/8) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_M_2),
                    TimesFactor.ToSmartString(),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_f_paver),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_b_c), 
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_n_cantilever),
                    f_paver.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    b_c.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    n_cantilever.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.StripMoment, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
            else
            {
                // Each exponent 2 is wrapped between two uses of the token at index 1.
                EqEquation.AddEquationToLog(@"{6} = {7}*({8}{1}2{1} - 4*{9}{1}2{1})/8 = {10}*({11}{1}2{1} - 4*{12}{1}2{1})/8 = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_M_2),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_f_paver),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_b_c),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_n_cantilever),
                    f_paver.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    b_c.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    n_cantilever.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.StripMoment, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Uses the same log layout as WriteCalcTrueToLog, with h_c in place of b_c as the span.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double f_paver, double h_c, double n_cantilever, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(@"{6} = {7} * ({8}*({9}{1}2{1} - 4*{10}{1}2{1})/8) = {7} * ({11}*({12}{1}2{1} - 4*{13}{1}2{1})/8) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_M_2),
                    TimesFactor.ToSmartString(),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_f_paver),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_h_c),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_n_cantilever),
                    f_paver.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    h_c.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    n_cantilever.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.StripMoment, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog(@"{6} = {7}*({8}{1}2{1} - 4*{9}{1}2{1})/8 = {10}*({11}{1}2{1} - 4*{12}{1}2{1})/8 = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_M_2),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_f_paver),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_h_c),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_n_cantilever),
                    f_paver.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    h_c.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    n_cantilever.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.StripMoment, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Returns IsMajorAxis unchanged; its only extra work is logging the decision when logging
        /// is on.
        /// </summary>
        public static bool Condition(bool IsMajorAxis)
        {
            bool Result = IsMajorAxis;

            // Logging is only a side effect, and the returned value is the same whether or not it
            // runs.
            if (EqEquation.IsLogginActive())
            {
                WriteConditionToLog(IsMajorAxis, Result);
            }

            return Result;
        }

        public static double CalcTrue(double f_paver, double b_c, double n_cantilever)
        {
            // Example: f_paver = 10, b_c = 300 and n_cantilever = 100 give 10*(90000 − 40000)/8 =
            // 62500. No clamp is applied, so when b_c is smaller than 2*n_cantilever the bracket
            // and the result are negative.
            double Result = f_paver*(Math.Pow(b_c, 2) - 4*Math.Pow(n_cantilever, 2))/8;

            //Log
            if (EqEquation.IsLogginActive())
            {
                // Passes 1 as the factor and leaves EqEquation.MustApplyTimesFactor to decide
                // whether the log shows it.
                WriteCalcTrueToLog(1, f_paver, b_c, n_cantilever, Result);
            }

            return Result;
        }

        public static double CalcTrue(double TimesFactor, double f_paver, double b_c, double n_cantilever)
        {
            // The factor multiplies the whole expression, so the result is exactly TimesFactor
            // times what the three-argument overload returns. With four doubles, the first
            // argument is always read as the factor.
            double Result = TimesFactor*f_paver*(Math.Pow(b_c, 2) - 4*Math.Pow(n_cantilever, 2))/8;

            //Log
            if (EqEquation.IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, f_paver, b_c, n_cantilever, Result);
            }

            return Result;
        }

        public static double CalcFalse(double f_paver, double h_c, double n_cantilever)
        {
            // Same expression as CalcTrue with h_c as the span. For example, f_paver = 10, h_c =
            // 400 and n_cantilever = 100 give 10*(160000 − 40000)/8 = 150000.
            double Result = f_paver*(Math.Pow(h_c, 2) - 4*Math.Pow(n_cantilever, 2))/8;

            //Log
            if (EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(1, f_paver, h_c, n_cantilever, Result);
            }

            return Result;
        }

        public static double CalcFalse(double TimesFactor, double f_paver, double h_c, double n_cantilever)
        {
            double Result = TimesFactor*f_paver*(Math.Pow(h_c, 2) - 4*Math.Pow(n_cantilever, 2))/8;

            //Log
            if (EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, f_paver, h_c, n_cantilever, Result);
            }

            return Result;
        }
    }
}
