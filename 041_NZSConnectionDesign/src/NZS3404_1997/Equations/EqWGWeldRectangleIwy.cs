/*
 * Computes b³/6 + d·b²/2, optionally times a factor. This is EqWGWeldRectangleIwx's shape with the
 * two lengths' roles swapped, and it is the remaining half of EqWGWeldRectangleIwp's sum. Each
 * Calc computes first, then logs through WriteToLog only when logging is active.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public  class EqWGWeldRectangleIwy : EqEquation
    {
        /// <summary>
        /// Takes b before d, matching Calc. The two Nomenclature names are listed in the opposite
        /// order to EqWGWeldRectangleIwx so that each symbol lines up with its own length value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double weld_b, double weld_d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}{1}3{1}/6 + {9}*{8}{1}2{1}/2) = {7} * ({10}{1}3{1}/6 + {11}*{10}{1}2{1}/2) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureWelds.DisplayName(NomenclatureWelds.Itext66), TimesFactor.ToSmartString(),NomenclatureWelds.DisplayName(NomenclatureWelds.Itext68),NomenclatureWelds.DisplayName(NomenclatureWelds.Itext69), weld_b.ToSmartString(DataType.Length),weld_d.ToSmartString(DataType.Length),Result.ToSmartString(DataType.Area)}, "ASI Handbook 1 Table 25", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}{1}3{1}/6 + {8}*{7}{1}2{1}/2 = {9}{1}3{1}/6 + {10}*{9}{1}2{1}/2 = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureWelds.DisplayName(NomenclatureWelds.Itext66),NomenclatureWelds.DisplayName(NomenclatureWelds.Itext68),NomenclatureWelds.DisplayName(NomenclatureWelds.Itext69), weld_b.ToSmartString(DataType.Length),weld_d.ToSmartString(DataType.Length),Result.ToSmartString(DataType.Area)}, "ASI Handbook 1 Table 25", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The argument order is (factor, b, d), the reverse of EqWGWeldRectangleIwx. Passing d
        /// first silently returns that other class's value instead.
        /// </summary>
        public static double Calc(double TimesFactor, double weld_b, double weld_d)
        {
            // With b = 50 and d = 100: 125,000/6 + 100·2,500/2 = 20,833.33 + 125,000 = 145,833.33.
            // Adding the 416,666.67 from EqWGWeldRectangleIwx gives 562,500.
            double Result = TimesFactor * (Math.Pow(weld_b, 3) / 6 + weld_d * Math.Pow(weld_b, 2) / 2);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, weld_b, weld_d, Result);
            }
            return Result;
        }

        public static double Calc(double weld_b, double weld_d)
        {
            double Result = Math.Pow(weld_b, 3) / 6 + weld_d * Math.Pow(weld_b, 2) / 2;
            if (IsLogginActive())
            {
                WriteToLog(1, weld_b, weld_d, Result);
            }
            return Result;
        }


	}
}
