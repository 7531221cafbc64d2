/*
 * Computes a plate net area as the gross area A minus n holes of diameter D_h through thickness
 * t_f, optionally scaled by a times factor. The four-argument overload forwards 1d as the factor.
 * After computing, each overload calls WriteToLog when logging is active. WriteToLog prints the
 * hole count with Convert.ToString, because n is an int and not a formatted physical quantity.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqTensionPlateNetArea : EqEquation
    {
        /// <summary>
        /// Slots {0} to {5} are Nomenclature tokens. A and the result are formatted as areas, D_h
        /// and t_f as lengths, and n as a plain integer.
        /// </summary>
        static void WriteToLog(double TimesFactor, double A, int n, double D_h, double t_f, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The factor appears at {7} in both halves. The symbolic terms run from {8} to
                // {11} and their values from {12} to {15}, so adding a term means shifting every
                // later index.
                AddEquationToLog("{6} = {7} * ({8} - {9}*{10}*{11}) = {7} * ({12} - {13}*{14}*{15}) = {5}{16}{5}",
                    new string[]
                    {
                        Nomenclature.ss,
                        Nomenclature.sS,
                        Nomenclature.Unit1,
                        Nomenclature.symbol,
                        Nomenclature.sI,
                        Nomenclature.sB,
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.A_n),
                        TimesFactor.ToSmartString(DataType.None),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.A),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.n_b),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.D_h),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.t_f),
                        A.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        Convert.ToString(n),
                        D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p169",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} - {8}*{9}*{10} = {11} - {12}*{13}*{14} = {5}{15}{5}",
                    new string[]
                    {
                        Nomenclature.ss,
                        Nomenclature.sS,
                        Nomenclature.Unit1,
                        Nomenclature.symbol,
                        Nomenclature.sI,
                        Nomenclature.sB,
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.A_n),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.A),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.n_b),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.D_h),
                        Nomenclature.DisplayName(Nomenclature.SYMBOLS.t_f),
                        A.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        Convert.ToString(n),
                        D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p169",
                    EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double A, int n, double D_h, double t_f)
        {
            // The hole deduction n*D_h*t_f is worked out before the subtraction. For example, A =
            // 2000, n = 2, D_h = 22 and t_f = 10 give 2000 - 440 = 1560. The result is not
            // clamped, so deductions larger than A give a negative area, and n = 0 returns A
            // unchanged before scaling.
            double Result = TimesFactor * (A - n * D_h*t_f);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, A, n, D_h, t_f, Result);
            }

            return Result;
        }

        /// <summary>
        /// Same as the factored overload without scaling. A = 2000, n = 3, D_h = 18 and t_f = 10
        /// give 2000 - 540 = 1460.
        /// </summary>
        public static double Calc(double A, int n, double D_h, double t_f)
        {
            double Result = A - n * D_h * t_f;

            if (EqEquation.IsLogginActive())
            {
                // The integer n is passed through unchanged so that the log can print it as a
                // whole count.
                WriteToLog(1d, A, n, D_h, t_f, Result);
            }

            return Result;
        }
    }
}
