/*
 * Evaluates 5.39·F_y·t²·γ^0.5·β·D_b·Q_f / SinDeg(θ), optionally multiplied by a TimesFactor, and,
 * while logging is active, records it under Eq. K4-1 symbolically and with substituted values,
 * formatting the result as a moment. Both Calc overloads compute the value inline and pass their
 * inputs and result to the private WriteToLog; the overload without a factor uses 1. The
 * parameters take γ before β, unlike the chord plastification classes, which take β first.
 * Example: γ = 16 gives γ^0.5 = 4, so with β = 0.5, Q_f = 1 and SinDeg(θ) = 1 the result is
 * 5.39·4·0.5 = 10.78 times F_y·t²·D_b.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// AISC 360-16 Specification - Eq.K4-1: Branch flexural strength due to in-plane bending 
    /// for nonslender HSS branch members at round HSS T-, Y-, and X-connections, based on chord wall plastification limit state.
    /// </summary>
    public class EqRound_YT_X_MomentInPlaneChordPlastification: EqEquation
    {
        // Public Functions
        public static double Calc(double TimesFactor, double F_y, double t, double gamma, double beta, double D_b, double Q_f, double theta)
        {
            //Logging Equation
            double Result = TimesFactor * (5.39 * F_y * System.Math.Pow(t, 2) * System.Math.Pow(gamma, 0.5) * beta * D_b * Q_f / MathExtensions.MathEx.SinDeg(theta));
            // Math.Pow(γ, 0.5) gives NaN for a negative γ, and a SinDeg of 0 gives a non-finite
            // quotient; the result carries these rather than an exception being thrown. The result
            // is linear in β, D_b and Q_f, so doubling any one of them doubles it. Logging runs
            // only while IsLogginActive() is true and after the result is fixed.
            if (IsLogginActive()) WriteToLog(TimesFactor, F_y, t, gamma, beta, D_b, Q_f, theta, Result);
            return Result;
        }
        /// <summary>
        /// Unfactored copy of the same product, so a change to the formula has to be applied to
        /// both overloads. Example: γ = 25 and β = 0.4 give 5.39·5·0.4 = 10.78, the same
        /// coefficient as γ = 16 and β = 0.5, because both give γ^0.5·β = 2.
        /// </summary>
        public static double Calc(double F_y, double t, double gamma, double beta, double D_b, double Q_f, double theta)
        {
            //Logging Equation
            double Result = 5.39 * F_y * System.Math.Pow(t, 2) * System.Math.Pow(gamma, 0.5) * beta * D_b * Q_f / MathExtensions.MathEx.SinDeg(theta);
            // Passes 1 as the factor, so the logged template follows whichever branch
            // MustApplyTimesFactor picks for 1.
            if (IsLogginActive()) WriteToLog(1, F_y, t, gamma, beta, D_b, Q_f, theta, Result);
            return Result;
        }


        // Private Functions
        private static void WriteToLog(double TimesFactor, double F_y, double t, double gamma, double beta, double D_b, double Q_f, double theta, double Result)
        {
            // Both templates keep the literal 5.39 and the exponents 2 and 0.5 in step with Calc.
            // The factored one inserts {7} for the factor, so its substituted values run from {15}
            // to {22} rather than from {14} to {21}. Both format the result with DataType.Moment
            // and D_b with DataType.Length.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (5.39*{8}*{9}{1}2{1}*{10}{1}0.5{1}*{11}*{12}*{13}/SinDeg({14})) = {7} * (5.39*{15}*{16}{1}2{1}*{17}{1}0.5{1}*{18}*{19}*{20}/SinDeg({21})) = {5}{22}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(103), //[6]: M_n
                    TimesFactor.ToSmartString(DataType.PlainNumbers), //[7]:TimesFactor
                    EquationNomenclatureAISC360Truss.DisplayName(57), //[8]: F_y
                    EquationNomenclatureAISC360Truss.DisplayName(160), //[9]: t
                    EquationNomenclatureAISC360Truss.DisplayName(68), //[10]: gamma
                    EquationNomenclatureAISC360Truss.DisplayName(23), //[11]: beta
                    EquationNomenclatureAISC360Truss.DisplayName(30), //[12]: D
                    EquationNomenclatureAISC360Truss.DisplayName(128), //[13]: Q_f
                    EquationNomenclatureAISC360Truss.DisplayName(174), //[14]: theta
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //[15]
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"), //[16]
                    gamma.ToSmartString(DataType.PlainNumbers), //[17]
                    beta.ToSmartString(DataType.PlainNumbers), //[18]
                    D_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), //[19]
                    Q_f.ToSmartString(DataType.PlainNumbers), //[20]
                    theta.ToSmartString(DataType.PlainNumbers), //[21]
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, //[22]
                    "Eq. K4-1",
                    EQuationPriority.Low);
            else AddEquationToLog(
                    "{6} = 5.39*{7}*{8}{1}2{1}*{9}{1}0.5{1}*{10}*{11}*{12}/SinDeg({13}) = 5.39*{14}*{15}{1}2{1}*{16}{1}0.5{1}*{17}*{18}*{19}/SinDeg({20}) = {5}{21}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(103), //[6]: M_n
                    EquationNomenclatureAISC360Truss.DisplayName(57), //[7]: F_y
                    EquationNomenclatureAISC360Truss.DisplayName(160), //[8]: t
                    EquationNomenclatureAISC360Truss.DisplayName(68), //[9]: gamma
                    EquationNomenclatureAISC360Truss.DisplayName(23), //[10]: beta
                    EquationNomenclatureAISC360Truss.DisplayName(30), //[11]: D
                    EquationNomenclatureAISC360Truss.DisplayName(128), //[12]: Q_f
                    EquationNomenclatureAISC360Truss.DisplayName(174), //[13]: theta
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //[14]
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"), //[15]
                    gamma.ToSmartString(DataType.PlainNumbers), //[16]
                    beta.ToSmartString(DataType.PlainNumbers), //[17]
                    D_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), //[18]
                    Q_f.ToSmartString(DataType.PlainNumbers), //[19]
                    theta.ToSmartString(DataType.PlainNumbers), //[20]
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, //[21]
                    "Eq. K4-1",
                    EQuationPriority.Low);
        }
    }
}
