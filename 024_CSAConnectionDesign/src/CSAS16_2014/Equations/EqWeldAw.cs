/*
 * Computes a weld area as t_w times w_l, optionally scaled by a factor, and logs the step at
 * medium priority when logging is active. Both Calc overloads share one log writer, and the
 * overload without a factor passes 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqWeldAw : EqEquation
    {
        /// <summary>
        /// With a factor, index 7 is TimesFactor and the symbols sit at 8–9. Without it, the
        /// symbols are 7–8 and every value index shifts down by one. The inputs are formatted as
        /// lengths and the result as an area.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_w, double w_l, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.Aw),
                        TimesFactor.ToSmartString(DataType.None),
                        NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.t_w),
                        NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.w_l),
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        w_l.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "", EQuationPriority.Medium);
            else
                AddEquationToLog(
                    "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.Aw),
                        NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.t_w),
                        NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.w_l),
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        w_l.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "", EQuationPriority.Medium);
        }

        /// <summary>
        /// Example: factor 2, t_w 5 and w_l 100 give 2*(5*100) = 1000. Nothing here checks for zero
        /// or negative input.
        /// </summary>
        public static double Calc(double TimesFactor, double t_w, double w_l)
        {
            double Result = TimesFactor * (t_w * w_l);

            if (IsLogginActive())
                WriteToLog(TimesFactor, t_w, w_l, Result);
            return Result;
        }

        /// <summary>
        /// A plain product: t_w 5 and w_l 100 give 500.
        /// </summary>
        public static double Calc(double t_w, double w_l)
        {
            double Result = t_w * w_l;

            if (IsLogginActive())
                WriteToLog(1, t_w, w_l, Result);
            return Result;
        }
    }
}
