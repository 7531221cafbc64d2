/*
 * Computes a length from a diameter d_h and a distance x as d_h/2·sqrt(1 − d_h²/(4x²)), optionally
 * times a factor, and records the substituted formula when logging is active. Both Calc overloads
 * compute inline and then call WriteToLog, whose templates put the superscript marker {1} around
 * the exponents 2 and 1/2.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBasePlateBoltL1 : EqEquation
    {
        /// <summary>
        /// The symbolic half repeats the d symbol in both places it occurs, and the numeric half
        /// repeats the d_h value the same way.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_h, double x, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/2*(1 - {8}{1}2{1}/(4*{9}{1}2{1})){1}1/2{1}) = {7} * ({10}/2*(1 - {10}{1}2{1}/(4*{11}{1}2{1})){1}1/2{1}) = {5}{12}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.L1), 
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.d),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x),
                        d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        x.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")  
                    },
                    "ASI DG7 Sec. 10.1", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}/2*(1 - {7}{1}2{1}/(4*{8}{1}2{1})){1}1/2{1} = {9}/2*(1 - {9}{1}2{1}/(4*{10}{1}2{1})){1}1/2{1} = {5}{11}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.L1),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.d),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x),
                        d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        x.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "ASI DG7 Sec. 10.1", EQuationPriority.High);
            }
        }

        public static double Calc( double TimesFactor, double d_h, double x)
        {
            // This is equivalent to (d_h/2)·sqrt(1 − (d_h/(2x))²). For example, d_h = 30 and x =
            // 25 give 900/2500 = 0.36, sqrt(0.64) = 0.8 and 15·0.8 = 12. When d_h exceeds 2x the
            // square root of a negative returns NaN, and x = 0 also ends in NaN rather than an
            // exception.
            var returnValue = TimesFactor * (d_h / 2 * Math.Sqrt(1 - Math.Pow(d_h, 2) / (4 * Math.Pow(x, 2))));

            if (IsLogginActive()) WriteToLog(TimesFactor, d_h, x, returnValue);

            return returnValue;
        }

        public static double Calc(double d_h, double x)
        {
            // Computes the same formula unscaled and logs it with factor 1 so the log value equals
            // the return.
            var returnValue = d_h / 2 * Math.Sqrt(1 - Math.Pow(d_h, 2) / (4 * Math.Pow(x, 2)));

            if (IsLogginActive()) WriteToLog(1,  d_h, x, returnValue);

            return returnValue;
        }
    }
}
