using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Limits the bottom edge distance c_2Bot to 1.5 times the effective depth h_ef. Values are
    /// computed before the logging check, so results do not depend on whether logging is on. With
    /// h_ef = 100 the limit is 150. c_2Bot = 120 returns 120 through CalcTrue, and c_2Bot = 160
    /// returns 150 through CalcFalse when the branch follows Condition.
    /// </summary>
    public class EqFastenerSingleBotEdgeDistance : EqEquation
    {
        /// <summary>
        /// write the condition check to the log file
        /// </summary>
        /// <param name="c_2Bot">input bot edge distance parameter</param>
        /// <param name="h_ef">input effective depth param</param>
        /// <param name="Result">resulting logic value</param>
        private static void WriteConditionToLog(double c_2Bot, double h_ef, bool Result)
        {
            // The first six array entries fill indexes 0 to 5, and the names, values and Boolean
            // fill 6 to 10. Entries and placeholders must move together.
            string EquationConditionString = "{6}<1.5*{7}{3} ® {3}{8}<1.5*{9}{3} ® {3}{5}{10}{5}";

            AddEquationToLog(EquationConditionString,
                new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_2Bot),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.h_ef),
                    c_2Bot.ToSmartString(),
                    h_ef.ToSmartString(),
                    Convert.ToString(Result)
                },
                    "",
                    EQuationPriority.Medium);
        }

        /// <summary>
        /// write the effective value calculation to log file
        /// </summary>
        /// <param name="TimesFactor">a factor to multiple the result</param>
        /// <param name="c_2Bot">input bot edge distance param</param>
        /// <param name="Result">result</param>
        private static void WriteCalcTrueToLog(double TimesFactor, double c_2Bot, double Result)
        {
            // The one-argument Calc overloads pass 1 here. MustApplyTimesFactor alone decides
            // whether the factored form is written.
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
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_2Bot),
                    TimesFactor.ToSmartString(0),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_2Bot),
                    c_2Bot.ToSmartString(),
                    Result.ToSmartString()
                },
                    "[EC2-4] Fig. 7.4",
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
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_2Bot),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_2Bot),
                    c_2Bot.ToSmartString(),
                    Result.ToSmartString()
                },
                    "[EC2-4] Fig. 7.4",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// write the false-case calculation to log file
        /// </summary>
        /// <param name="TimesFactor">a factor to multiple the result</param>
        /// <param name="h_ef">input effective depth distance param</param>
        /// <param name="Result">result</param>
        private static void WriteCalcFalseToLog(double TimesFactor, double h_ef, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor scales the whole 1.5*h_ef term, as in CalcFalse. Factor 2 with h_ef =
                // 100 reports 2 * (1.5*100) = 300.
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
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_2Bot),
                        TimesFactor.ToSmartString(0),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.h_ef),
                        h_ef.ToSmartString(),
                        Result.ToSmartString()
                    },
                    "[EC2-4] Fig. 7.4",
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
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_2Bot),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.h_ef),
                        h_ef.ToSmartString(),
                        Result.ToSmartString()
                    },
                    "[EC2-4] Fig. 7.4",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Write condition
        /// </summary>
        /// <param name="c_2Bot">bot edge distance param</param>
        /// <param name="h_ef">effective depth param</param>
        public static bool Condition(double c_2Bot, double h_ef)
        {
            // MathEx.ZERO is subtracted so the comparison is strict with a tolerance. c_2Bot equal
            // to 1.5*h_ef, or short of it by less than the tolerance, counts as false and takes
            // the 1.5*h_ef branch.
            bool Result = c_2Bot < 1.5*h_ef - MathEx.ZERO;
            if (IsLogginActive())
                WriteConditionToLog(c_2Bot, h_ef, Result);
            return Result;
        }

        /// <summary>
        /// Calculate the true condition
        /// </summary>
        /// <param name="c_2Bot">input bot edge distance param</param>
        public static double CalcTrue(double c_2Bot)
        {
            // The true branch returns the actual bottom distance unchanged.
            double a = c_2Bot;
            if (IsLogginActive())
                WriteCalcTrueToLog(1, c_2Bot, a);
            return a;
        }

        /// <summary>
        /// Calculate the true condition
        /// </summary>
        /// <param name="c_2Bot">input bot edge distance param</param>
        /// <param name="TimesFactor">a factor to multiple the result</param>
        public static double CalcTrue(double TimesFactor, double c_2Bot)
        {
            // No range check on the factor: 0 yields 0 and a negative factor yields a negative
            // distance.
            double a = TimesFactor * c_2Bot;
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, c_2Bot, a);
            return a;
        }

        /// <summary>
        /// Calculate the false condition
        /// </summary>
        /// <param name="h_ef">input effective depth param</param>
        public static double CalcFalse(double h_ef)
        {
            // The false branch caps the distance at 1.5*h_ef, so h_ef = 80 gives 120.
            double a = 1.5 * h_ef;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, h_ef, a);
            return a;
        }

        /// <summary>
        /// Calculate the false condition
        /// </summary>
        /// <param name="h_ef">input effective depth param</param>
        /// <param name="TimesFactor">a factor to multiple the result</param>
        public static double CalcFalse(double TimesFactor, double h_ef)
        {
            // Evaluates left to right as (TimesFactor*1.5)*h_ef. Factor 0.5 with h_ef = 80 gives
            // 60.
            double a = TimesFactor * 1.5 * h_ef;
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, h_ef, a);
            return a;
        }
    }
}
