/*
 * Evaluates F_y·t²·(5.7/(1 − 0.81β))·Q_f / SinDeg(θ), optionally scaled by a TimesFactor, and,
 * while logging is active, records it under Eq. K3-3 symbolically and with substituted values.
 * Both Calc overloads compute the expression inline and pass their inputs and result to the
 * private WriteToLog; the overload without a factor uses 1. Example: β = 0.5 gives 1 − 0.405 =
 * 0.595 and 5.7/0.595 ≈ 9.58, so with Q_f = 1 and SinDeg(θ) = 1 the result is about 9.58·F_y·t².
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// AISC 360-16 Specification - Equation K3-3: 
    /// Chord wall plastification strength for round HSS T-, Y- and X-Connections under branch axial force
    /// </summary>
    public class EqRound_X_ChordWallPlastification : EqEquation
    {
        // Public Functions
        public static double Calc(double TimesFactor, double F_y, double t, double beta, double Q_f, double theta)
        {
            //Logging Equation
            double Result = TimesFactor * (F_y * System.Math.Pow(t, 2) * (5.7 / (1 - 0.81 * beta)) * Q_f / MathExtensions.MathEx.SinDeg(theta));
            // The term 1 − 0.81β reaches zero at β ≈ 1.235 and turns negative beyond it, giving an
            // infinite or negative result. A SinDeg of 0 likewise divides by zero. None of these
            // throw, because the arithmetic is double. Logging follows only when IsLogginActive()
            // is true.
            if (IsLogginActive()) WriteToLog(TimesFactor, F_y, t, beta, Q_f, theta, Result);
            return Result;
        }
        /// <summary>
        /// Unfactored copy of the same expression, so any change to the formula needs to be made in
        /// both overloads. Example: β = 0.8 gives 1 − 0.648 = 0.352 and 5.7/0.352 ≈ 16.19, so the β
        /// term grows quickly as β nears its zero point.
        /// </summary>
        public static double Calc(double F_y, double t, double beta, double Q_f, double theta)
        {
            //Logging Equation
            double Result = F_y * System.Math.Pow(t, 2) * (5.7 / (1 - 0.81 * beta)) * Q_f / MathExtensions.MathEx.SinDeg(theta);
            // Supplies 1 as the factor, so the logged form follows whichever branch
            // MustApplyTimesFactor chooses for 1.
            if (IsLogginActive()) WriteToLog(1, F_y, t, beta, Q_f, theta, Result);
            return Result;
        }


        // Private Functions
        private static void WriteToLog(double TimesFactor, double F_y, double t, double beta, double Q_f, double theta, double Result)
        {
            // The factored template shows {7} and the parenthesised product. The unfactored one
            // has no literal coefficient ahead of F_y, so its placeholders run from {7} to {17}.
            // Each array entry must stay at the index noted beside it.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}{1}2{1}*(5.7/(1 - 0.81*{10}))*{11}/SinDeg({12})) = {7} * ({13}*{14}{1}2{1}*(5.7/(1 - 0.81*{15}))*{16}/SinDeg({17})) = {5}{18}{5}",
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
                    EquationNomenclatureAISC360Truss.DisplayName(128), //[11]: Q_f
                    EquationNomenclatureAISC360Truss.DisplayName(174), //[12]: theta
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //[13]
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"), //[14]
                    beta.ToSmartString(DataType.PlainNumbers), //[15]
                    Q_f.ToSmartString(DataType.PlainNumbers), //[16]
                    theta.ToSmartString(DataType.PlainNumbers), //[17]
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, //[18]
                    "Eq. K3-3",
                    EQuationPriority.Low);
            else AddEquationToLog(
                    "{6} = {7}*{8}{1}2{1}*(5.7/(1 - 0.81*{9}))*{10}/SinDeg({11}) = {12}*{13}{1}2{1}*(5.7/(1 - 0.81*{14}))*{15}/SinDeg({16}) = {5}{17}{5}",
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
                    EquationNomenclatureAISC360Truss.DisplayName(128), //[10]: Q_f
                    EquationNomenclatureAISC360Truss.DisplayName(174), //[11]: theta
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //[12]
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"), //[13]
                    beta.ToSmartString(DataType.PlainNumbers), //[14]
                    Q_f.ToSmartString(DataType.PlainNumbers), //[15]
                    theta.ToSmartString(DataType.PlainNumbers), //[16]
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, //[17]
                    "Eq. K3-3",
                    EQuationPriority.Low);
        }
    }
}
