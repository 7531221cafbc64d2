/*
 * Computes an effective throat from D as D*√2/2, optionally scaled by a factor, and logs the step
 * when logging is active. The result is logged under the t_w symbol, and both overloads share one
 * log writer.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqWeldEffectiveThroat : EqEquation
    {
        /// <summary>
        /// The √2/2 constant is written literally in both templates, so only D and the result are
        /// formatted values. With a factor, index 7 holds the factor and the symbol for D moves to
        /// 8.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double D, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*((2){1}1/2{1}/2)) = {7} * ({9}*((2){1}1/2{1}/2)) = {5}{10}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.t_w),
                        TimesFactor.ToSmartString(DataType.None),
                        NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.D),
                        D.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "", EQuationPriority.Medium);
            else
                AddEquationToLog(
                    "{6} = {7}*((2){1}1/2{1}/2) = {8}*((2){1}1/2{1}/2) = {5}{9}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.t_w),
                        NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.D),
                        D.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "", EQuationPriority.Medium);
        }

        /// <summary>
        /// Example: factor 2 and D 8 give 2*(8*0.70711) ≈ 11.31.
        /// </summary>
        public static double Calc(double TimesFactor, double D)
        {
            double Result = TimesFactor * (D * (Math.Sqrt(2) / 2));

            if (IsLogginActive())
                WriteToLog(TimesFactor, D, Result);

            return Result;
        }

        /// <summary>
        /// D 8 gives about 5.657. The result scales linearly with D, and nothing here rejects a
        /// negative D.
        /// </summary>
        public static double Calc(double D)
        {
            double Result = D * (Math.Sqrt(2) / 2);

            if (IsLogginActive())
                WriteToLog(1, D, Result);

            return Result;
        }
    }
}
