/*
 * Computes the effective area of a base plate around a rectangular section, and can log each
 * evaluation. Condition compares c with half of b minus twice t, and callers use that flag to
 * choose between two formulas. CalcTrue grows an h by b rectangle by c on every side. CalcFalse
 * multiplies P_col by t + 2c. Each method computes its value first, then passes the inputs and
 * result to a private writer when logging is active. The static import of NomenclatureBasePlate
 * lets the writers call DisplayName without qualification.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using static System.Convert;
using static MathExtensions.MathEx;
using static ENConnectionDesign.NomenclatureBasePlate;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateEffectiveAreaForRectangularSection : EqEquation
    {

        #region Equation Logging

        /// <summary>
        /// Slots 6 to 8 hold the symbol names, and slots 9 to 12 hold the formatted c, b and t and
        /// the flag. These match the template's {6} to {12}.
        /// </summary>
        private static void WriteConditionToLog(double c, double b, double t, bool Result)
        {

            EqEquation.AddEquationToLog(
            "{6}>=({7} - 2.0*{8})/2.0{3} ® {3}{9}>=({10} - 2.0*{11})/2.0{3} ® {3}{5}{12}{5}",
            Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                DisplayName(17),
                DisplayName(9),
                DisplayName(69),
                DoubleExtension.ToSmartString(c, DataType.Length, "{2}[", "]{2}"),
                DoubleExtension.ToSmartString(b, DataType.Length, "{2}[", "]{2}"),
                DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"),
                Convert.ToString(Result) });

        }

        /// <summary>
        /// Uses the same templates and slot layout as the I-section CalcTrue writer.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double c, double h, double b, double Result)
        {

            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
            "{6} = {7} * (4.0*{8}{1}2.0{1} + 2.0*({9} + {10})*{8} + {9}*{10}) = {7} * (4.0*{11}{1}2.0{1} + 2.0*({12} + {13})*{11} + {12}*{13}) = {5}{14}{5}",
            Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  DisplayName(4),
                  DoubleExtension.ToSmartString(TimesFactor, DataType.Number),
                  DisplayName(17),
                  DisplayName(42),
                  DisplayName(9),
                  DoubleExtension.ToSmartString(c, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(h, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(b, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[", "]{2}") });
            }
            else
            {
                EqEquation.AddEquationToLog(
            "{6} = 4.0*{7}{1}2.0{1} + 2.0*({8} + {9})*{7} + {8}*{9} = 4.0*{10}{1}2.0{1} + 2.0*({11} + {12})*{10} + {11}*{12} = {5}{13}{5}",
            Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  DisplayName(4),
                  DisplayName(17),
                  DisplayName(42),
                  DisplayName(9),
                  DoubleExtension.ToSmartString(c, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(h, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(b, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[", "]{2}") });
            }

        }

        /// <summary>
        /// The parameter order is TimesFactor, P_col, t, c, and the calls in this class pass them
        /// in that order.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double P_col, double t, double c, double Result)
        {

            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*({9} + 2.0*{10})) = {7} * ({11}*({12} + 2.0*{13})) = {5}{14}{5}",
            Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  DisplayName(4),
                  DoubleExtension.ToSmartString(TimesFactor, DataType.Number),
                  DisplayName(66),
                  DisplayName(69),
                  DisplayName(17),
                  DoubleExtension.ToSmartString(P_col, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(c, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[", "]{2}") });
            }
            else
            {
                // Without the factor, the template shows the bare product, and the slots shift
                // down by one: names at 6 to 9, numbers at 10 to 13.
                EqEquation.AddEquationToLog("{6} = {7}*({8} + 2.0*{9}) = {10}*({11} + 2.0*{12}) = {5}{13}{5}",
            Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  DisplayName(4),
                  DisplayName(66),
                  DisplayName(69),
                  DisplayName(17),
                  DoubleExtension.ToSmartString(P_col, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(c, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[", "]{2}") });
            }

        }

        #endregion


        /// <summary>
        /// Runs the I-section test with b in place of h and t in place of t_f. Example: b = 200 and
        /// t = 10 give a bound of 90, so c = 100 returns true and c = 80 returns false, before the
        /// MathEx.ZERO offset.
        /// </summary>
        public static bool Condition(double c, double b, double t)
        {
            bool Result = c >= (b - 2 * t) / 2 - ZERO;

            if (IsLogginActive())
            {
                WriteConditionToLog(c, b, t, Result);
            }

            return Result;
        }

        /// <summary>
        /// Equals (h + 2c)(b + 2c). Example: c = 20, h = 150 and b = 100 give 1600 + 10000 + 15000
        /// = 26600.
        /// </summary>
        public static double CalcTrue(double c, double h, double b)
        {
            double Result = 4.0 * Math.Pow(c, 2) + 2.0 * (h + b) * c + h * b;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1, c, h, b, Result);
            }

            return Result;
        }
        /// <summary>
        /// The factor is applied before logging, so the log shows the scaled area.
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
        /// Multiplies P_col by t + 2c. Example: P_col = 500, t = 10 and c = 20 give 500 * 50 =
        /// 25000. The argument order (P_col, t, c) differs from the I-section CalcFalse (c, P_col,
        /// A_col), so switching between the classes requires rewriting the call.
        /// </summary>
        public static double CalcFalse(double P_col, double t, double c)
        {
            double Result = P_col * (t + 2.0 * c);


            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, P_col, t, c, Result);
            }

            return Result;
        }

        /// <summary>
        /// TimesFactor * P_col * (t + 2c) equals the scaled CalcFalse result; a factor of 0.5 on
        /// the example gives 12500.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double P_col, double t, double c)
        {
            double Result = TimesFactor * P_col * (t + 2.0 * c);


            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, P_col, t, c, Result);
            }

            return Result;
        }

    }
}
