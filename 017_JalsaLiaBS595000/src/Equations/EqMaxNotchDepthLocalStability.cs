/*
 * Computes the maximum notch depth from the depth D. It returns D/5 when the connection is double
 * coped and D/2 otherwise, and either value can be scaled by a factor. Condition only echoes the
 * flag, and the caller picks CalcTrue or CalcFalse from it; nothing here ties those calls to a
 * prior Condition result. Each public method computes its result first. Only while logging is
 * active does it pass the inputs and result to a private writer, which renders the step through
 * AddEquationToLog inherited from EqEquation.
 */
using System;
using General.Core;
using JalsaLia.BS5950_00.Design;
using ConnectionDesignFramework.Design;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Equation: D/5 when double coped, otherwise D/2.
    /// </summary>
    public class EqMaxNotchDepthLocalStability : EqEquation
    {
        /// <summary>
        /// Logs the flag and its boolean outcome. Placeholders {0} to {5} index the six fixed
        /// tokens at the head of the array, and {6} onward index the display name and values
        /// appended after them, so any added entry must keep those indexes aligned.
        /// </summary>
        private static void WriteConditionToLog(bool HasDoubleCoped, bool Result)
        {
            AddEquationToLog("{6}" +
                "{3}" +
                " ® " +
                "{3}" +
                "{5}{8}{5}", 
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", 
                    "~*B~", 
                    Nomenclature.DisplayName(Nomenclature.Prop.HasDoubleCoped), 
                    HasDoubleCoped.ToString(), 
                    Convert.ToString(Result)}, "");
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double D, double Result)
        {
            // Chooses between a template that shows the factor multiplying D/5 and one without it;
            // both cite the same reference pages.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/5) = {7} * ({9}/5) = {5}" +
                    "{10}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", 
                        "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(Nomenclature.Prop.D1), 
                        TimesFactor.ToSmartString(DataType.Factor), 
                        Nomenclature.DisplayName(
                            Nomenclature.Prop.DistanceBetweenConnectors),
                        D.ToSmartString(DataType.Length), 
                        Result.ToSmartString(DataType.Length)}, 
                        "BCSA-JSCSC p22, p91, p164");
            }
            else
            {
                AddEquationToLog("{6} = {7}/5 = {8}/5 = {5}" +
                    "{9}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", 
                        "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(Nomenclature.Prop.D1),
                        Nomenclature.DisplayName(
                            Nomenclature.Prop.DistanceBetweenConnectors),
                        D.ToSmartString(DataType.Length), 
                        Result.ToSmartString(DataType.Length)},
                        "BCSA-JSCSC p22, p91, p164");
            }
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double D, 
            double Result)
        {
            // This makes the same template choice as the D/5 writer, with 2 as the divisor and the
            // value indexes shifted by one when the factor is shown.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}" +
                    "{10}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", 
                        "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(Nomenclature.Prop.D1), 
                        TimesFactor.ToSmartString(DataType.Factor), 
                        Nomenclature.DisplayName(
                            Nomenclature.Prop.DistanceBetweenConnectors),
                        D.ToSmartString(DataType.Length), 
                        Result.ToSmartString(DataType.Length)}, 
                            "BCSA-JSCSC p22, p91, p164");

            }
            else
            {
                AddEquationToLog("{6} = {7}/2 = {8}/2 = {5}" +
                    "{9}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", 
                        "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(Nomenclature.Prop.D1),
                        Nomenclature.DisplayName(
                            Nomenclature.Prop.DistanceBetweenConnectors),
                        D.ToSmartString(DataType.Length), 
                        Result.ToSmartString(DataType.Length)},
                            "BCSA-JSCSC p22, p91, p164");
            }
        }


        public static bool Condition(bool HasDoubleCoped)
        {
            // The condition is the flag itself, so true selects the D/5 branch and false the D/2
            // branch.
            var Result = HasDoubleCoped;
            if (IsLogginActive()) WriteConditionToLog(HasDoubleCoped, Result);
            return Result;
        }
        
        public static double CalcTrue(double D)
        {
            // Example: D = 400 gives 80, while CalcFalse gives 200 for the same depth.
            var Result = D / 5.0;
            // Passes a factor of 1.0 so that both overloads share one log writer.
            if (IsLogginActive()) WriteCalcTrueToLog(1.0, D, Result);
            return Result;
        }
        
        public static double CalcTrue(double TimesFactor, double D)
        {
            // The factor scales the whole result: factor 1.2 with D = 400 gives 1.2 * 80 = 96.
            var Result = TimesFactor * D / 5.0;
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, D, Result);
            return Result;
        }

        public static double CalcFalse(double D)
        {
            // Example: D = 400 gives 200. A zero D gives zero, and nothing here rejects a negative
            // depth.
            var Result = D / 2.0;
            if (IsLogginActive()) WriteCalcFalseToLog(1.0, D, Result);
            return Result;
        }
        
        public static double CalcFalse(double TimesFactor, double D)
        {
            // Factor 1.2 with D = 400 gives 1.2 * 200 = 240.
            var Result = TimesFactor * D / 2.0;
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, D, Result);
            return Result;
        }


    }
}
