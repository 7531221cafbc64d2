/*
 * Works out K_0 in two variants. Condition tests whether lambda_b is below 30, CalcTrue returns
 * the smaller of 1.1*g_0*xFactorLTB and 1.1*K_max, and CalcFalse returns the smaller of
 * g_0*xFactorLTB and K_max. The class never picks a variant itself; choosing between CalcTrue and
 * CalcFalse is left to the caller, which can use the result of Condition. Every public method
 * writes its own log entry when equation logging is on, so a trace can hold the condition line
 * followed by the chosen formula. Overloads without TimesFactor pass 1.0 to the same logger.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// This class hold the calculation to determine K_0: Default bracing factor
    /// </summary>
    /// <reference>SCI P358 p.20, p.126</reference>
    public class EqKoFactorLTB : EqEquation
    {
        /// <summary>
        /// Logs the comparison with the symbol, then with the actual slenderness, followed by the
        /// boolean outcome as text from Convert.ToString.
        /// </summary>
        private static void WriteConditionToLog(double lambda_b, bool Result)
        {
            string[] variables = { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                 , Nomenclature.DisplayName(323), lambda_b.ToSmartString(), Convert.ToString(Result) };

            string formula_explained = "{6}<30{3} ® {3}{7}<30{3} ® {3}{5}{8}{5}";
            AddEquationToLog(formula_explained, variables, "", EQuationPriority.Low);
        }
        
        /// <summary>
        /// Writes the 1.1-scaled minimum. As in the other loggers, the factor branch places
        /// TimesFactor at {7} and shifts the later indices by one.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double g_0, double xFactorLTB, double K_max, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                string[] variables = { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                     , Nomenclature.DisplayName(269), TimesFactor.ToSmartString(), Nomenclature.DisplayName(209), Nomenclature.DisplayName(523), Nomenclature.DisplayName(277)
                                     , g_0.ToSmartString(), xFactorLTB.ToSmartString(), K_max.ToSmartString(), Result.ToSmartString() };

                string formula_explained = "{6} = {7} * (Min(1.1*{8}*{9}, 1.1*{10})) = {7} * (Min(1.1*{11}*{12}, 1.1*{13})) = {5}{14}{5}";
                AddEquationToLog(formula_explained, variables, "SCI P358 p.20, p.126", EQuationPriority.Low);
            }
            else
            {
                string[] variables = { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                     , Nomenclature.DisplayName(269), Nomenclature.DisplayName(209), Nomenclature.DisplayName(523), Nomenclature.DisplayName(277)
                                     , g_0.ToSmartString(), xFactorLTB.ToSmartString(), K_max.ToSmartString(), Result.ToSmartString() };

                string formula_explained = "{6} = Min(1.1*{7}*{8}, 1.1*{9}) = Min(1.1*{10}*{11}, 1.1*{12}) = {5}{13}{5}";
                AddEquationToLog(formula_explained, variables, "SCI P358 p.20, p.126", EQuationPriority.Low);
            }
        }


        /// <summary>
        /// Has the same layout as WriteCalcTrueToLog but without the 1.1 multipliers, so the two
        /// must be kept in step if the formula text changes.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double g_0, double xFactorLTB, double K_max, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                string[] variables = { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                     , Nomenclature.DisplayName(269), TimesFactor.ToSmartString(), Nomenclature.DisplayName(209), Nomenclature.DisplayName(523), Nomenclature.DisplayName(277)
                                     , g_0.ToSmartString(), xFactorLTB.ToSmartString(), K_max.ToSmartString(), Result.ToSmartString() };

                string formula_explained = "{6} = {7} * (Min({8}*{9}, {10})) = {7} * (Min({11}*{12}, {13})) = {5}{14}{5}";
                AddEquationToLog(formula_explained, variables, "SCI P358 p.20, p.126", EQuationPriority.Low);
            }
            else
            {
                string[] variables = { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                     , Nomenclature.DisplayName(269), Nomenclature.DisplayName(209), Nomenclature.DisplayName(523), Nomenclature.DisplayName(277)
                                     , g_0.ToSmartString(), xFactorLTB.ToSmartString(), K_max.ToSmartString(), Result.ToSmartString() };

                string formula_explained = "{6} = Min({7}*{8}, {9}) = Min({10}*{11}, {12}) = {5}{13}{5}";
                AddEquationToLog(formula_explained, variables, "SCI P358 p.20, p.126", EQuationPriority.Low);
            }
        }
        
        /// <summary>
        /// Check if the Ko factor is considered True
        /// </summary>
        /// <param name="lambda_b">
        /// The slenderness of the column, either major or minor slenderness
        /// </param>
        /// <returns>
        /// True if the factor is considered True = it should be calculated. 
        /// False if the factor is considerd False = it just returns 1.0
        /// </returns>
        public static bool Condition(double lambda_b)
        {
            // Subtracting MathEx.ZERO moves the threshold just below 30, so a lambda_b that falls
            // short of 30 by less than MathEx.ZERO counts as not below. For example, 25 gives
            // true, and 30 itself gives false as long as MathEx.ZERO is not negative.
            bool Result = lambda_b < (30.0 - MathEx.ZERO);
            if (EqEquation.IsLogginActive()) WriteConditionToLog(lambda_b, Result);

            return Result;
        }

        public static double CalcTrue(double g_0, double xFactorLTB, double K_max)
        {
            // Example: g_0 = 2, xFactorLTB = 1.5 and K_max = 2.5 give Min(3.3, 2.75) = 2.75. The
            // K_max cap wins once g_0*xFactorLTB exceeds it.
            double Result = MathEx.Min(1.1 * g_0 * xFactorLTB, 1.1 * K_max);
            if (EqEquation.IsLogginActive()) WriteCalcTrueToLog(1.0, g_0, xFactorLTB, K_max, Result);

            return Result;
        }

        public static double CalcTrue(double TimesFactor, double g_0, double xFactorLTB, double K_max)
        {
            // The factor multiplies the capped value, so with a TimesFactor of 2 the example above
            // becomes 5.5.
            double Result = TimesFactor * MathEx.Min(1.1 * g_0 * xFactorLTB, 1.1 * K_max);
            if (EqEquation.IsLogginActive()) WriteCalcTrueToLog(TimesFactor, g_0, xFactorLTB, K_max, Result);

            return Result;
        }

        public static double CalcFalse(double g_0, double xFactorLTB, double K_max)
        {
            // With the same inputs this gives Min(3, 2.5) = 2.5. Up to rounding, this variant
            // equals CalcTrue divided by 1.1 for equal arguments.
            double Result = MathEx.Min(g_0 * xFactorLTB, K_max);
            if (EqEquation.IsLogginActive()) WriteCalcFalseToLog(1.0, g_0, xFactorLTB, K_max, Result);

            return Result;
        }

        public static double CalcFalse(double TimesFactor, double g_0, double xFactorLTB, double K_max)
        {
            // TimesFactor is applied after the minimum is taken, as in CalcTrue.
            double Result = TimesFactor * MathEx.Min(g_0 * xFactorLTB, K_max);
            if (EqEquation.IsLogginActive()) WriteCalcFalseToLog(TimesFactor, g_0, xFactorLTB, K_max, Result);

            return Result;
        }
    }
}
