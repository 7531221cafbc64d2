using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Limits the top edge distance c_1Top for blow-out to twice c_1. Each method computes its
    /// value first and writes a report line only when IsLogginActive is true. With c_1 = 100 the
    /// limit is 200. c_1Top = 150 returns 150 through CalcTrue, and c_1Top = 250 returns 200
    /// through CalcFalse when the branch follows Condition.
    /// </summary>
    public class EqFastenerSingleBlowOutTopEdgeDistance : EqEquation
    {
        /// <summary>
        /// write the condition check to the log file
        /// </summary>
        /// <param name="c_1Top">input top edge distance parameter</param>
        /// <param name="c_1">input end margin parameter</param>
        /// <param name="Result">resulting logic value</param>
        private static void WriteConditionToLog(double c_1Top, double c_1, bool Result)
        {
            // Indexes 0 to 5 point at the six marker tokens that open the array, and 6 to 10 at
            // the names, values and result after them. The array order must therefore match these
            // placeholders.
            string EquationConditionString = "{6}<2.0*{7}{3} ® {3}{8}<2.0*{9}{3} ® {3}{5}{10}{5}";

            // The condition line passes an empty reference, while the calculation lines cite the
            // figure.
            AddEquationToLog(EquationConditionString,
                new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_1Top),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_1),
                    c_1Top.ToSmartString(),
                    c_1.ToSmartString(),
                    Convert.ToString(Result)
                },
                    "",
                    EQuationPriority.Medium);
        }

        /// <summary>
        /// write the effective value calculation to log file
        /// </summary>
        /// <param name="TimesFactor">a factor to multiple the result</param>
        /// <param name="c_1Top">input top edge distance param</param>
        /// <param name="Result">result</param>
        private static void WriteCalcTrueToLog(double TimesFactor, double c_1Top, double Result)
        {
            // The one-argument Calc overloads pass 1 as the factor. Which of the two report forms
            // appears is left to MustApplyTimesFactor.
            if (MustApplyTimesFactor(TimesFactor))
            {
                string EquationEffectiveString1 =
                    "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}";
                AddEquationToLog(EquationEffectiveString1,
                new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_1Top),
                    TimesFactor.ToSmartString(0),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_1Top),
                    c_1Top.ToSmartString(),
                    Result.ToSmartString()
                },
                    "[EC2-4] Fig. 7.7",
                    EQuationPriority.Medium);
            }
            else
            {
                string EquationEffectiveString2 =
                    "{6} = {7} = {5}{9}{5}";
                AddEquationToLog(EquationEffectiveString2,
                new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_1Top),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_1Top),
                    c_1Top.ToSmartString(),
                    Result.ToSmartString()
                },
                    "[EC2-4] Fig. 7.7",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// write the false-case calculation to log file
        /// </summary>
        /// <param name="TimesFactor">a factor to multiple the result</param>
        /// <param name="c_1">input end margin distance param</param>
        /// <param name="Result">result</param>
        private static void WriteCalcFalseToLog(double TimesFactor, double c_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor multiplies the whole 2.0*c_1 term, matching CalcFalse. Factor 0.5
                // with c_1 = 80 reports 0.5 * (2.0*80) = 80.
                string EquationNonGougingString =
                    "{6} = {7} * (2.0*{8}) = {7} * (2.0*{9}) = {5}{10}{5}";
                AddEquationToLog(EquationNonGougingString,
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_1Top),
                        TimesFactor.ToSmartString(0),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_1),
                        c_1.ToSmartString(),
                        Result.ToSmartString()
                    },
                    "[EC2-4] Fig. 7.7",
                    EQuationPriority.Medium);
            }
            else
            {
                string EquationNonGougingString =
                        "{6} = 2.0*{7} = 2.0*{8} = {5}{9}{5}";
                AddEquationToLog(EquationNonGougingString,
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_1Top),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_1),
                        c_1.ToSmartString(),
                        Result.ToSmartString()
                    },
                    "[EC2-4] Fig. 7.7",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Write condition
        /// </summary>
        /// <param name="c_1Top">top edge distance param</param>
        /// <param name="c_1">end margin param</param>
        public static bool Condition(double c_1Top, double c_1)
        {
            // Subtracting MathEx.ZERO makes the test strict with a tolerance. c_1Top equal to
            // 2*c_1, or below it by less than that tolerance, gives false and selects the 2*c_1
            // branch.
            bool Result = c_1Top < 2*c_1 - MathEx.ZERO;
            if (IsLogginActive())
                WriteConditionToLog(c_1Top, c_1, Result);
            return Result;
        }

        /// <summary>
        /// Calculate the true condition
        /// </summary>
        /// <param name="c_1Top">input top edge distance param</param>
        public static double CalcTrue(double c_1Top)
        {
            // The true branch keeps the actual distance unchanged.
            double a = c_1Top;
            if (IsLogginActive())
                WriteCalcTrueToLog(1, c_1Top, a);
            return a;
        }

        /// <summary>
        /// Calculate the true condition
        /// </summary>
        /// <param name="c_1Top">input top edge distance param</param>
        /// <param name="TimesFactor">a factor to multiple the result</param>
        public static double CalcTrue(double TimesFactor, double c_1Top)
        {
            // The factor is not range-checked: 0 returns 0 and a negative factor returns a
            // negative distance.
            double a = TimesFactor * c_1Top;
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, c_1Top, a);
            return a;
        }

        /// <summary>
        /// Calculate the false condition
        /// </summary>
        /// <param name="c_1">input end margin param</param>
        public static double CalcFalse(double c_1)
        {
            double a = 2 * c_1;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, c_1, a);
            return a;
        }

        /// <summary>
        /// Calculate the false condition
        /// </summary>
        /// <param name="c_1">input end margind distance param</param>
        /// <param name="TimesFactor">a factor to multiple the result</param>
        public static double CalcFalse(double TimesFactor, double c_1)
        {
            // Evaluates as (TimesFactor*2)*c_1. Factor 1.5 with c_1 = 100 gives 300.
            double a = TimesFactor * 2 * c_1;
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, c_1, a);
            return a;
        }
    }
}
