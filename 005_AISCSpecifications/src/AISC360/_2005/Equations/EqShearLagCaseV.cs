/*
 * Provides a shear lag factor that depends on a length check. Condition tests whether l is at
 * least 1.3 times D; CalcTrue gives the constant 1.0 and CalcFalse gives 1 − x_ecc/l, each
 * optionally scaled by a TimesFactor. The Calc methods never call Condition, so the caller runs it
 * and picks the matching Calc. Every method computes first and, only if IsLogginActive reports
 * true, writes the check or equation to the equation log through its own private helper.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// eq 9. Shear lag factor  Case V Table D3.1
    /// 
    /// </summary>

    public class EqShearLagCaseV : EqEquation
    {
        #region Private

        /// <summary>
        /// Logs the symbolic check and then the substituted lengths, followed by the outcome
        /// written as True or False.
        /// </summary>
        private static void WriteConditionToLog(double l, double D,bool Result)
        {
            AddEquationToLog("{6}>=1.3*{7}{3} ® {3}{8}>=1.3*{9}{3} ® {3}{5}{10}{5}",
            new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l),
            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.D),
            l.ToSmartString(DataType.Length, "{2}[", "]{2}"), D.ToSmartString(DataType.Length, "{2}[", "]{2}"),Convert.ToString(Result)
            },"");
        }

        /// <summary>
        /// Because the result is a constant, the plain form logs only the symbol and 1, while the
        /// factored form shows the factor beside (1) and the product.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U),
                        TimesFactor.ToSmartString(),
                        Result.ToSmartString()
                       }, "Table D3.1");
            }
            else
            {

                AddEquationToLog("{6} = 1",
                       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U)

                       }, "Table D3.1");

            }
        }
        /// <summary>
        /// Same two layouts as the eccentricity formula: when MustApplyTimesFactor accepts the
        /// factor, it takes slot {7} and shifts the symbols and values up by one.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double x_ecc, double l, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1 - {8}/{9}) = {7} * (1 - {10}/{11}) = {5}{12}{5}",
                       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.xeccBP),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l),
                        x_ecc.ToSmartString(DataType.Length, "{2}[", "]{2}"), l.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString()
                       }, "Table D3.1");
            }
            else
            {

                AddEquationToLog("{6} = 1 - {7}/{8} = 1 - {9}/{10} = {5}{11}{5}",
                       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.xeccBP),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l),
                        x_ecc.ToSmartString(DataType.Length, "{2}[", "]{2}"), l.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString()

                       }, "Table D3.1");

            }
        }

        #endregion

        /// <summary>
        /// Check eq condition
        /// </summary>
        /// <param name="l"></param>
        /// <returns></returns>
        public static bool Condition(double l, double D)
        {
            // The bound is 1.3·D minus MathEx.ZERO; for example, D = 10 gives 13 less that margin,
            // so l = 15 returns true and l = 10 false.
            bool Result = l >= 1.3 * D - MathEx.ZERO;

            if (IsLogginActive())
                WriteConditionToLog(l, D, Result);

            return Result;
        }

        /// <summary>
        /// Calc with TimesFactor of 1.0 without checking condition
        /// </summary>
        /// <returns></returns>
        public static double CalcTrue()
        {
            // Constant 1.0 for the branch where Condition holds; no inputs are read.
            double Result = 1.0;
            
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, Result);
            return Result;
        }

        /// <summary>
        /// Calc with TimesFactor, no condition checking
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <returns></returns>
        public static double CalcTrue(double TimesFactor)
        {
            // TimesFactor scales the constant, so 0.9 returns 0.9.
            double Result = TimesFactor * 1.0;

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, Result);

            return Result;
        }
        
        /// <summary>
        /// Calc with TimesFactor of 1.0 without checking condition
        /// </summary>
        /// <param name="x_ecc"></param>
        /// <param name="l"></param>
        /// <returns></returns>
        public static double CalcFalse(double x_ecc, double l)
        {
            // Example: x_ecc = 2, l = 10 gives 0.8. This is the same expression as
            // EqShearLagCaseII, and an l of 0 gives an infinite or NaN value rather than an
            // exception.
            double Result = 1.0 - x_ecc / l;

            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, x_ecc, l, Result);
            return Result;
        }

        /// <summary>
        /// Calc with TimesFactor, no condition checking
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="x_ecc"></param>
        /// <param name="l"></param>
        /// <returns></returns>
        public static double CalcFalse(double TimesFactor, double x_ecc, double l)
        {
            // TimesFactor scales the whole factor, so 0.5 with the example above gives 0.4.
            double Result = TimesFactor * (1.0 - x_ecc / l);

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, x_ecc, l, Result);
            
            return Result;
        }
    }
}
