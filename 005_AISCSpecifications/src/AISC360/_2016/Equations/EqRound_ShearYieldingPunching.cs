/*
 * Evaluates 0.6·F_y·t·π·D_b·(1 + sin θ)/(2 sin²θ), optionally multiplied by a TimesFactor, and,
 * while logging is active, records it under Eq. K3-1 in symbolic and substituted form. Both Calc
 * overloads compute the expression inline and pass their inputs and result to the private
 * WriteToLog; the overload without a factor passes 1. Every sine goes through
 * MathExtensions.MathEx.SinDeg, which is called three times per evaluation with the same θ.
 * Example: a θ for which SinDeg returns 1 gives (1 + 1)/(2·1) = 1, so the result is
 * 0.6·π·F_y·t·D_b, about 1.885·F_y·t·D_b.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// AISC 360-16 Specification - Equation K3-1: 
    /// Required tensile strength for shear yielding of branch rupture on round HSS
    /// </summary>
    public class EqRound_ShearYieldingPunching : EqEquation
    {
        // Public Functions
        public static double Calc(double TimesFactor, double F_y, double t, double D_b, double theta)
        {
            //Logging Equation
            double Result = TimesFactor * (0.6 * F_y * t * Math.PI * D_b * ((1 + MathExtensions.MathEx.SinDeg(theta)) / (2 * MathExtensions.MathEx.SinDeg(theta) * MathExtensions.MathEx.SinDeg(theta))));
            // The result is fixed before logging, so the log records exactly the returned value,
            // and WriteToLog runs only while IsLogginActive() is true. If SinDeg returns 0, the
            // double division gives a non-finite result instead of throwing.
            if (IsLogginActive()) WriteToLog(TimesFactor, F_y, t, D_b, theta, Result);
            return Result;
        }
        /// <summary>
        /// Same formula without the multiplier, so edits to the expression must be mirrored here.
        /// Example: SinDeg(θ) = 0.5 gives 1.5/(2·0.25) = 3, so the result is 1.8·π·F_y·t·D_b.
        /// </summary>
        public static double Calc(double F_y, double t, double D_b, double theta)
        {
            //Logging Equation
            double Result = 0.6 * F_y * t * Math.PI * D_b * ((1 + MathExtensions.MathEx.SinDeg(theta)) / (2 * MathExtensions.MathEx.SinDeg(theta) * MathExtensions.MathEx.SinDeg(theta)));
            // Passes 1 as the factor, so the logged template is whichever branch
            // MustApplyTimesFactor selects for 1.
            if (IsLogginActive()) WriteToLog(1, F_y, t, D_b, theta, Result);
            return Result;
        }


        // Private Functions
        private static void WriteToLog(double TimesFactor, double F_y, double t, double D_b, double theta, double Result)
        {
            // The templates write the sine as SinDeg, matching the call in Calc. The factored
            // template inserts {7} and therefore numbers its later placeholders one higher, so the
            // array entries must keep their commented positions.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (0.6*{8}*{9}*π*{10}*((1 + SinDeg({11}))/(2*SinDeg({11})*SinDeg({11})))) = {7} * (0.6*{12}*{13}*π*{14}*((1 + SinDeg({15}))/(2*SinDeg({15})*SinDeg({15})))) = {5}{16}{5}",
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
                    EquationNomenclatureAISC360Truss.DisplayName(30), //[10]: D_b
                    EquationNomenclatureAISC360Truss.DisplayName(174), //[11]: theta
                    F_y.ToSmartString(DataType.Stress,"{2}[","]{2}"), //[12]
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"), //[13]
                    D_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), //[14]
                    theta.ToSmartString(DataType.PlainNumbers), //[15]
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, //[16]
                    "Eq. K3-1",
                    EQuationPriority.Low);
            else AddEquationToLog(
                    "{6} = 0.6*{7}*{8}*π*{9}*((1 + SinDeg({10}))/(2*SinDeg({10})*SinDeg({10}))) = 0.6*{11}*{12}*π*{13}*((1 + SinDeg({14}))/(2*SinDeg({14})*SinDeg({14}))) = {5}{15}{5}",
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
                    EquationNomenclatureAISC360Truss.DisplayName(30), //[9]: D_b
                    EquationNomenclatureAISC360Truss.DisplayName(174), //[10]: theta
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //[11]
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"), //[12]
                    D_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), //[13]
                    theta.ToSmartString(DataType.PlainNumbers), //[14]
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, //[15]
                    "Eq. K3-1",
                    EQuationPriority.Low);
        }
    }
}
