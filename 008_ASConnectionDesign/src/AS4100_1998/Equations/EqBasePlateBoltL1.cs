/*
 * Computes a length as half of d_h times the square root of 1 - d_h²/(4x²), optionally scaled by a
 * factor, and logs it at low priority. The same nomenclature entry appears as l_1 in
 * EqBasePlateBoltL2, whose formula takes this result as an input. Each Calc overload evaluates the
 * expression and logs the finished value only when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateBoltL1 : EqEquation
    {
        /// <summary>
        /// The template uses {1} pairs around exponents such as 2 and 1/2. d_h's symbol {8} (or {7}
        /// when unfactored) appears twice, once inside the root.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_h, double x, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/2*(1 - {8}{1}2{1}/(4*{9}{1}2{1})){1}1/2{1}) = {7} * ({10}/2*(1 - {10}{1}2{1}/(4*{11}{1}2{1})){1}1/2{1}) = {5}{12}{5}",
                          new string[] { "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                         NomenclatureBasePlate.DisplayName(61),
                                         TimesFactor.ToSmartString(),
                                         NomenclatureBasePlate.DisplayName(44),
                                         NomenclatureBasePlate.DisplayName(113),

                                         d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         x.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                               "DG7 Sec 10.1",
                                ConnectionDesignFramework.Design.EQuationPriority.Low);

            }
            else
            {
                // Unfactored template. It is the same expression without the leading multiplier,
                // and every later index is shifted down by one.
                AddEquationToLog("{6} = {7}/2*(1 - {7}{1}2{1}/(4*{8}{1}2{1})){1}1/2{1} = {9}/2*(1 - {9}{1}2{1}/(4*{10}{1}2{1})){1}1/2{1} = {5}{11}{5}",
                          new string[] { "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                         NomenclatureBasePlate.DisplayName(61),
                                         NomenclatureBasePlate.DisplayName(44),
                                         NomenclatureBasePlate.DisplayName(113),

                                         d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         x.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                               "DG7 Sec 10.1",
                                ConnectionDesignFramework.Design.EQuationPriority.Low);
            }

        }

        /// <summary>
        /// Example: d_h 30 and x 25 give 900/(4*625) = 0.36. The root is then sqrt(0.64) = 0.8, so
        /// the result is 15 * 0.8 = 12. TimesFactor 0.5 gives 6.
        /// </summary>
        public static double Calc(double TimesFactor, double d_h, double x)
        {
            // If d_h exceeds 2x, the value under the root is negative, and Math.Sqrt returns NaN
            // rather than throwing. An x of zero also ends in NaN.
            double Result = TimesFactor * (d_h / 2.0 * Math.Sqrt(1.0 - Math.Pow(d_h, 2.0) / (4.0 * Math.Pow(x, 2.0))));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_h, x, Result);
            }
            return Result;
        }

        /// <summary>
        /// Unfactored length. It logs with 1.0 as the factor.
        /// </summary>
        public static double Calc(double d_h, double x)
        {
            double Result = d_h / 2.0 * Math.Sqrt(1.0 - Math.Pow(d_h, 2.0) / (4.0 * Math.Pow(x, 2.0)));

            if (IsLogginActive())
            {
                WriteToLog(1.0, d_h, x, Result);
            }
            return Result;
        }

    }
}
