/*
 * Evaluates 0.6·F_y·t·D_b²·(1 + 3 sin θ)/(4 sin²θ), optionally scaled by a TimesFactor, and, while
 * logging is active, records the formula under Eq. K4-2 both symbolically and with the values
 * substituted. Both Calc overloads compute the same expression inline and then pass their inputs
 * and result to the private WriteToLog; the overload without a factor passes 1. θ goes through
 * Math.Sin, which reads it in radians, so the caller supplies radians. Example: θ = π/2 gives sin
 * θ = 1 and a ratio of (1 + 3)/4 = 1, so the result is 0.6·F_y·t·D_b².
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// AISC 360-16 Specification - Equation K4-2: 
    /// Required tensile strength for shear yielding of branch rupture on round HSS due to moment in plane.
    /// </summary>
    public class EqRound_MomentInPlanteShearYieldingPunching : EqEquation
    {
        // Public Functions
        public static double Calc(double TimesFactor, double F_y, double t, double D_b, double theta)
        {
            //Logging Equation
            double Result = TimesFactor * (0.6 * F_y * t * System.Math.Pow(D_b, 2) * ((1 + 3 * Math.Sin(theta)) / (4 * System.Math.Pow(Math.Sin(theta), 2))));
            // The result is fixed before logging, so the log records exactly the returned value.
            // WriteToLog runs only when IsLogginActive() is true, so the string formatting costs
            // nothing otherwise. When sin θ is 0 the ratio divides by zero, and double arithmetic
            // then yields a non-finite value rather than an exception.
            if (IsLogginActive()) WriteToLog(TimesFactor, F_y, t, D_b, theta, Result);
            return Result;
        }
        /// <summary>
        /// This is the same expression as the factored overload, without the multiplier, so a
        /// change to the formula has to be made in both overloads. Example: sin θ = 0.5 gives (1 +
        /// 1.5)/(4·0.25) = 2.5, so the result is 1.5·F_y·t·D_b².
        /// </summary>
        public static double Calc(double F_y, double t, double D_b, double theta)
        {
            //Logging Equation
            double Result = 0.6 * F_y * t * System.Math.Pow(D_b, 2) * ((1 + 3 * Math.Sin(theta)) / (4 * System.Math.Pow(Math.Sin(theta), 2)));
            // Passes 1 as the factor, so the log line follows whichever branch
            // MustApplyTimesFactor selects for 1.
            if (IsLogginActive()) WriteToLog(1, F_y, t, D_b, theta, Result);
            return Result;
        }


        // Private Functions
        private static void WriteToLog(double TimesFactor, double F_y, double t, double D_b, double theta, double Result)
        {
            // The branch decides whether the factor {7} is written into the log. The two templates
            // differ only in that, but their placeholder numbers shift by one, so each array entry
            // must stay at the index its comment gives. Entries 0 to 5 are fixed tokens passed to
            // AddEquationToLog together with the template.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (0.6*{8}*{9}*{10}{1}2{1}*((1 + 3*sin({11}))/(4*sin({11}){1}2{1}))) = {7} * (0.6*{12}*{13}*{14}{1}2{1}*((1 + 3*sin({15}))/(4*sin({15}){1}2{1}))) = {5}{16}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(101), //[6]: P_n
                    TimesFactor.ToSmartString(DataType.PlainNumbers), //[7]:TimesFactor
                    EquationNomenclatureAISC360Truss.DisplayName(50), //[8]: F_y
                    EquationNomenclatureAISC360Truss.DisplayName(138), //[9]: t
                    EquationNomenclatureAISC360Truss.DisplayName(30), //[10]: D
                    EquationNomenclatureAISC360Truss.DisplayName(152), //[11]: theta
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //[12]
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"), //[13]
                    D_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), //[14]
                    theta.ToSmartString(DataType.PlainNumbers), //[15]
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, //[16]
                    "Eq. K4-2",
                    EQuationPriority.Low);
            else AddEquationToLog(
                    "{6} = 0.6*{7}*{8}*{9}{1}2{1}*((1 + 3*sin({10}))/(4*sin({10}){1}2{1})) = 0.6*{11}*{12}*{13}{1}2{1}*((1 + 3*sin({14}))/(4*sin({14}){1}2{1})) = {5}{15}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(101), //[6]: P_n
                    EquationNomenclatureAISC360Truss.DisplayName(50), //[7]: F_y
                    EquationNomenclatureAISC360Truss.DisplayName(138), //[8]: t
                    EquationNomenclatureAISC360Truss.DisplayName(30), //[9]: D_b
                    EquationNomenclatureAISC360Truss.DisplayName(152), //[10]: theta
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //[11]
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"), //[12]
                    D_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), //[13]
                    theta.ToSmartString(DataType.PlainNumbers), //[14]
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, //[15]
                    "Eq. K4-2",
                    EQuationPriority.Low);
        }
    }
}
