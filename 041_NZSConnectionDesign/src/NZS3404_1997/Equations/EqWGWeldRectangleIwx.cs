/*
 * Computes d³/6 + b·d²/2 from two weld lengths, optionally times a factor. This is the first half
 * of the EqWGWeldRectangleIwp sum: Iwx(d, b) plus EqWGWeldRectangleIwy(b, d) gives that class's
 * result. Each overload calculates first and writes inputs and result through WriteToLog only when
 * logging is active.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public  class EqWGWeldRectangleIwx : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double weld_d, double weld_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored array has 13 entries because {7} carries the factor, which moves d,
                // b and the result to {10} through {12}.
                AddEquationToLog("{6} = {7} * ({8}{1}3{1}/6 + {9}*{8}{1}2{1}/2) = {7} * ({10}{1}3{1}/6 + {11}*{10}{1}2{1}/2) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureWelds.DisplayName(NomenclatureWelds.Itext65),TimesFactor.ToSmartString(),NomenclatureWelds.DisplayName(NomenclatureWelds.Itext69),NomenclatureWelds.DisplayName(NomenclatureWelds.Itext68),weld_d.ToSmartString(DataType.Length),weld_b.ToSmartString(DataType.Length),Result.ToSmartString(DataType.Area)}, "ASI Handbook 1 Table 25", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}{1}3{1}/6 + {8}*{7}{1}2{1}/2 = {9}{1}3{1}/6 + {10}*{9}{1}2{1}/2 = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureWelds.DisplayName(NomenclatureWelds.Itext65),NomenclatureWelds.DisplayName(NomenclatureWelds.Itext69),NomenclatureWelds.DisplayName(NomenclatureWelds.Itext68),weld_d.ToSmartString(DataType.Length),weld_b.ToSmartString(DataType.Length),Result.ToSmartString(DataType.Area)}, "ASI Handbook 1 Table 25", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double weld_d, double weld_b)
        {
            // With d = 100 and b = 50: 1,000,000/6 + 50·10,000/2 = 166,666.67 + 250,000 =
            // 416,666.67.
            double Result = TimesFactor * (Math.Pow(weld_d, 3) / 6 + weld_b * Math.Pow(weld_d, 2) / 2);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, weld_d, weld_b, Result);
            }
            return Result;
        }

        public static double Calc(double weld_d, double weld_b)
        {
            double Result = Math.Pow(weld_d, 3) / 6 + weld_b * Math.Pow(weld_d, 2) / 2;
            if (IsLogginActive())
            {
                // Logs with a factor of 1 and returns the bare sum.
                WriteToLog(1, weld_d, weld_b, Result);
            }
            return Result;
        }


	}
}
