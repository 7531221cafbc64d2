using System;
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Equation: Flexural Yielding Bending at Bearing - Cantilever in N direction
    /// </summary>
    /// <remarks>
    /// Code: AISC 360-2005
    /// Page: -
    /// Equation: -
    /// </remarks>
    public class EqFlexuralYieldingBendingAtBearingCantileverN : EqEquation
    {
        /// <summary>
        /// Writes the condition to log.
        /// </summary>
        /// <param name="Y">The Y.</param>
        /// <param name="n_cantilever">The n_cantilever.</param>
        /// <param name="Result">if set to <c>true</c> [result].</param>
        private static void WriteConditionToLog(double Y, double n_cantilever, bool Result)
        {
            // This uses the same slot layout as every template here. {0} to {5} are markup tokens,
            // {6} and {7} the symbols, {8} and {9} the values, and {10} the true/false outcome.
            AddEquationToLog("{6}<{7}{3} ® {3}{8}<{9}{3} ® {3}{5}{10}{5}",
                                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                     EquationNomenclatureAISC360.DisplayName(799),
                                                     EquationNomenclatureAISC360.DisplayName(497),
                                                     Y.ToSmartString(DataType.Numeric4Digits,"{2}[", "]{2}"),
                                                     n_cantilever.ToSmartString(DataType.Numeric4Digits,"{2}[", "]{2}"),
                                                     Convert.ToString(Result)});
        }

        /// <summary>
        /// Writes the calculate true to log.
        /// </summary>
        /// <param name="TimesFactor">The TimesFactor.</param>
        /// <param name="f_p">The f_p.</param>
        /// <param name="Y">The Y.</param>
        /// <param name="n_cantilever">The n_cantilever.</param>
        /// <param name="Result">The result.</param>
        private static void WriteCalcTrueToLog(double TimesFactor, double f_p, double Y, double n_cantilever, double Result)
        {
            // The factorless CalcTrue passes 1 and reaches this same writer. MustApplyTimesFactor
            // decides which template is used.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*({10} - {9}/2)) = {7} * ({11}*{12}*({13} - {12}/2)) = {5}{14}{5}", new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(458),
                    TimesFactor.ToSmartString(DataType.Numeric),
                    EquationNomenclatureAISC360.DisplayName (230),
                    EquationNomenclatureAISC360.DisplayName (799),
                    EquationNomenclatureAISC360.DisplayName (497),
                    f_p.ToSmartString(DataType.Numeric2Digits,"{2}[", "]{2}"),
                    Y.ToSmartString(DataType.Numeric4Digits,"{2}[", "]{2}"),
                    n_cantilever.ToSmartString(DataType.Numeric4Digits,"{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Numeric3Digits,"{2}[", "]{2}")
                }, "DG1 Eq. 3.3.12");
            }
            else
            {
                // This has one slot fewer than the factored template, so the value indices start
                // at {10}. The symbol order must match the argument order.
                AddEquationToLog("{6} = {7}*{8}*({9} - {8}/2) = {10}*{11}*({12} - {11}/2) = {5}{13}{5}", new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(458),
                    EquationNomenclatureAISC360.DisplayName (230),
                    EquationNomenclatureAISC360.DisplayName (799),
                    EquationNomenclatureAISC360.DisplayName (497),
                    f_p.ToSmartString(DataType.Numeric2Digits,"{2}[", "]{2}"),
                    Y.ToSmartString(DataType.Numeric4Digits,"{2}[", "]{2}"),
                    n_cantilever.ToSmartString(DataType.Numeric4Digits,"{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Numeric3Digits,"{2}[", "]{2}")
                }, "DG1 Eq. 3.3.12");
            }
        }

        /// <summary>
        /// Writes the calculate false to log.
        /// </summary>
        /// <param name="TimesFactor">The TimesFactor.</param>
        /// <param name="f_p">The f_p.</param>
        /// <param name="n_cantilever">The n_cantilever.</param>
        /// <param name="Result">The result.</param>
        private static void WriteCalcFalseToLog(double TimesFactor, double f_p, double n_cantilever, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored form wraps the whole half-squared term in parentheses, so the log
                // reads as factor times moment, in the order Calc applies it.
                AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1}/2) = {7} * ({10}*{11}{1}2{1}/2) = {5}{12}{5}", new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(458),
                    TimesFactor.ToSmartString(DataType.Numeric),
                    EquationNomenclatureAISC360.DisplayName (230),
                    EquationNomenclatureAISC360.DisplayName (497),
                    f_p.ToSmartString(DataType.Numeric2Digits,"{2}[", "]{2}"),
                    n_cantilever.ToSmartString(DataType.Numeric4Digits,"{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Numeric3Digits,"{2}[", "]{2}")
                }, "DG1 Eq. 3.3.11");
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}{1}2{1}/2 = {9}*{10}{1}2{1}/2 = {5}{11}{5}", new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(458),
                    EquationNomenclatureAISC360.DisplayName (230),
                    EquationNomenclatureAISC360.DisplayName (497),
                    f_p.ToSmartString(DataType.Numeric2Digits,"{2}[", "]{2}"),
                    n_cantilever.ToSmartString(DataType.Numeric4Digits,"{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Numeric3Digits,"{2}[", "]{2}")
                }, "DG1 Eq. 3.3.11");
            }
        }

        /// <summary>
        /// Conditions the specified Y.
        /// </summary>
        /// <param name="Y">The Y.</param>
        /// <param name="n_cantilever">The n_cantilever.</param>
        /// <returns>
        /// <c>true</c> if Y is less than the cantilever
        /// </returns>
        public static bool Condition(double Y, double n_cantilever)
        {
            // A Y equal to n, or short of it by no more than MathEx.ZERO, returns false and
            // CalcFalse is used. Both formulas agree at Y = n, since f_p*n*(n - n/2) = f_p*n²/2.
            // For f_p = 6 and n = 3 the result is 27 either way, so the tolerance only picks which
            // log entry appears.
            bool NewResult = Y < n_cantilever - MathEx.ZERO ? true : false;
            if (IsLogginActive()) WriteConditionToLog(Y, n_cantilever, NewResult);
            return NewResult;
        }
        /// <summary>
        /// Calculates the true.
        /// </summary>
        /// <param name="f_p">The f_p.</param>
        /// <param name="Y">The Y.</param>
        /// <param name="n_cantilever">The n_cantilever.</param>
        /// <returns>
        /// The resulting moment
        /// </returns>
        public static double CalcTrue(double f_p, double Y, double n_cantilever)
        {
            // The resultant f_p*Y acts at lever arm n - Y/2. For f_p = 4, Y = 2 and n = 6 the
            // moment is 4*2*5 = 40. Y is not checked here, and a Y above 2n makes the moment
            // negative.
            double result = f_p * Y * (n_cantilever - Y / 2);
            if (IsLogginActive()) WriteCalcTrueToLog(1, f_p, Y, n_cantilever, result);
            return result;
        }

        /// <summary>
        /// Calculates the true.
        /// </summary>
        /// <param name="TimesFactor">The TimesFactor.</param>
        /// <param name="f_p">The f_p.</param>
        /// <param name="Y">The Y.</param>
        /// <param name="n_cantilever">The n_cantilever.</param>
        /// <returns>
        /// The resulting moment
        /// </returns>
        public static double CalcTrue(double TimesFactor, double f_p, double Y, double n_cantilever)
        {
            // The factor applies to the whole product; with factor 1.5 the example above gives 60.
            double result = TimesFactor * f_p * Y * (n_cantilever - Y / 2);
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, f_p, Y, n_cantilever, result);
            return result;
        }

        /// <summary>
        /// Calculates the false.
        /// </summary>
        /// <param name="f_p">The f_p.</param>
        /// <param name="n_cantilever">The n_cantilever.</param>
        /// <returns>
        /// The resulting moment
        /// </returns>
        public static double CalcFalse(double f_p, double n_cantilever)
        {
            // This is the full cantilever loaded: f_p = 4 and n = 6 give 4*36/2 = 72.
            double result = f_p * Math.Pow(n_cantilever, 2) / 2;
            // The result is logged only after it is computed, and logging cannot change the
            // returned local value.
            if (IsLogginActive()) WriteCalcFalseToLog(1, f_p, n_cantilever, result);
            return result;
        }

        /// <summary>
        /// Calculates the false.
        /// </summary>
        /// <param name="TimesFactor">The TimesFactor.</param>
        /// <param name="f_p">The f_p.</param>
        /// <param name="n_cantilever">The n_cantilever.</param>
        /// <returns>
        /// The resulting moment
        /// </returns>
        public static double CalcFalse(double TimesFactor, double f_p, double n_cantilever)
        {
            double result = TimesFactor * f_p * Math.Pow(n_cantilever, 2) / 2;
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, f_p, n_cantilever, result);
            return result;
        }
    }
}
