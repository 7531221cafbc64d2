/*
 * Computes the ratio 4·N_c / (phi·π·d_0²) for a circular hollow section, caps it at 1.0 and
 * optionally scales it by a times factor, logging the formula and substituted values when logging
 * is active. The ratio equals N_c divided by phi times the area of a circle of diameter d_0, and
 * it is capped once that quotient reaches 1. Its output symbol is the one the lambda equation in
 * this document takes as X, and that equation's √(1 − X) needs X not above 1.
 */
using System.Windows;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;
using MathExtensions;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateYieldingXForCHS : EqEquation
    {
        /// <summary>
        /// N_c is formatted as a force, d_0 as a length, and phi and the result as plain numbers.
        /// The template writes π as a literal symbol rather than substituting its value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_c, double phi, double d_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (min(4.0*{8}/({9}*π*{10}{1}2.0{1}), 1.0)) = {7} * (min(4.0*{11}/({12}*π*{13}{1}2.0{1}), 1.0)) = {5}{14}{5}",
                    new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(112),
                    TimesFactor.ToSmartString(DataType.Double),
                    NomenclatureBasePlate.DisplayName(80),
                    NomenclatureBasePlate.DisplayName(82),
                    NomenclatureBasePlate.DisplayName(38),
                    N_c.ToSmartString(DataType.ForceDimless, "{2}[", "]{2}"),
                    phi.ToSmartString(DataType.Double),
                    d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Double) }, 
                    "DG7 Table 7", EQuationPriority.High);
                return;
            }

            AddEquationToLog("{6} = min(4.0*{7}/({8}*π*{9}{1}2.0{1}), 1.0) = min(4.0*{10}/({11}*π*{12}{1}2.0{1}), 1.0) = {5}{13}{5}",
                    new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(112), NomenclatureBasePlate.DisplayName(80),
                    NomenclatureBasePlate.DisplayName(82),
                    NomenclatureBasePlate.DisplayName(38),
                    N_c.ToSmartString(DataType.ForceDimless, "{2}[", "]{2}"),
                    phi.ToSmartString(DataType.Double),
                    d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Double) }, 
                    "DG7 Table 7", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double N_c, double phi, double d_0)
        {
            // Example: N_c = 100, phi = 1 and d_0 = 20 give 400 / (π × 400) ≈ 0.318. A zero phi or
            // d_0 divides by zero in double arithmetic, which raises no exception and gives an
            // infinite or NaN quotient.
            var dReturn = TimesFactor * MathEx.Min(4.0 * N_c / (phi * Math.PI * Math.Pow(d_0, 2d)), 1d);
            if (IsLogginActive())
                WriteToLog(TimesFactor, N_c, phi, d_0, dReturn);
            return dReturn;
        }

        /// <summary>
        /// Unscaled variant. It passes the integer literal 1, which converts to 1.0, as the logging
        /// factor.
        /// </summary>
        public static double Calc(double N_c, double phi, double d_0)
        {
            var dReturn = MathEx.Min(4.0 * N_c / (phi * Math.PI * Math.Pow(d_0, 2d)), 1d);
            if (IsLogginActive())
                WriteToLog(1, N_c, phi, d_0, dReturn);
            return dReturn;
        }

    }
}
