/*
 * Computes the tensile stress area of a threaded anchor from its nominal diameter and thread
 * count, optionally scaled. Calc evaluates the area first. It then hands the inputs and result to
 * WriteCalcToLog only while logging is active, citing ACI 318 R17.4.1.2.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Tensile stress area of a threaded anchor, pi/4*(d - 0.9743/n_t)^2, n_t the threads per unit length.
    /// Example: d = 20, n_t = 0.4 give pi/4*(17.564)^2 = 242.3.
    /// </summary>
    public class EqFastenerEffectiveArea : EqEquation
    {
        /// <summary>
        /// n_t is logged as Unitless while d is a Length, so the printed 0.9743/n_t carries no unit
        /// of its own.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double d, double n_t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (π/4*({8} - 0.9743/{9}){1}2{1}) = {7} * (π/4*({10} - 0.9743/{11}){1}2{1}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_se"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("d"), Nomenclature.DisplayName("n_t"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_t.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "ACI 318 R17.4.1.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = π/4*({7} - 0.9743/{8}){1}2{1} = π/4*({9} - 0.9743/{10}){1}2{1} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_se"), Nomenclature.DisplayName("d"), Nomenclature.DisplayName("n_t"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_t.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "ACI 318 R17.4.1.2", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double d, double n_t)
        {
            // 0.9743/n_t is subtracted from d before squaring, so d and 1/n_t must share a length
            // unit; n_t = 0 gives infinity. Because of the square, a base below zero still yields
            // a positive area. Example: d = 24, n_t = 0.5 give 24 - 1.9486 = 22.0514; squared that
            // is 486.26, and times pi/4 it is 381.9.
            double Result = TimesFactor * (Math.PI / 4.0 * Math.Pow(d - 0.9743 / n_t, 2.0));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, d, n_t, Result);
            return Result;
        }

        public static double Calc(double d, double n_t)
        {
            // Unscaled version, passing 1.0 to the log.
            double Result = Math.PI / 4.0 * Math.Pow(d - 0.9743 / n_t, 2.0);
            if (IsLogginActive())
                WriteCalcToLog(1.0, d, n_t, Result);
            return Result;
        }
    }
}
