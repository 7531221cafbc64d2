/*
 * Computes the maximum notch length for one notched flange in S355. This follows the S275 equation
 * with a lower slenderness threshold of 48.0 on D/t_w and a constant of 110000 in place of 160000.
 * When the ratio exceeds the threshold, CalcTrue gives 110000*D/(D/t_w)^3, which equals
 * 110000*t_w^3/D^2; otherwise CalcFalse returns D. Condition does not drive the Calc methods
 * itself, so the caller must pair them. Results are computed before logging, and logging runs only
 * while it is active.
 */
using System;
using MathExtensions;
using General.Core;
using JalsaLia.BS5950_00.Design;
using ConnectionDesignFramework.Design;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Equation: 110000*D/(D/t_w)^3 when D/t_w > 48.0, otherwise D.
    /// </summary>
    public class EqMaxNotchLengthLocalStabilityOneFlangeNotchedS355 : EqEquation
    {
        /// <summary>
        /// Logs the slenderness test with names, then with formatted D and t_w, then the outcome.
        /// Placeholders {6} to {10} follow the six fixed tokens in the array.
        /// </summary>
        private static void WriteConditionToLog(double D, double t_w, bool Result)
        {
            AddEquationToLog("{6}" +
                "/" +
                "{7}" +
                ">48.0{3} ® {3}" +
                "{8}" +
                "/" +
                "{9}" +
                ">48.0{3} ® {3}" +
                "{5}{10}{5}", 
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", 
                    "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Prop.DistanceBetweenConnectors),
                    Nomenclature.DisplayName(
                        Nomenclature.Prop.WebThicknessOnConnectedLeg),
                    D.ToSmartString(DataType.Length),
                    t_w.ToSmartString(DataType.Length),
                    Convert.ToString(Result)}, "");
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double D,
            double t_w, double Result)
        {
            // The factored template shows factor * (110000*D/(D/t_w) cubed), first with names and
            // then with values, while the other branch omits the factor. Both cite the same pages.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * " +
                    "(110000*{8}/({8}/{9})" +
                    "{1}" +
                    "3" +
                    "{1}" +
                    ") = {7} * " +
                    "(110000*{10}/({10}/{11})" +
                    "{1}" +
                    "3" +
                    "{1}" +
                    ") = {5}{12}{5}", new string[] {"~*s~", "~*S~", 
                        "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(
                            Nomenclature.Prop.MaxNotchLengthStability),
                        TimesFactor.ToSmartString(DataType.Factor), 
                        Nomenclature.DisplayName(Nomenclature.Prop.DistanceBetweenConnectors),
                        Nomenclature.DisplayName(
                            Nomenclature.Prop.WebThicknessOnConnectedLeg),
                        D.ToSmartString(DataType.Length), 
                        t_w.ToSmartString(DataType.Length), 
                        Result.ToSmartString(DataType.Length)}, 
                        "BCSA-JSCSC p22, p91, p164");
            }
            else
            {
                AddEquationToLog("{6} = " +
                    "110000*{7}/({7}/{8})" +
                    "{1}" +
                    "3" +
                    "{1}" +
                    " = " +
                    "110000*{9}/({9}/{10})" +
                    "{1}" +
                    "3" +
                    "{1}" +
                    " = {5}{11}{5}", new string[] {"~*s~", "~*S~", 
                        "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(
                            Nomenclature.Prop.MaxNotchLengthStability),
                        Nomenclature.DisplayName(Nomenclature.Prop.DistanceBetweenConnectors),
                        Nomenclature.DisplayName(
                            Nomenclature.Prop.WebThicknessOnConnectedLeg),
                        D.ToSmartString(DataType.Length), 
                        t_w.ToSmartString(DataType.Length), 
                        Result.ToSmartString(DataType.Length)}, 
                        "BCSA-JSCSC p22, p91, p164");
            }
        }

        /// <summary>
        /// Logs the plain-depth branch as factor * D or D alone, together with the result.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double D, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", 
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", 
                        "~*I~", "~*B~",
                        Nomenclature.DisplayName(
                            Nomenclature.Prop.MaxNotchLengthStability),
                        TimesFactor.ToSmartString(DataType.Factor), 
                        Nomenclature.DisplayName(Nomenclature.Prop.DistanceBetweenConnectors),
                        D.ToSmartString(DataType.Length), 
                        Result.ToSmartString(DataType.Length)}, 
                        "BCSA-JSCSC p22, p91, p164");
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7} = {5}{9}{5}", 
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", 
                        "~*I~", "~*B~",
                        Nomenclature.DisplayName(
                            Nomenclature.Prop.MaxNotchLengthStability),
                        Nomenclature.DisplayName(Nomenclature.Prop.DistanceBetweenConnectors),
                        D.ToSmartString(DataType.Length), 
                        Result.ToSmartString(DataType.Length)}, 
                        "BCSA-JSCSC p22, p91, p164");
            }
        }

        public static bool Condition(double D, double t_w)
        {
            // The comparison is strict, against 48.0 plus MathEx.ZERO, so a ratio equal to that
            // sum is false. For example, D = 500 and t_w = 10 give 50, which is true, while D =
            // 450 and t_w = 10 give 45, which is false. A zero t_w with positive D gives infinity,
            // which is true, and 0/0 gives NaN, which is false.
            var Result = D / t_w > 48.0 + MathEx.ZERO;
            if (IsLogginActive()) WriteConditionToLog(D, t_w, Result);
            return Result;
        }
        
        public static double CalcTrue(double D, double t_w)
        {
            // Worked example: D = 500 and t_w = 10 give a ratio of 50 and a cube of 125000, so
            // 110000*500/125000 = 440, matching 110000*1000/250000. D = 0 gives NaN.
            var Result = 110000.0 * D / Math.Pow(D / t_w, 3.0);
            // Passes 1.0 so the single-argument and factored overloads share one writer.
            if (IsLogginActive()) WriteCalcTrueToLog(1.0, D, t_w, Result);
            return Result;
        }
        
        public static double CalcTrue(double TimesFactor, double D, double t_w)
        {
            // The factor multiplies before the division, which is equal to scaling the result:
            // factor 0.5 gives 220 for the case above.
            var Result = TimesFactor * 110000.0 * D / Math.Pow(D / t_w, 3.0);
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, D, t_w, Result);
            return Result;
        }
        
        public static double CalcFalse(double D)
        {
            // When the ratio does not exceed 48.0, the limit is the depth itself: D = 450 gives
            // 450.
            var Result = D;
            if (IsLogginActive()) WriteCalcFalseToLog(1.0, D, Result);
            return Result;
        }
        
        public static double CalcFalse(double TimesFactor, double D)
        {
            // Factor 0.5 with D = 450 gives 225.
            var Result = TimesFactor * D;
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, D, Result);
            return Result;
        }
    }
}
