/*
 * Evaluates F_y·t²·(3.1 + 15.6β²)·γ^0.2·Q_f / SinDeg(θ), optionally multiplied by a TimesFactor,
 * and, while logging is active, records it under Eq. K3-2 in symbolic and substituted form. Both
 * Calc overloads build the value inline and then pass their inputs and result to the private
 * WriteToLog; the overload without a factor passes 1. Example: β = 0.5 gives 3.1 + 15.6·0.25 =
 * 7.0, and γ = 32 gives 32^0.2 = 2, so with Q_f = 1 and SinDeg(θ) = 1 the result is 14·F_y·t².
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// AISC 360-16 Specification - Equation K3-2: 
    /// Chord wall plastification strength for round HSS T- and Y-Connections under branch axial force
    /// </summary>
    public class EqRound_YT_ChordWallPlastification : EqEquation
    {
        // Public Functions
        public static double Calc(double TimesFactor, double F_y, double t, double beta, double gamma, double Q_f, double theta)
        {
            //Logging Equation
            double Result = TimesFactor * (F_y * System.Math.Pow(t, 2) * (3.1 + 15.6 * System.Math.Pow(beta,2)) * System.Math.Pow(gamma, 0.2) * Q_f / MathExtensions.MathEx.SinDeg(theta));
            // Math.Pow returns NaN for a negative γ raised to 0.2, and a zero SinDeg gives a
            // non-finite quotient; neither throws, so such inputs show up only in the returned
            // value. γ = 0 makes the γ term 0 and the result 0. The log is written after the
            // result is fixed and only while IsLogginActive() is true.
            if (IsLogginActive()) WriteToLog(TimesFactor, F_y, t, beta, gamma, Q_f, theta, Result);
            return Result;
        }
        /// <summary>
        /// Unfactored copy of the formula, so edits must be repeated in both overloads. Example: β
        /// = 0 leaves only the 3.1 term, and γ = 1 makes γ^0.2 = 1, so the result is 3.1·F_y·t²·Q_f
        /// / SinDeg(θ).
        /// </summary>
        public static double Calc(double F_y, double t, double beta, double gamma, double Q_f, double theta)
        {
            //Logging Equation
            double Result = F_y * System.Math.Pow(t, 2) * (3.1 + 15.6 * System.Math.Pow(beta, 2)) * System.Math.Pow(gamma, 0.2) * Q_f / MathExtensions.MathEx.SinDeg(theta);
            // Passes 1 as the factor, so the logged form is whichever branch MustApplyTimesFactor
            // picks for 1.
            if (IsLogginActive()) WriteToLog(1, F_y, t, beta, gamma, Q_f, theta, Result);
            return Result;
        }


        // Private Functions
        private static void WriteToLog(double TimesFactor, double F_y, double t, double beta, double gamma, double Q_f, double theta, double Result)
        {
            // Both templates spell out the exponents 2 and 0.2 as Calc uses them. The factored one
            // adds {7} for the factor, so its later placeholders are numbered one higher and end
            // at {20} rather than {19}. Array entries must keep the positions their comments give.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                            "{6} = {7} * ({8}*{9}{1}2{1}*(3.1 + 15.6*{10}{1}2{1})*{11}{1}0.2{1}*{12}/SinDeg({13})) = {7} * ({14}*{15}{1}2{1}*(3.1 + 15.6*{16}{1}2{1})*{17}{1}0.2{1}*{18}/SinDeg({19})) = {5}{20}{5}",
                            new string[] {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            EquationNomenclatureAISC360Truss.DisplayName(116), //[6]: R_v
                            TimesFactor.ToSmartString(DataType.PlainNumbers), //[7]:TimesFactor
                            EquationNomenclatureAISC360Truss.DisplayName(57), //[8]: F_y
                            EquationNomenclatureAISC360Truss.DisplayName(160), //[9]: t
                            EquationNomenclatureAISC360Truss.DisplayName(23), //[10]: beta
                            EquationNomenclatureAISC360Truss.DisplayName(68), //[11]: gamma
                            EquationNomenclatureAISC360Truss.DisplayName(128), //[12]: Q_f
                            EquationNomenclatureAISC360Truss.DisplayName(174), //[13]: theta
                            F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //[14]
                            t.ToSmartString(DataType.Length, "{2}[", "]{2}"), //[15]
                            beta.ToSmartString(DataType.PlainNumbers), //[16]
                            gamma.ToSmartString(DataType.PlainNumbers), //[17]
                            Q_f.ToSmartString(DataType.PlainNumbers), //[18]
                            theta.ToSmartString(DataType.PlainNumbers), //[19]
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, //[20]
                            "Eq. K3-2",
                            EQuationPriority.Low);
            else AddEquationToLog(
                            "{6} = {7}*{8}{1}2{1}*(3.1 + 15.6*{9}{1}2{1})*{10}{1}0.2{1}*{11}/SinDeg({12}) = {13}*{14}{1}2{1}*(3.1 + 15.6*{15}{1}2{1})*{16}{1}0.2{1}*{17}/SinDeg({18}) = {5}{19}{5}",
                            new string[] {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            EquationNomenclatureAISC360Truss.DisplayName(116), //[6]: R_v
                            EquationNomenclatureAISC360Truss.DisplayName(57), //[7]: F_y
                            EquationNomenclatureAISC360Truss.DisplayName(160), //[8]: t
                            EquationNomenclatureAISC360Truss.DisplayName(23), //[9]: beta
                            EquationNomenclatureAISC360Truss.DisplayName(68), //[10]: gamma
                            EquationNomenclatureAISC360Truss.DisplayName(128), //[11]: Q_f
                            EquationNomenclatureAISC360Truss.DisplayName(174), //[12]: theta
                            F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //[13]
                            t.ToSmartString(DataType.Length, "{2}[", "]{2}"), //[14]
                            beta.ToSmartString(DataType.PlainNumbers), //[15]
                            gamma.ToSmartString(DataType.PlainNumbers), //[16]
                            Q_f.ToSmartString(DataType.PlainNumbers), //[17]
                            theta.ToSmartString(DataType.PlainNumbers), //[18]
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, //[19]
                            "Eq. K3-2",
                            EQuationPriority.Low);
        }
    }
}
