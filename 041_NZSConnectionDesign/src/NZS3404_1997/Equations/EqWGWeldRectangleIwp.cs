/*
 * Computes d³/6 + b·d²/2 + b³/6 + d·b²/2 from two weld lengths, optionally times a factor. Both
 * Calc overloads do the arithmetic first, then hand inputs and result to WriteToLog only when
 * logging is active, so the returned value never depends on logging.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public  class EqWGWeldRectangleIwp : EqEquation
    {
        /// <summary>
        /// Chooses the factored or plain layout through MustApplyTimesFactor. In both layouts,
        /// array entries 0 to 5 are fixed tokens that the format reuses as {1} and {5}. Entries
        /// from 6 on must stay in the order the placeholders number them, since the factored layout
        /// shifts every value one slot to make room for the factor at {7}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double weld_d, double weld_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}{1}3{1}/6 + {9}*{8}{1}2{1}/2 + {9}{1}3{1}/6 + {8}*{9}{1}2{1}/2) = {7} * ({10}{1}3{1}/6 + {11}*{10}{1}2{1}/2 + {11}{1}3{1}/6 + {10}*{11}{1}2{1}/2) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureWelds.DisplayName(NomenclatureWelds.Itext64),TimesFactor.ToSmartString(),NomenclatureWelds.DisplayName(NomenclatureWelds.Itext69),NomenclatureWelds.DisplayName(NomenclatureWelds.Itext68),weld_d.ToSmartString(DataType.Length),weld_b.ToSmartString(DataType.Length),Result.ToSmartString(DataType.Area)}, "ASI Handbook 1 Table 25", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}{1}3{1}/6 + {8}*{7}{1}2{1}/2 + {8}{1}3{1}/6 + {7}*{8}{1}2{1}/2 = {9}{1}3{1}/6 + {10}*{9}{1}2{1}/2 + {10}{1}3{1}/6 + {9}*{10}{1}2{1}/2 = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureWelds.DisplayName(NomenclatureWelds.Itext64),NomenclatureWelds.DisplayName(NomenclatureWelds.Itext69),NomenclatureWelds.DisplayName(NomenclatureWelds.Itext68),weld_d.ToSmartString(DataType.Length),weld_b.ToSmartString(DataType.Length),Result.ToSmartString(DataType.Area)}, "ASI Handbook 1 Table 25", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double weld_d, double weld_b)
        {
            // The sum equals (d + b)³/6. With d = 100 and b = 50: 166,666.67 + 250,000 + 20,833.33
            // + 125,000 = 562,500, which is 150³/6.
            double Result = TimesFactor * (Math.Pow(weld_d, 3) / 6 + weld_b * Math.Pow(weld_d, 2) / 2 + Math.Pow(weld_b, 3) / 6 + weld_d * Math.Pow(weld_b, 2) / 2);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, weld_d, weld_b, Result);
            }
            return Result;
        }

        public static double Calc(double weld_d, double weld_b)
        {
            double Result = Math.Pow(weld_d, 3) / 6 + weld_b * Math.Pow(weld_d, 2) / 2 + Math.Pow(weld_b, 3) / 6 + weld_d * Math.Pow(weld_b, 2) / 2;
            if (IsLogginActive())
            {
                // Hands a factor of 1 to WriteToLog; MustApplyTimesFactor decides whether that
                // still prints the factored form.
                WriteToLog(1, weld_d, weld_b, Result);
            }
            return Result;
        }


	}
}
