/*
 * Evaluates 0.6·F_y·t·D_b²·(3 + sin θ)/(4 sin²θ), optionally scaled by a TimesFactor, and, while
 * logging is active, writes the formula symbolically and with substituted values under the label
 * Eq. K4-4. The two Calc overloads share the expression: each computes it inline and then passes
 * its inputs and result to the private WriteToLog, and the overload without a factor passes 1. θ
 * goes to Math.Sin and is therefore read in radians. Example: θ = π/2 gives (3 + 1)/(4·1) = 1, so
 * the result equals 0.6·F_y·t·D_b².
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// AISC 360-16 Specification - Equation K4-4: 
    /// Required tensile strength for shear yielding of branch rupture on round HSS due to moment out of plane.
    /// </summary>
    public class EqRound_MomentOutOfPlaneShearYieldingPunching: EqEquation
    {
        // Public Functions
        public static double Calc(double TimesFactor, double F_y, double t, double D_b, double theta)
        {
            //Logging Equation
            double Result = TimesFactor * (0.6 * F_y * t * System.Math.Pow(D_b, 2) * ((3 + Math.Sin(theta)) / (4 * System.Math.Pow(Math.Sin(theta), 2))));
            // Logging happens after the result is fixed, and only when IsLogginActive() is true. A
            // θ whose sine is 0 makes the denominator 0, and double arithmetic then yields an
            // infinity or NaN rather than an exception, so such θ values reach the caller as
            // non-finite results.
            if (IsLogginActive()) WriteToLog(TimesFactor, F_y, t, D_b, theta, Result);
            return Result;
        }
        /// <summary>
        /// This duplicates the factored formula without the multiplier, so both overloads need the
        /// same edit if the expression changes. Example: sin θ = 0.5 gives (3 + 0.5)/(4·0.25) =
        /// 3.5, hence a result of 2.1·F_y·t·D_b².
        /// </summary>
        public static double Calc(double F_y, double t, double D_b, double theta)
        {
            //Logging Equation
            double Result = 0.6 * F_y * t * System.Math.Pow(D_b, 2) * ((3 + Math.Sin(theta)) / (4 * System.Math.Pow(Math.Sin(theta), 2)));
            // Supplies 1 as the factor, so the logged form follows the branch MustApplyTimesFactor
            // picks for 1.
            if (IsLogginActive()) WriteToLog(1, F_y, t, D_b, theta, Result);
            return Result;
        }


        // Private Functions
        private static void WriteToLog(double TimesFactor, double F_y, double t, double D_b, double theta, double Result)
        {
            // Chooses between the template that shows the factor as {7} and the one that omits it.
            // Placeholders after {6} are shifted by one between the two, so each array element
            // must stay at its commented index. Both templates format the result with
            // DataType.Moment.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (0.6*{8}*{9}*{10}{1}2{1}*((3 + sin({11}))/(4*sin({11}){1}2{1}))) = {7} * (0.6*{12}*{13}*{14}{1}2{1}*((3 + sin({15}))/(4*sin({15}){1}2{1}))) = {5}{16}{5}",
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
                    EquationNomenclatureAISC360Truss.DisplayName(30), //[10]: D_b
                    EquationNomenclatureAISC360Truss.DisplayName(152), //[11]: theta
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //[12]
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"), //[13]
                    D_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), //[14]
                    theta.ToSmartString(DataType.PlainNumbers), //[15]
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, //[16]
                    "Eq. K4-4",
                    EQuationPriority.Low);
            else AddEquationToLog(
                    "{6} = 0.6*{7}*{8}*{9}{1}2{1}*((3 + sin({10}))/(4*sin({10}){1}2{1})) = 0.6*{11}*{12}*{13}{1}2{1}*((3 + sin({14}))/(4*sin({14}){1}2{1})) = {5}{15}{5}",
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
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, //[15]
                    "Eq. K4-4",
                    EQuationPriority.Low);
        }
    }
}
