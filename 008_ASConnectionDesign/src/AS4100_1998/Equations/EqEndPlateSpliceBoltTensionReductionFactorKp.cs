/*
 * Computes the end plate splice bolt tension factor k_p from f_3 and the natural logarithm of
 * r_1/r_2, optionally scaled by TimesFactor. Calc evaluates the expression and then logs it
 * through WriteToLog when IsLogginActive() is true. The log entry is marked EQuationPriority.Low
 * and cites DG24 Sec. 3.11.3.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEndPlateSpliceBoltTensionReductionFactorKp : EqEquation
    {
        /// <summary>
        /// r_1 and r_2 are formatted with DataType.None but wrapped in unit markers, while f_3 and
        /// the result are written as bare numbers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_3, double r_1, double r_2, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1/(1.0 - 1.0/{8} + 1/({8}*ln({9}/{10})))) = {7} * (1/(1.0 - 1.0/{11} + 1/({11}*ln({12}/{13})))) = {5}{14}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(711), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(697), Nomenclature.DisplayName(698), Nomenclature.DisplayName(694), f_3.ToSmartString(DataType.None), r_1.ToSmartString(DataType.None, "{2}[", "]{2}"),r_2.ToSmartString(DataType.None, "{2}[", "]{2}"), Result.ToSmartString(DataType.None) }, "DG24 Sec. 3.11.3", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 1/(1.0 - 1.0/{7} + 1/({7}*ln({8}/{9}))) = 1/(1.0 - 1.0/{10} + 1/({10}*ln({11}/{12}))) = {5}{13}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(711), Nomenclature.DisplayName(697),Nomenclature.DisplayName(698), Nomenclature.DisplayName(694), f_3.ToSmartString(DataType.None), r_1.ToSmartString(DataType.None, "{2}[", "]{2}"), r_2.ToSmartString(DataType.None, "{2}[", "]{2}"),Result.ToSmartString(DataType.None) }, "DG24 Sec. 3.11.3", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double f_3, double r_1, double r_2)
        {
            // Example: f_3 = 2 and r_1/r_2 = e give ln = 1, so the denominator is 1 - 0.5 + 0.5 =
            // 1 and k_p = 1. If r_1 equals r_2, the log is 0, the inner division gives infinity
            // and the result becomes 0. A ratio at or below zero makes Math.Log return negative
            // infinity or NaN.
            var result = TimesFactor * (1.0 / (1.0 - 1.0 / f_3 + 1.0 / (f_3 * Math.Log(r_1 / r_2))));

            if (IsLogginActive())
                WriteToLog(TimesFactor, f_3, r_1, r_2, result);

            return result;
        }

        /// <summary>
        /// Unscaled form of the same expression; it logs with a factor of 1.0.
        /// </summary>
        public static double Calc(double f_3, double r_1, double r_2)
        {
            var result =  (1.0 / (1.0 - 1.0 / f_3 + 1.0 / (f_3 * Math.Log(r_1 / r_2))));

            if (IsLogginActive())
                WriteToLog(1.0, f_3, r_1, r_2, result);

            return result;
        }
    }
}
