/*
 * Computes a plate buckling coefficient from depth h_o and length c, choosing between a power law
 * and a linear formula by the ratio c/h_o. Callers test Condition first. They then call CalcTrue,
 * 2.2*(h_o/c)^1.65, when c/h_o is at most 1, or CalcFalse, 2.2*h_o/c, otherwise. Condition takes
 * (c, h_o) while the Calc methods take (h_o, c), so watch argument order when moving between them.
 * Every method computes before logging, and the writers run only when IsLogginActive is true.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqPlatebucklingCoefficient : EqEquation
    {
        /// <summary>
        /// Shows the ratio test symbolically, numerically and as its boolean outcome, with no
        /// reference string attached.
        /// </summary>
        private static void WriteConditionToLog(double c, double h_o, bool Result)
        {
            AddEquationToLog("{6}/{7}<=1{3} ® {3}{8}/{9}<=1{3} ® {3}{5}{10}{5}",
                new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    , EquationNomenclatureAISC360.DisplayName(102),
                    EquationNomenclatureAISC360.DisplayName(303),
                    c.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_o.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(Result) }, "", EQuationPriority.Medium);
        }
        /// <summary>
        /// Receives h_o before c, matching CalcTrue. The symbol list follows the same order, so the
        /// rendered ratio reads h_o over c.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double h_o, double c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2.2*({8}/{9}){1}1.65{1}) = {7} * (2.2*({10}/{11}){1}1.65{1}) = {5}{12}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    , EquationNomenclatureAISC360.DisplayName(335),
                    TimesFactor.ToSmartString(DataType.Unitless), EquationNomenclatureAISC360.DisplayName(303),
                    EquationNomenclatureAISC360.DisplayName(102), h_o.ToSmartString(DataType.Length, "{2}[", "]{2}"), c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Unitless) }, "p. 9-7", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 2.2*({7}/{8}){1}1.65{1} = 2.2*({9}/{10}){1}1.65{1} = {5}{11}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    , EquationNomenclatureAISC360.DisplayName(335),
                    EquationNomenclatureAISC360.DisplayName(303),
                    EquationNomenclatureAISC360.DisplayName(102), h_o.ToSmartString(DataType.Length, "{2}[", "]{2}"), c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Unitless) }, "p. 9-7", EQuationPriority.Medium);
        }
        /// <summary>
        /// Uses the same h_o-then-c order and slot layout as WriteCalcTrueToLog. Its templates are
        /// the linear form without an exponent.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double h_o, double c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2.2*{8}/{9}) = {7} * (2.2*{10}/{11}) = {5}{12}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    , EquationNomenclatureAISC360.DisplayName(335),
                    TimesFactor.ToSmartString(DataType.Unitless), EquationNomenclatureAISC360.DisplayName(303),
                    EquationNomenclatureAISC360.DisplayName(102), h_o.ToSmartString(DataType.Length, "{2}[", "]{2}"), c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Unitless) }, "p. 9-7", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 2.2*{7}/{8} = 2.2*{9}/{10} = {5}{11}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    , EquationNomenclatureAISC360.DisplayName(335),
                    EquationNomenclatureAISC360.DisplayName(303),
                    EquationNomenclatureAISC360.DisplayName(102), h_o.ToSmartString(DataType.Length, "{2}[", "]{2}"), c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Unitless) }, "p. 9-7", EQuationPriority.Medium);
        }

        /// <summary>
        /// Calculates: c/h_o <= 1.0
        /// </summary>
        public static bool Condition(double c, double h_o)
        {
            // MathEx.ZERO widens the bound, so a ratio just over 1 from rounding still selects the
            // power-law branch. At c = h_o both formulas give 2.2, so the switch is continuous.
            bool Result = c / h_o <= 1.0 + MathEx.ZERO;
            if (IsLogginActive())
                WriteConditionToLog(c, h_o, Result);
            return Result;
        }
        /// <summary>
        /// Calculates: k = 2.2*(h_o/c)^1.65
        /// </summary>
        public static double CalcTrue(double h_o, double c)
        {
            // Example: c = 6 and h_o = 12 give 2.2*2^1.65 ≈ 2.2*3.14 ≈ 6.90. Because the exponent
            // is not an integer, Math.Pow returns NaN when h_o/c is negative.
            double Result = 2.2 * Math.Pow(h_o / c, 1.65);
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, h_o, c, Result);
            return Result;
        }
        /// <summary>
        /// Calculates: k = TimesFactor*2.2*(h_o/c)^1.65
        /// </summary>
        public static double CalcTrue(double TimesFactor, double h_o, double c)
        {
            // Same as the unfactored overload, with the product scaled by TimesFactor first; the
            // multiplication order affects only rounding.
            double Result = TimesFactor * 2.2 * Math.Pow(h_o / c, 1.65);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, h_o, c, Result);
            return Result;
        }
        /// <summary>
        /// Calculates: k = 2.2*h_o/c
        /// </summary>
        public static double CalcFalse(double h_o, double c)
        {
            // Example: c = 18 and h_o = 12 give 2.2*12/18 ≈ 1.47, and the coefficient keeps
            // falling as c grows beyond h_o.
            double Result = 2.2 * h_o / c;
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, h_o, c, Result);
            return Result;
        }
        /// <summary>
        /// Calculates: k = TimesFactor*2.2*h_o/c
        /// </summary>
        public static double CalcFalse(double TimesFactor, double h_o, double c)
        {
            // Evaluated left to right as ((TimesFactor*2.2)*h_o)/c, which equals TimesFactor times
            // the unfactored result up to rounding.
            double Result = TimesFactor * 2.2 * h_o / c;
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, h_o, c, Result);
            return Result;
        }
    }
}
