using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Limits the left edge distance c_2Left to 1.5 times the end distance c_1, citing the same
    /// figure as the depth check. Values are computed before the logging check. With c_1 = 100 the
    /// limit is 150. c_2Left = 90 returns 90 through CalcTrue, and c_2Left = 180 returns 150
    /// through CalcFalse when the branch follows Condition.
    /// </summary>
    public class EqFastenerSingleConcreteEdgeFailureLeftEdgeDistance : EqEquation
    {
        /// <summary>
        /// write the condition check to the log file
        /// </summary>
        /// <param name="c_2Left">input left edge distance parameter</param>
        /// <param name="c_1">input end margin parameter</param>
        /// <param name="Result">resulting logic value</param>
        private static void WriteConditionToLog(double c_2Left, double c_1, bool Result)
        {
            // The six marker tokens fill indexes 0 to 5, and names, values and the Boolean fill 6
            // to 10. Adding an argument means renumbering the placeholders.
            string EquationConditionString = "{6}<1.5*{7}{3} ® {3}{8}<1.5*{9}{3} ® {3}{5}{10}{5}";

            // Condition lines carry an empty reference string and Priority1.
            AddEquationToLog(EquationConditionString,
                new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_2Left),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_1),
                    c_2Left.ToSmartString(),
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
        /// <param name="c_2Left">input left margin param</param>
        /// <param name="Result">result</param>
        private static void WriteCalcTrueToLog(double TimesFactor, double c_2Left, double Result)
        {
            // The one-argument Calc overloads pass 1 as the factor. MustApplyTimesFactor alone
            // picks the report form.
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
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_2Left),
                    TimesFactor.ToSmartString(0),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_2Left),
                    c_2Left.ToSmartString(),
                    Result.ToSmartString()
                },
                    "[EC2-4] Fig. 7.12",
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
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_2Left),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_2Left),
                    c_2Left.ToSmartString(),
                    Result.ToSmartString()
                },
                    "[EC2-4] Fig. 7.12",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// write the non-condition check to log file
        /// </summary>
        /// <param name="TimesFactor">a factor to multiple the result</param>
        /// <param name="c_1">end margin param</param>
        /// <param name="Result">result</param>
        private static void WriteCalcFalseToLog(double TimesFactor, double c_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor multiplies the whole 1.5*c_1 term, as in CalcFalse. Factor 0.5 with
                // c_1 = 100 reports 0.5 * (1.5*100) = 75.
                string EquationNonGougingString =
                    "{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}";
                AddEquationToLog(EquationNonGougingString,
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_2Left),
                        TimesFactor.ToSmartString(0),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_1),
                        c_1.ToSmartString(),
                        Result.ToSmartString()
                    },
                    "[EC2-4] Fig. 7.12",
                    EQuationPriority.Medium);
            }
            else
            {
                string EquationNonGougingString =
                        "{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}";
                AddEquationToLog(EquationNonGougingString,
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_2Left),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_1),
                        c_1.ToSmartString(),
                        Result.ToSmartString()
                    },
                    "[EC2-4] Fig. 7.12",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Write condition
        /// </summary>
        /// <param name="c_2Left">input left margin param</param>
        /// <param name="c_1">input end margin param</param>
        public static bool Condition(double c_2Left, double c_1)
        {
            // Subtracting MathEx.ZERO keeps the test strict with a tolerance. c_2Left equal to
            // 1.5*c_1, or short of it by less than the tolerance, gives false and selects the
            // 1.5*c_1 branch.
            bool Result = c_2Left < 1.5 * c_1 - MathEx.ZERO;
            if (IsLogginActive())
                WriteConditionToLog(c_2Left, c_1, Result);
            return Result;
        }

        /// <summary>
        /// Calculate the true condition
        /// </summary>
        /// <param name="c_2Left">input left margin param</param>
        public static double CalcTrue(double c_2Left)
        {
            // The true branch returns the actual left distance unchanged.
            double a = c_2Left;
            if (IsLogginActive())
                WriteCalcTrueToLog(1, c_2Left, a);
            return a;
        }

        /// <summary>
        /// Calculate the true condition
        /// </summary>
        /// <param name="c_2Left">input left margin param</param>
        /// <param name="TimesFactor">a factor to multiple the result</param>
        public static double CalcTrue(double TimesFactor, double c_2Left)
        {
            // Zero or negative factors pass unchecked, so 0 returns 0.
            double a = TimesFactor * c_2Left;
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, c_2Left, a);
            return a;
        }

        /// <summary>
        /// Calculate the false condition
        /// </summary>
        /// <param name="c_1">input end margin param</param>
        public static double CalcFalse(double c_1)
        {
            // The false branch caps the distance at 1.5*c_1, so c_1 = 60 gives 90.
            double a = 1.5 * c_1;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, c_1, a);
            return a;
        }

        /// <summary>
        /// Calculate the false condition
        /// </summary>
        /// <param name="c_1">input edge margin distance param</param>
        /// <param name="TimesFactor">a factor to multiple the result</param>
        public static double CalcFalse(double TimesFactor, double c_1)
        {
            // Evaluates as (TimesFactor*1.5)*c_1. Factor 2 with c_1 = 60 gives 180.
            double a = TimesFactor * 1.5 * c_1;
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, c_1, a);
            return a;
        }
    }
}
