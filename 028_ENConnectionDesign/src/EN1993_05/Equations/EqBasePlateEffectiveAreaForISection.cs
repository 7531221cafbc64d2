/*
 * Computes the effective area of a base plate around an I-shaped column, and can write each step
 * to the shared equation log. A caller evaluates Condition with c, h and t_f first. It then calls
 * CalcTrue when Condition holds and CalcFalse otherwise; the class does not enforce that choice
 * itself. Each public method fixes its result first. Only then, when IsLogginActive reports true,
 * does it pass the inputs and result to a private writer that fills a numbered display template.
 * Because the writers receive Result by value, logging never changes what is returned.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using static System.Convert;
using static MathExtensions.MathEx;



namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// All members are static, so the class is used without an instance, calling AddEquationToLog
    /// and MustApplyTimesFactor through EqEquation.
    /// </summary>
    public class EqBasePlateEffectiveAreaForISection : EqEquation
    {

        #region Equation Logging

        /// <summary>
        /// Writes the Condition test in two forms: the symbolic one, then the one with the given
        /// numbers substituted, ending with the boolean outcome.
        /// </summary>
        private static void WriteConditionToLog(double c, double h, double t_f, bool Result)
        {
          
            // Each number in the template indexes into Values. Slots 0 to 5 hold fixed tokens, and
            // the symbol names and formatted numbers start at slot 6. Inserting or reordering an
            // entry shifts every later placeholder.
            EqEquation.AddEquationToLog(
            "{6}>=({7} - 2.0*{8})/2.0{3} ® {3}{9}>=({10} - 2.0*{11})/2.0{3} ® {3}{5}{12}{5}",
            Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureBasePlate.DisplayName(17),
                  NomenclatureBasePlate.DisplayName(42),
                  NomenclatureBasePlate.DisplayName(70),
                  DoubleExtension.ToSmartString(c, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(h, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(t_f, DataType.Length, "{2}[", "]{2}"),
                  Convert.ToString(Result) });

        }

        private static void WriteCalcTrueToLog(double TimesFactor, double c, double h, double b, double Result)
        {

            // When MustApplyTimesFactor accepts the factor, the template wraps the expression in a
            // multiplier, and the factor takes slot 7. That pushes the symbol names and numbers
            // one slot higher than in the factor-free branch.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
            "{6} = {7} * (4.0*{8}{1}2.0{1} + 2.0*({9} + {10})*{8} + {9}*{10}) = {7} * (4.0*{11}{1}2.0{1} + 2.0*({12} + {13})*{11} + {12}*{13}) = {5}{14}{5}",
            Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureBasePlate.DisplayName(4),
                  DoubleExtension.ToSmartString(TimesFactor, DataType.Number),
                  NomenclatureBasePlate.DisplayName(17),
                  NomenclatureBasePlate.DisplayName(42),
                  NomenclatureBasePlate.DisplayName(9),
                  DoubleExtension.ToSmartString(c, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(h, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(b, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[", "]{2}") });
            }
            else
            {
                // Without the factor the numbers run from {7} to {13} instead of {8} to {14}.
                EqEquation.AddEquationToLog(
            "{6} = 4.0*{7}{1}2.0{1} + 2.0*({8} + {9})*{7} + {8}*{9} = 4.0*{10}{1}2.0{1} + 2.0*({11} + {12})*{10} + {11}*{12} = {5}{13}{5}",
            Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureBasePlate.DisplayName(4),
                  NomenclatureBasePlate.DisplayName(17),
                  NomenclatureBasePlate.DisplayName(42),
                  NomenclatureBasePlate.DisplayName(9),
                  DoubleExtension.ToSmartString(c, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(h, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(b, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[", "]{2}") });
            }

        }

        /// <summary>
        /// c and P_col are formatted as lengths, and A_col and Result as areas.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double c, double P_col, double A_col, double Result)
        {

            // Uses the same factor test as the CalcTrue writer, so both formulas show or hide the
            // multiplier under the same rule.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
            "{6} = {7} * (4.0*{8}{1}2.0{1} + {9}*{8} + {10}) = {7} * (4.0*{11}{1}2.0{1} + {12}*{11} + {13}) = {5}{14}{5}",
            Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureBasePlate.DisplayName(4),
                  DoubleExtension.ToSmartString(TimesFactor, DataType.Number),
                  NomenclatureBasePlate.DisplayName(17),
                  NomenclatureBasePlate.DisplayName(66),
                  NomenclatureBasePlate.DisplayName(3),
                  DoubleExtension.ToSmartString(c, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(P_col, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(A_col, DataType.Area, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[", "]{2}") });
            }
            else
            {
                EqEquation.AddEquationToLog(
            "{6} = 4.0*{7}{1}2.0{1} + {8}*{7} + {9} = 4.0*{10}{1}2.0{1} + {11}*{10} + {12} = {5}{13}{5}",
            Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureBasePlate.DisplayName(4),
                  NomenclatureBasePlate.DisplayName(17),
                  NomenclatureBasePlate.DisplayName(66),
                  NomenclatureBasePlate.DisplayName(3),
                  DoubleExtension.ToSmartString(c, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(P_col, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(A_col, DataType.Area, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[", "]{2}") });
            }

        }

        #endregion


        /// <summary>
        /// Returns true when c reaches half of h minus twice t_f, with the bound lowered by
        /// MathEx.ZERO. Example: h = 300 and t_f = 10 give a bound of 140, so c = 140 returns true
        /// and c = 120 returns false.
        /// </summary>
        public static bool Condition(double c, double h, double t_f)
        {
            bool Result = c >= (h - 2 * t_f) / 2 - ZERO;

            // The flag is already fixed here, so turning logging on or off never changes the
            // returned value.
            if (IsLogginActive())
            {
                WriteConditionToLog(c, h, t_f, Result);
            }

            return Result;
        }

        /// <summary>
        /// The sum expands (h + 2c)(b + 2c), the area of an h by b rectangle grown by c on every
        /// side. Example: c = 50, h = 300 and b = 200 give 10000 + 50000 + 60000 = 120000.
        /// </summary>
        public static double CalcTrue(double c, double h, double b)
        {
            double Result = 4.0 * Math.Pow(c, 2) + 2.0 * (h + b) * c + h * b;

            if (IsLogginActive())
            {
                // Passing 1 lets MustApplyTimesFactor decide whether a factor of one appears in
                // the log.
                WriteCalcTrueToLog(1, c, h, b, Result);
            }

            return Result;
        }

        /// <summary>
        /// Scales the same area by TimesFactor; a factor of 2 on the example above gives 240000.
        /// The factor is not checked, so zero returns zero and a negative factor returns a negative
        /// area.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double c, double h, double b)
        {
            double Result =
                TimesFactor * (4.0 * Math.Pow(c, 2) + 2.0 * (h + b) * c + h * b);

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, c, h, b, Result);
            }

            return Result;
        }

        /// <summary>
        /// Adds 4c², the term P_col*c and A_col, taking the perimeter and area directly instead of
        /// h and b. Example: c = 50, P_col = 1000 and A_col = 10000 give 10000 + 50000 + 10000 =
        /// 70000.
        /// </summary>
        public static double CalcFalse(double c, double P_col, double A_col)
        {
            double Result = 4.0 * Math.Pow(c, 2) + P_col * c + A_col;


            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, c, P_col, A_col, Result);
            }

            return Result;
        }

        /// <summary>
        /// The factor multiplies the whole sum before logging, so the logged Result already
        /// includes it.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double c, double P_col, double A_col)
        {
            double Result =
                TimesFactor * (4.0 * Math.Pow(c, 2) + P_col * c + A_col);


            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, c, P_col, A_col, Result);
            }

            return Result;
        }

    }
}
