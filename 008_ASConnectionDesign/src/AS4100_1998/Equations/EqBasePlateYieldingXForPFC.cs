/*
 * Computes the ratio 8·N_c / (f_bmax·a_5²) for a channel section, caps it at 1.0 and optionally
 * scales it by a times factor, writing the formula and substituted values to the equation log when
 * logging is active. It matches the I-section variant in inputs, formatting and log symbols,
 * except for the constant 8 in place of 4. For equal inputs, the uncapped ratio here is therefore
 * twice as large. Both Calc overloads calculate the value before logging.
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
    public class EqBasePlateYieldingXForPFC : EqEquation
    {
        /// <summary>
        /// The constant 8.0 is written literally into both templates. Changing it in Calc means
        /// changing it here too, or the log will no longer match the returned value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_c, double f_bmax, double a_5, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (min(8.0*{8}/({9}*{10}{1}2.0{1}), 1.0)) = {7} * (min(8.0*{11}/({12}*{13}{1}2.0{1}), 1.0)) = {5}{14}{5}",
                    new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(112),
                    TimesFactor.ToSmartString(DataType.Double),
                    NomenclatureBasePlate.DisplayName(80),
                    NomenclatureBasePlate.DisplayName(54),
                    NomenclatureBasePlate.DisplayName(7),
                    N_c.ToSmartString(DataType.ForceDimless, "{2}[", "]{2}"),
                    f_bmax.ToSmartString(DataType.Force_Length2Dimless, "{2}[", "]{2}"),
                    a_5.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Double) }, 
                    "DG7 Table 7", EQuationPriority.High);
                return;
            }

            AddEquationToLog("{6} = min(8.0*{7}/({8}*{9}{1}2.0{1}), 1.0) = min(8.0*{10}/({11}*{12}{1}2.0{1}), 1.0) = {5}{13}{5}",
                new[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureBasePlate.DisplayName(112),
                NomenclatureBasePlate.DisplayName(80),
                NomenclatureBasePlate.DisplayName(54),
                NomenclatureBasePlate.DisplayName(7),
                N_c.ToSmartString(DataType.ForceDimless, "{2}[", "]{2}"),
                f_bmax.ToSmartString(DataType.Force_Length2Dimless, "{2}[", "]{2}"),
                a_5.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Double) }, 
                "DG7 Table 7", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double N_c, double f_bmax, double a_5)
        {
            // Example: N_c = 1000, f_bmax = 10 and a_5 = 30 give 8000 / 9000 ≈ 0.889, where the
            // I-section form gives ≈ 0.444. Any a_5 at or below √(8·N_c / f_bmax) ≈ 28.3 reaches
            // the 1.0 cap.
            var dReturn = TimesFactor * MathEx.Min(8.0 * N_c / (f_bmax * Math.Pow(a_5, 2d)), 1d);
            if (IsLogginActive())
                WriteToLog(TimesFactor, N_c, f_bmax, a_5, dReturn);
            return dReturn;
        }

        /// <summary>
        /// Unscaled variant that forwards 1 as the factor to WriteToLog.
        /// </summary>
        public static double Calc(double N_c, double f_bmax, double a_5)
        {
            var dReturn = MathEx.Min(8.0 * N_c / (f_bmax * Math.Pow(a_5, 2d)), 1d);
            if (IsLogginActive())
                WriteToLog(1, N_c, f_bmax, a_5, dReturn);
            return dReturn;
        }

    }
}
