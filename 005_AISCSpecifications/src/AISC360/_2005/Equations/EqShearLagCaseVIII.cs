/*
 * Picks a shear lag factor by a count check. Condition tests whether n is at least 4, and the
 * caller then takes CalcTrue, which gives 0.8, or CalcFalse, which gives 0.6, each optionally
 * multiplied by a TimesFactor. Condition and the Calc methods share no state and do not call each
 * other. When IsLogginActive reports true, each method writes the check or the constant equation
 * to the equation log after computing its value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// eq 14. Shear lag factor  Case VIII Table D3.1
    /// 
    /// </summary>

    public class EqShearLagCaseVIII : EqEquation
    {
        #region Private

        /// <summary>
        /// The value of n is formatted without a DataType, unlike the length-based checks, and the
        /// outcome is logged as True or False.
        /// </summary>
        private static void WriteConditionToLog(double n, bool Result)
        {
            AddEquationToLog("{6}>=4{3} ® {3}{7}>=4{3} ® {3}{5}{8}{5}",
            new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n),
            n.ToSmartString(),
            Convert.ToString(Result)
            },"");
        }

        /// <summary>
        /// The 0.8 in these templates is literal text, not read from CalcTrue, so changing the
        /// constant there needs the same change here.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.8) = {7} * (0.8) = {5}{8}{5}",
                       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U),
                        TimesFactor.ToSmartString(),
                        Result.ToSmartString()
                       }, "Table D3.1");
            }
            else
            {

                AddEquationToLog("{6} = 0.8",
                       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U)

                       }, "Table D3.1");
            }
        }
        /// <summary>
        /// Likewise, the 0.6 here must be kept in step with the constant returned by CalcFalse.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.6) = {7} * (0.6) = {5}{8}{5}",
                       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U),
                        TimesFactor.ToSmartString(),
                        Result.ToSmartString()
                       }, "Table D3.1");
            }
            else
            {

                AddEquationToLog("{6} = 0.6",
                       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U)
                       }, "Table D3.1");

            }
        }

        #endregion

        /// <summary>
        /// Check eq condition
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public static bool Condition(double n)
        {
            // The bound is 4 minus MathEx.ZERO. Example: n = 5 returns true, leading to 0.8 from
            // CalcTrue; n = 3 returns false, leading to 0.6 from CalcFalse.
            bool Result = n >= 4.0 - MathEx.ZERO;
            if (IsLogginActive())
                WriteConditionToLog(n, Result);

            return Result;
        }

        /// <summary>
        /// Calc with TimesFactor of 1.0 without checking condition
        /// </summary>
        /// <returns></returns>
        public static double CalcTrue()
        {
            // No input is read; the helper receives 1.0 as the factor, leaving the choice of
            // template to MustApplyTimesFactor.
            double Result = 0.8;
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, Result);
            return Result;
        }

        /// <summary>
        /// Calc with TimesFactor without checking condition
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <returns></returns>
        public static double CalcTrue(double TimesFactor)
        {
            // TimesFactor scales the constant, so 0.5 gives 0.4.
            double Result = TimesFactor * 0.8;
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, Result);
            return Result;
        }

        
        /// <summary>
        /// Calc with TimesFactor of 1.0 without checking condition
        /// </summary>
        /// <returns></returns>
        public static double CalcFalse()
        {
            double Result = 0.6;
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, Result);
            return Result;
        }

        /// <summary>
        /// Calc with TimesFactor without checking condition
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <returns></returns>
        public static double CalcFalse(double TimesFactor)
        {
            // TimesFactor scales the constant, so 0.5 gives 0.3.
            double Result = TimesFactor * 0.6;
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, Result);
            return Result;
        }
    }
}
