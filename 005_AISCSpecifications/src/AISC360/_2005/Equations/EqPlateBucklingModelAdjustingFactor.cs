/*
 * Computes a unitless adjusting factor from two lengths c and d, choosing the formula by the ratio
 * c/d. Callers first ask Condition whether c/d is at most 1. They then call CalcTrue (2c/d) when
 * it holds or CalcFalse (1 + c/d) otherwise, and the class itself does not link the test to the
 * choice. Each method computes its value before logging, and the writers run only when
 * IsLogginActive reports true. Both formulas give 2 at c = d, so the switch causes no jump.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqPlateBucklingModelAdjustingFactor : EqEquation
    {
        /// <summary>
        /// Logs the comparison in symbolic and numeric form, followed by the boolean outcome
        /// converted with Convert.ToString. Unlike the two formula writers, it attaches no
        /// reference string.
        /// </summary>
        private static void WriteConditionToLog(double c, double d, bool Result)
        {
            AddEquationToLog("{6}/{7}<=1{3} ® {3}{8}/{9}<=1{3} ® {3}{5}{10}{5}",
                new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    , EquationNomenclatureAISC360.DisplayName(102),
                    EquationNomenclatureAISC360.DisplayName(138),
                    c.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(Result) }, "", EQuationPriority.Medium);
        }
        /// <summary>
        /// MustApplyTimesFactor picks the factored or plain template. CalcTrue passes 1.0 when no
        /// factor is given, so both of its overloads share this writer.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double c, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2*{8}/{9}) = {7} * (2*{10}/{11}) = {5}{12}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    , EquationNomenclatureAISC360.DisplayName(205),
                    TimesFactor.ToSmartString(DataType.Unitless), EquationNomenclatureAISC360.DisplayName(102),
                    EquationNomenclatureAISC360.DisplayName(138), c.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.Unitless) }, "p. 9-7", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 2*{7}/{8} = 2*{9}/{10} = {5}{11}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    , EquationNomenclatureAISC360.DisplayName(205),
                    EquationNomenclatureAISC360.DisplayName(102),EquationNomenclatureAISC360.DisplayName(138), 
                    c.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.Unitless) }, "p. 9-7", EQuationPriority.Medium);
        }
        /// <summary>
        /// Same slot layout as WriteCalcTrueToLog; only the formula text differs.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double c, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1 + {8}/{9}) = {7} * (1 + {10}/{11}) = {5}{12}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    , EquationNomenclatureAISC360.DisplayName(205),
                    TimesFactor.ToSmartString(DataType.Unitless), EquationNomenclatureAISC360.DisplayName(102),
                    EquationNomenclatureAISC360.DisplayName(138), c.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.Unitless) }, "p. 9-7", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 1 + {7}/{8} = 1 + {9}/{10} = {5}{11}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    , EquationNomenclatureAISC360.DisplayName(205),
                    EquationNomenclatureAISC360.DisplayName(102),EquationNomenclatureAISC360.DisplayName(138), 
                    c.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.Unitless) }, "p. 9-7", EQuationPriority.Medium);
        }

        /// <summary>
        /// Calculates: c/d <= 1.0
        /// </summary>
        public static bool Condition(double c, double d)
        {
            // MathEx.ZERO is added as a tolerance, so a ratio that exceeds 1 by no more than that
            // amount, as rounding can produce, still counts as true. With d = 0 and c positive the
            // ratio is positive infinity and the test is false. With both zero the ratio is NaN,
            // which also compares false.
            bool Result = c / d <= 1.0 + MathEx.ZERO;
            if (IsLogginActive())
                WriteConditionToLog(c, d, Result);
            return Result;
        }
        /// <summary>
        /// Calculates: beta_b = 2*c/d
        /// </summary>
        public static double CalcTrue(double c, double d)
        {
            // Example: c = 4 and d = 8 give 2*4/8 = 1.0. The result grows linearly with c/d and
            // reaches 2 at a ratio of 1.
            double Result = 2.0 * c / d;
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, c, d, Result);
            return Result;
        }
        /// <summary>
        /// Calculates: beta_b = TimesFactor*2*c/d
        /// </summary>
        public static double CalcTrue(double TimesFactor, double c, double d)
        {
            // Evaluated left to right as ((TimesFactor*2)*c)/d, which equals TimesFactor times the
            // unfactored result up to rounding.
            double Result = TimesFactor * 2.0 * c / d;
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, c, d, Result);
            return Result;
        }
        /// <summary>
        /// Calculates: beta_b = 1 + c/d
        /// </summary>
        public static double CalcFalse(double c, double d)
        {
            // Example: c = 12 and d = 8 give 1 + 1.5 = 2.5. At c = d this formula also gives 2,
            // matching CalcTrue at the boundary.
            double Result = 1.0 + c / d;
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, c, d, Result);
            return Result;
        }
        /// <summary>
        /// Calculates: beta_b = TimesFactor*(1 + c/d)
        /// </summary>
        public static double CalcFalse(double TimesFactor, double c, double d)
        {
            double Result = TimesFactor * (1.0 + c / d);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, c, d, Result);
            return Result;
        }
    }
}
