using System.Windows;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;
using MathExtensions;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateYieldingXForI : EqEquation
    {
        /// <summary>
        /// f_bmax is formatted with the force-per-length-squared data type and a_5 as a length. The
        /// exponent 2.0 sits between the {1} tokens in both templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_c, double f_bmax, double a_5, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (min(4.0*{8}/({9}*{10}{1}2.0{1}), 1.0)) = {7} * (min(4.0*{11}/({12}*{13}{1}2.0{1}), 1.0)) = {5}{14}{5}",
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

            AddEquationToLog("{6} = min(4.0*{7}/({8}*{9}{1}2.0{1}), 1.0) = min(4.0*{10}/({11}*{12}{1}2.0{1}), 1.0) = {5}{13}{5}",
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
            // Example: N_c = 1000, f_bmax = 10 and a_5 = 30 give 4000 / (10 × 900) ≈ 0.444. With
            // a_5 = 20 the ratio is 4000 / 4000 = 1.0, the point where the cap starts to apply. A
            // zero f_bmax or a_5 gives an infinite or NaN quotient rather than an exception.
            var dReturn = TimesFactor * MathEx.Min(4.0 * N_c / (f_bmax * Math.Pow(a_5, 2d)), 1d);
            if (IsLogginActive())
                WriteToLog(TimesFactor, N_c, f_bmax, a_5, dReturn);
            return dReturn;
        }

        /// <summary>
        /// Unscaled variant that logs with a factor of 1.
        /// </summary>
        public static double Calc(double N_c, double f_bmax, double a_5)
        {
            var dReturn = MathEx.Min(4.0 * N_c / (f_bmax * Math.Pow(a_5, 2d)), 1d);
            if (IsLogginActive())
                WriteToLog(1, N_c, f_bmax, a_5, dReturn);
            return dReturn;
        }

    }
}
