/*
 * Computes the prying ratio delta = 1 - d1/p from a reduced width d1 and a tributary length p,
 * optionally multiplied by TimesFactor, and writes the substituted equation to the design log when
 * logging is active. Each Calc overload evaluates the expression before logging, so WriteToLog
 * only formats values it is given. The two-argument overload passes 1.0 as TimesFactor to the
 * logger. The two log templates differ by one placeholder, which shifts every later index in the
 * scaled array.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;
using AISCSpecifications.AISC360._2005;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// <p>Let delta_9 = 1.00 - 1.05/3.00 = 0.65. See &lt;&lt;Rslt&gt;&gt;.</p>
    ///</summary>
    public class EqDeltaPrying : EqEquation
    {
        /// <summary>
        /// Formats delta for the log under reference "p. 9-11"; the result is formatted with
        /// DataType.Integer while d1 and p use DataType.Scientific.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d1Prying, double pPrying, double Result)
        {
            // When MustApplyTimesFactor chooses the scaled template, index 7 holds the factor and
            // the symbols and values start at 8 instead of 7.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1 - {8}/{9}) = {7} * (1 - {10}/{11}) = {5}{12}{5}",
                    new string[]{
                // (A) - Parameter Replacement
                "~*s~", //0 
                "~*S~", //1
                "~Unit1~", //2
                "~symbol~", //3
                "~*I~", //4
                "~*B~", //5
                // (B) - Nomenclature Parameter
                EquationNomenclatureAISC360.DisplayName(178), //6// delta_prying
                  // (C) - Variable
                  // (D) - Constant
                  DoubleExtension.ToSmartString(TimesFactor,DataType.Integer), //7
                  // (E) - Nomenclature Exceptional
                  EquationNomenclatureAISC360.DisplayName(174), //8
                  EquationNomenclatureAISC360.DisplayName(610), //9
                  // (F) - Variable (Value Validation)
                  DoubleExtension.ToSmartString(d1Prying,DataType.Scientific, "{2}[", "]{2}"), //10
                  DoubleExtension.ToSmartString(pPrying,DataType.Scientific, "{2}[", "]{2}"), //11
                  // (G) - Variable (Result Validation)
                  DoubleExtension.ToSmartString(Result,DataType.Integer) //12
                    },
                    "p. 9-11", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 1 - {7}/{8} = 1 - {9}/{10} = {5}{11}{5}",
                    new string[]{
                // (A) - Parameter Replacement
                "~*s~", //0 
                "~*S~", //1
                "~Unit1~", //2
                "~symbol~", //3
                "~*I~", //4
                "~*B~", //5
                // (B) - Nomenclature Parameter
                EquationNomenclatureAISC360.DisplayName(178), //6// "&#948;&#5012;{&#963;&#773;}"
                  // (C) - Variable
                  // (D) - Constant
                  // (E) - Nomenclature Exceptional
                  EquationNomenclatureAISC360.DisplayName(174), //7
                  EquationNomenclatureAISC360.DisplayName(610), //8
                  // (F) - Variable (Value Validation)
                  DoubleExtension.ToSmartString(d1Prying,DataType.Scientific, "{2}[", "]{2}"), //9
                  DoubleExtension.ToSmartString(pPrying,DataType.Scientific, "{2}[", "]{2}"), //10
                  // (G) - Variable (Result Validation)
                  DoubleExtension.ToSmartString(Result,DataType.Integer) //11
                    },
                    "p. 9-11", EQuationPriority.Low);
        }

        /// <summary>
        /// Scaled form, e.g. TimesFactor 2, d1Prying 1.05, pPrying 3.00 gives 2 * (1 - 0.35) = 1.3.
        /// </summary>
        public static double Calc(double TimesFactor, double d1Prying, double pPrying)
        {
            // Double arithmetic throws no exception here: pPrying of zero yields an infinite or
            // NaN result, and d1Prying larger than pPrying yields a negative ratio.
            double Returned = TimesFactor * (1 - d1Prying / pPrying);

            if (IsLogginActive())
                WriteToLog(TimesFactor, d1Prying, pPrying, Returned);

            return Returned;
        }

        /// <summary>
        /// Unscaled form, e.g. d1Prying 1.05 and pPrying 3.00 give 1 - 0.35 = 0.65.
        /// </summary>
        public static double Calc(double d1Prying, double pPrying)
        {
            double Returned = 1 - d1Prying / pPrying;

            if (IsLogginActive())
                WriteToLog(1.0, d1Prying, pPrying, Returned);

            return Returned;
        }
    }
}
