/*
 * Computes the maximum notch length for one notched flange in S275 from the depth D and the web
 * thickness t_w. Condition tests whether D/t_w exceeds 54.3. When it does, CalcTrue gives
 * 160000*D/(D/t_w)^3, which equals 160000*t_w^3/D^2; otherwise CalcFalse returns D itself. Each
 * public method computes first and logs only while logging is active, through private writers
 * whose templates take {0} to {5} from six fixed tokens and {6} onward from the display names and
 * formatted values. The factored overloads scale the finished value.
 */
using System;
using MathExtensions;
using General.Core;
using JalsaLia.BS5950_00.Design;
using ConnectionDesignFramework.Design;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Equation: 160000*D/(D/t_w)^3 when D/t_w > 54.3, otherwise D.
    /// </summary>
    public class EqMaxNotchLengthLocalStabilityOneFlangeNotchedS275 : EqEquation
    {
        /// <summary>
        /// Logs the ratio test twice, first with display names and then with formatted values,
        /// followed by the boolean outcome.
        /// </summary>
        private static void WriteConditionToLog(double D, double t_w, bool Result)
        {
            AddEquationToLog("{6}" +
                "/" +
                "{7}" +
                ">54.3{3} ® {3}" +
                "{8}" +
                "/" +
                "{9}" +
                ">54.3{3} ® {3}" +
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
            // With a factor, the template wraps the whole expression as factor * (...). The
            // literal 3 set between two {1} tokens is the cube applied to D/t_w in the
            // calculation.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * " +
                    "(160000*{8}/({8}/{9})" +
                    "{1}" +
                    "3" +
                    "{1}" +
                    ") = {7} * " +
                    "(160000*{10}/({10}/{11})" +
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
                    "160000*{7}/({7}/{8})" +
                    "{1}" +
                    "3" +
                    "{1}" +
                    " = " +
                    "160000*{9}/({9}/{10})" +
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
        /// The D branch logs either factor * D or D alone, followed by the result.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double D, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", 
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", 
                    "~*B~", 
                    Nomenclature.DisplayName(Nomenclature.Prop.MaxNotchLengthStability),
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
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", 
                    "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Prop.MaxNotchLengthStability),
                    Nomenclature.DisplayName(Nomenclature.Prop.DistanceBetweenConnectors),
                    D.ToSmartString(DataType.Length), 
                    Result.ToSmartString(DataType.Length)}, 
                    "BCSA-JSCSC p22, p91, p164");
            }
        }

        public static bool Condition(double D, double t_w)
        {
            // The comparison is strict, against 54.3 plus MathEx.ZERO. For example, D = 400 and
            // t_w = 8 give 50, which is false, while D = 500 and t_w = 8 give 62.5, which is true.
            // If t_w is 0 and D is positive, the ratio is infinity and the test is true; if both
            // are 0, the ratio is NaN and the test is false.
            var Result = D / t_w > 54.3 + MathEx.ZERO;
            if (IsLogginActive()) WriteConditionToLog(D, t_w, Result);
            return Result;
        }
        
        public static double CalcTrue(double D, double t_w)
        {
            // Worked example: D = 500 and t_w = 8 give a ratio of 62.5 and a cube of 244140.625,
            // so 160000*500/244140.625 = 327.68. Since the formula reduces to 160000*t_w^3/D^2,
            // the result grows with the cube of t_w and falls with the square of D. D = 0 with t_w
            // > 0 gives 0/0, which is NaN.
            var Result = 160000.0 * D / Math.Pow(D / t_w, 3.0);
            // A factor of 1.0 lets both overloads share one log writer.
            if (IsLogginActive()) WriteCalcTrueToLog(1.0, D, t_w, Result);
            return Result;
        }
        
        public static double CalcTrue(double TimesFactor, double D, double t_w)
        {
            // The factor multiplies before the division, which gives the same value as scaling the
            // finished result: factor 0.5 turns 327.68 into 163.84.
            var Result = TimesFactor * 160000.0 * D / Math.Pow(D / t_w, 3.0);
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, D, t_w, Result);
            return Result;
        }
        
        public static double CalcFalse(double D)
        {
            // At or below the threshold, the limit is simply the depth D.
            var Result = D;
            if (IsLogginActive()) WriteCalcFalseToLog(1.0, D, Result);
            return Result;
        }
        
        public static double CalcFalse(double TimesFactor, double D)
        {
            // Factor 0.5 with D = 400 gives 200.
            var Result = TimesFactor * D;
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, D, Result);
            return Result;
        }
    }
}
