/*
 * Picks a shear lag factor from a proportion check. Condition tests whether b_f is at least two
 * thirds of depth, and the caller then uses CalcTrue for 0.9 or CalcFalse for 0.85, each
 * optionally multiplied by a TimesFactor. The Calc methods do not call Condition, so the result
 * depends only on which method the caller runs. Each method computes first and writes to the
 * equation log through its own helper only when IsLogginActive reports true.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// eq 12. Shear lag factor  Case VIIa Table D3.1
    /// 
    /// </summary>

    public class EqShearLagCaseVIIa : EqEquation
    {
        #region Private

        /// <summary>
        /// The log shows the ratio as 2/3, while Condition compares against its double
        /// approximation 0.6666666666666666; both lengths are formatted as DataType.Length.
        /// </summary>
        private static void WriteConditionToLog(double b_f, double depth, bool Result)
        {
            AddEquationToLog("{6}>=2/3*{7}{3} ® {3}{8}>=2/3*{9}{3} ® {3}{5}{10}{5}",
            new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_f),
            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.depth),
            b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), depth.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(Result)
            },"");
        }

        /// <summary>
        /// The constant 0.9 appears both in this template text and in CalcTrue, so the two need to
        /// change together.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.9) = {7} * (0.9) = {5}{8}{5}",
                       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U),
                        TimesFactor.ToSmartString(),
                        Result.ToSmartString()
                       }, "Table D3.1");
            }
            else
            {

                AddEquationToLog("{6} = 0.9",
                       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U)

                       }, "Table D3.1");

            }
        }
        /// <summary>
        /// Same layout for the 0.85 constant of CalcFalse; the plain form again writes the number
        /// as text rather than taking it from Result.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.85) = {7} * (0.85) = {5}{8}{5}",
                       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U),
                        TimesFactor.ToSmartString(),
                        Result.ToSmartString()
                       }, "Table D3.1");
            }
            else
            {

                AddEquationToLog("{6} = 0.85",
                       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U)
                       }, "Table D3.1");

            }
        }

        #endregion

        /// <summary>
        /// Check eq condition
        /// </summary>
        /// <param name="b_f"></param>
        /// <param name="depth"></param>
        /// <returns></returns>
        public static bool Condition(double b_f, double depth)
        {
            // The bound is two thirds of depth minus MathEx.ZERO. Example, ignoring that margin:
            // depth = 12 gives 8, so b_f = 9 returns true (0.9 from CalcTrue) and b_f = 6 returns
            // false (0.85 from CalcFalse).
            bool Result = b_f >= 0.6666666666666666 * depth - MathEx.ZERO;
            if (IsLogginActive())
                WriteConditionToLog(b_f, depth, Result);

            return Result;
        }
        /// <summary>
        /// calc with TimesFactor of 1.0 and without condition checking
        /// </summary>
        /// <returns></returns>
        public static double CalcTrue()
        {
            // No input is read; the helper gets 1.0 as the factor, leaving the choice of template
            // to MustApplyTimesFactor.
            double Result = 0.9;
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0,Result);

            return Result;
        }

        /// <summary>
        /// Calc with TimesFactor, without condition checking
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <returns></returns>
        public static double CalcTrue(double TimesFactor)
        {
            // Example: TimesFactor = 0.5 gives 0.45.
            double Result = TimesFactor * 0.9;

             if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, Result);
            return Result;
        }
        /// <summary>
        /// Calc with TimesFactor of 1.0 and without condition checking
        /// </summary>
        /// <returns></returns>
        public static double CalcFalse()
        {
            double Result = 0.85;
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, Result);
            return Result;
        }

        /// <summary>
        /// Calc with TimesFactor, without condition checking
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <returns></returns>
        public static double CalcFalse(double TimesFactor)
        {
            // Example: TimesFactor = 0.5 gives 0.425.
            double Result = TimesFactor * 0.85;
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor,Result);
            return Result;
        }
    }
}
